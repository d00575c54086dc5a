// Stand-in for the Unity engine's services that the scripts call (Application, PlayerPrefs, Time,
// Random, Handheld, AudioSource and AudioClip). Each stores or records what it is asked; the host
// in example/ loads the level and shows the rest. Nothing is played here.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// The scene loaded now; the host sets it when it loads one.
		/// </summary>
		public static int loadedLevel;

		/// <summary>
		/// The level asked for in this frame, or null. The host loads it after the frame.
		/// </summary>
		public static int? requestedLevel;

		public static void LoadLevel(int index)
		{
			requestedLevel = index;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Time
	{
		/// <summary>
		/// Seconds the frame takes; the host sets it.
		/// </summary>
		public static float deltaTime;

		/// <summary>
		/// Seconds since the start; the host adds each frame's deltaTime.
		/// </summary>
		public static float time;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		InversedSmall,
	}

	public static class Handheld
	{
		public static AndroidActivityIndicatorStyle? activityIndicatorStyle;

		/// <summary>
		/// Set by StartActivityIndicator; the host clears it before each frame.
		/// </summary>
		public static bool activityIndicatorStarted;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			activityIndicatorStyle = style;
		}

		public static void StartActivityIndicator()
		{
			activityIndicatorStarted = true;
		}
	}

	public class AudioClip
	{
		public string name;
		public float length;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		/// <summary>
		/// The clip and delay of the last PlayDelayed, until the host takes it.
		/// </summary>
		public (AudioClip clip, float delay)? played;

		float end;

		/// <summary>
		/// True from PlayDelayed until its delay and the clip's length have passed.
		/// </summary>
		public bool isPlaying => Time.time < end;

		public void PlayDelayed(float delay)
		{
			played = (clip, delay);
			end = Time.time + delay + clip.length;
		}
	}
}
