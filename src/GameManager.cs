using UnityEngine;

/// <summary>
/// Holds the boss-mode flag set from the arguments and the round's money total.
/// </summary>
public class GameManager : MonoBehaviour
{
    public bool BossMode;
    public int RoundMoney;
}
