// The start: plays the Unity engine's part.
using System;
using UnityEngine;
using UnityEngine.UI;

var text = new Text();
var timer = new time_time { total_time = float.Parse(args[0]) };
PlayerPrefs.SetInt("cond", int.Parse(args[1]));
// Each pass is one frame, half a second after the last, until something calls
// Application.LoadLevel and so sets loadedLevelName.
for (Time.time = 0; Application.loadedLevelName == null; Time.time += 0.5f) {
    timer.Tick();
    Console.WriteLine(text.text);
}
Console.WriteLine(Application.loadedLevelName + " waqt " + PlayerPrefs.GetInt("waqt"));
