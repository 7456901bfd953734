/*
 * Runs the program's entry point once per mode and checks the counters, the drops' end positions
 * and the runner's registration line.
 */
using UnityEngine;
using Xunit;

public class ProgramTest
{
    [Theory]
    [InlineData("")]
    [InlineData("boss")]
    public void DropsPayOnceAtTheirCounterAndRunnerRegisters(string mode)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The counters keep values from earlier runs, so only the increase is checked.
        int coin = GlobalData.Coin, exp = GlobalData.CurrentExp;
        typeof(GameManager).Assembly.EntryPoint.Invoke(null, new object[] { new[] { mode } });
        Assert.Equal(coin + 10, GlobalData.Coin);
        Assert.Equal(exp + 5, GlobalData.CurrentExp);
        Assert.Equal(10, Component.FindObjectOfType<GameManager>().RoundMoney);
        foreach (var d in Component.Scene.OfType<DropCoin>())
        {
            Assert.True(Vector2.Distance(d.transform.position, mode == "boss" ? d._endBossPosition : d._endPosition) < 1);
            // Coin drops must end unrotated and orb drops rotated.
            Assert.Equal(d.Coin, d.transform.z == 0);
        }
        Assert.Contains("app my-app-id registered, opened handler HandleNotificationOpened", output.ToString());
    }
}
