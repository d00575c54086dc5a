using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the scripts on the stand-in in stubs/: holds the current scene's
/// objects, sets them up as the scenes would, and runs frames on a fixed 800 by 480 screen.
/// </summary>
public class Host
{
	readonly List<GameObject> scene = new List<GameObject>();

	public Host()
	{
		Screen.width = 800;
		Screen.height = 480;
	}

	/// <summary>
	/// The current scene's objects go. Scenes 2 to 7 hold the level-select screen; any other
	/// holds nothing of this project.
	/// </summary>
	public void LoadLevel(int level)
	{
		scene.Clear();
		Application.loadedLevel = level;
		if (level < 2 || level > 7)
			return;
		var choice = Add().AddComponent<hunt_choice>();
		choice.back = new Texture { name = "back" };
		choice.next = new Texture { name = "next" };
		choice.choice = new Texture { name = "choice" };
		choice.selection_screen = new Texture { name = "selection_screen" };
		choice.guiSkin = Skin();
		choice.gameObject.SendMessage("Start");
	}

	public timerClass AddTimer(float seconds)
	{
		var timer = Add().AddComponent<timerClass>();
		timer.timer = seconds;
		timer.guiskin = Skin();
		timer.tictic = new AudioClip { name = "tictic", length = 1 };
		timer.gameObject.SendMessage("Start");
		return timer;
	}

	/// <summary>
	/// Runs one frame of dt seconds, with a tap or none, then loads the level it asked for.
	/// Returns what the frame asked of the engine.
	/// </summary>
	public List<string> Frame(float dt, (float x, float y)? tap)
	{
		Time.deltaTime = dt;
		Time.time += dt;
		GUI.tap = tap;
		GUI.drawn.Clear();
		Handheld.activityIndicatorStarted = false;
		var objects = scene.ToArray();
		foreach (var o in objects)
			o.SendMessage("Update");
		foreach (var o in objects)
			o.SendMessage("OnGUI");

		var asked = new List<string>();
		if (Handheld.activityIndicatorStarted)
			asked.Add("activity indicator started, style " + Handheld.activityIndicatorStyle);
		foreach (var o in objects)
		{
			var source = o.GetComponent<AudioSource>();
			if (source != null && source.played is var (clip, delay))
			{
				asked.Add($"sound {clip.name}, delay {delay:0.000}");
				source.played = null;
			}
			if (o.GetComponent<timerClass>() is { isGameOver: true })
				asked.Add("timer isGameOver");
		}
		if (Application.requestedLevel is int level)
		{
			Application.requestedLevel = null;
			asked.Add("load level " + level);
			LoadLevel(level);
		}
		return asked;
	}

	GameObject Add()
	{
		var o = new GameObject();
		scene.Add(o);
		return o;
	}

	/// <summary>
	/// Ten blank custom styles, each named by its index.
	/// </summary>
	static GUISkin Skin()
	{
		return new GUISkin { customStyles = Enumerable.Range(0, 10).Select(i => new GUIStyle { name = i.ToString() }).ToArray() };
	}
}
