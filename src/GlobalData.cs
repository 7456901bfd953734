/// <summary>
/// Static counters shared across the process, so their values carry over between runs.
/// </summary>
public static class GlobalData
{
    public static int Coin;
    public static int CurrentExp;
}
