/*
 * Runs a sceneLeftRight panel for eight steps and prints its anchored x after each, then shows
 * args[1] through NotificationScript and prints what is visible at 1.98 and 2 seconds.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

var panel = new GameObject();
var rect = panel.AddComponent<RectTransform>();
panel.AddComponent<sceneLeftRight>().original = new Vector2(float.Parse(args[0]), 0f);
for (int i = 0; i < 8; i++)
{
    // Turning the panel off and back on before step five makes the stub call OnEnable mid-run.
    if (i == 4) { panel.SetActive(false); panel.SetActive(true); }
    panel.Step();
    Console.WriteLine(rect.anchoredPosition.x);
}

var notification = new GameObject();
var script = notification.AddComponent<NotificationScript>();
script.txt = notification.AddComponent<Text>();
notification.Step();
Console.WriteLine("0 s: " + Shown());
script.ShowMessage(args[1]);
for (int i = 1; i <= 100; i++)
{
    notification.Step();
    // One Step counts as 1/50 s, the rate the stub uses for waits, so i = 99 prints 1.98 s.
    if (i >= 99) Console.WriteLine(i / 50f + " s: " + Shown());
}

string Shown() => notification.activeSelf ? script.txt.text : "hidden";
