// Stand-in for the Unity engine: the screen, stored preferences and random numbers, kept in memory.
using System.Collections.Generic;

namespace UnityEngine {
	public enum ScreenOrientation {
		AutoRotation,
		LandscapeLeft
	}

	public static class Screen {
		public static ScreenOrientation orientation = ScreenOrientation.AutoRotation;
	}

	public static class PlayerPrefs {
		private static readonly Dictionary<System.String, System.String> strings = new Dictionary<System.String, System.String>();

		public static void SetString(System.String key, System.String value) => strings[key] = value;
		public static System.String GetString(System.String key) => strings.GetValueOrDefault(key, "");
		public static System.Boolean HasKey(System.String key) => strings.ContainsKey(key);
	}

	public static class Random {
		private static readonly System.Random source = new System.Random();

		/// <summary>A whole number from min up to, not including, max.</summary>
		public static System.Int32 Range(System.Int32 min, System.Int32 max) => source.Next(min, max);
	}
}
