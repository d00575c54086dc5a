// Reads commands from standard input, one a line, until the input ends; the README lists them.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The invariant culture makes float.Parse accept "0.5" with a dot, and makes the rects below print
// with dots, whatever the machine's locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var host = new Host();
string line;
while ((line = Console.ReadLine()) != null)
{
	// With RemoveEmptyEntries, repeated spaces add no empty words, and a blank line gives an empty
	// array, which the switch maps to "" and skips.
	var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	// A missing argument throws IndexOutOfRangeException and a non-number throws FormatException;
	// both are reported as a bad command and the loop goes on.
	try
	{
		switch (word.Length > 0 ? word[0] : "")
		{
			case "":
				break;
			case "pref":
				PlayerPrefs.SetInt(word[1], int.Parse(word[2]));
				break;
			case "level":
				host.LoadLevel(int.Parse(word[1]));
				break;
			case "timer":
				host.AddTimer(float.Parse(word[1]));
				break;
			case "tap":
				Run(1, 0, (float.Parse(word[1]), float.Parse(word[2])));
				break;
			case "frames":
				Run(int.Parse(word[1]), float.Parse(word[2]), null);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
	}
	catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
	{
		Console.WriteLine("bad command: " + line);
	}
}

// A tap's frame takes no time.
void Run(int count, float dt, (float x, float y)? tap)
{
	var asked = new List<string>();
	for (int i = 1; i <= count; i++)
	{
		// Requests are labelled with their 1-based frame index, but GUI.drawn is cleared each
		// frame, so only the last frame's drawing is printed.
		foreach (var a in host.Frame(dt, tap))
			asked.Add($"frame {i}: {a}");
	}
	foreach (var d in GUI.drawn)
		Console.WriteLine($"  {d.kind} {d.what} ({d.position.x:0.##}, {d.position.y:0.##}, {d.position.width:0.##}, {d.position.height:0.##}) \"{d.text}\"");
	foreach (var a in asked)
		Console.WriteLine(a);
}
