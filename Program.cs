/*
 * Builds a scene with a game manager, a coin drop, an orb drop and a notification runner. It then
 * runs each component's non-public Start once and Update for 60 frames by reflection, and prints
 * the drops and counters.
 */
using System.Reflection;
using UnityEngine;

Component.Scene.Clear();
var gm = new GameObject().AddComponent<GameManager>();
// This is true only when there is exactly one argument and it is "boss".
gm.BossMode = args is ["boss"];
Drop(true, -8);
Drop(false, 8);
new GameObject().AddComponent<OneSignal_Runner>()._appId = "my-app-id";
for (int frame = -1; frame < 60; frame++)
    foreach (var c in Component.Scene)
        c.GetType().GetMethod(frame < 0 ? "Start" : "Update", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
foreach (var d in Component.Scene.OfType<DropCoin>())
    Console.WriteLine($"{(d.Coin ? "coin" : "orb")} {d.transform.position} angle {d.transform.z}");
Console.WriteLine($"Coin {GlobalData.Coin}, CurrentExp {GlobalData.CurrentExp}, RoundMoney {gm.RoundMoney}");

void Drop(bool coin, float x)
{
    var obj = new GameObject();
    obj.AddComponent<Animator>();
    var drop = obj.AddComponent<DropCoin>();
    drop.Coin = coin;
    // The normal target is at y 4 and the boss target at y -4, on the same x.
    drop._endPosition = new(x, 4);
    drop._endBossPosition = new(x, -4);
    drop.smooth = 5;
}
