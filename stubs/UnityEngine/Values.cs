// Stand-in for Unity's engine (UnityEngine), which is not rebuilt: vectors, game time, random numbers and
// the stored preferences.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", this.x, this.y, this.z);
		}
	}

	public struct Quaternion
	{
	}

	public static class Time
	{
		/// <summary>
		/// Game time in seconds; the host moves it on each frame.
		/// </summary>
		public static float time;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>
		/// From min up to max, max left out.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	/// <summary>
	/// Kept in playerprefs.txt in the working directory, one "key=value" a line: read at the first use,
	/// written by Save.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "playerprefs.txt";

		static Dictionary<string, int> values = Load();

		static Dictionary<string, int> Load()
		{
			Dictionary<string, int> loaded = new Dictionary<string, int>();
			if (File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					string[] pair = line.Split('=');
					loaded[pair[0]] = int.Parse(pair[1], CultureInfo.InvariantCulture);
				}
			}
			return loaded;
		}

		public static int GetInt(string key)
		{
			int value;
			values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values)
			{
				lines.Add(pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(file, lines);
		}
	}
}
