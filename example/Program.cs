// The Unity editor's part: a scene of one of each script, Start on each, then one frame of half a second
// for each line of standard input, which names the keys held in that frame ("click" clicks the button).
using System;
using UnityEngine;
using UnityEngine.UI;

var playerB = new PlayerB();
var playerR = new PlayerR();
var osoujiKun = new OsoujiKunR();
var jummping = new Jummping { ValueText = new Text() };
MonoBehaviour[] scene = { new Player(), playerB, playerR, osoujiKun, jummping };

MonoBehaviour.Begin(scene);
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] keys = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.Hold(keys);
    if (Array.IndexOf(keys, "click") >= 0) jummping.ButtonClick();
    MonoBehaviour.Frame(0.5f, scene);
}
Console.WriteLine("PlayerB: " + playerB.transform.position);
Console.WriteLine("OsoujiKunR: " + osoujiKun.transform.position);
Console.WriteLine("PlayerR: " + playerR.transform.rotation);
Console.WriteLine("Label: " + jummping.ValueText.text);
