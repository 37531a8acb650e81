// Stand-in for the Unity engine's PlayerPrefs: only what this project calls. Like the engine it keeps
// its values between runs, here in PlayerPrefs.txt in the working directory, one entry a line as
// the key, a tab, then the value. The file is read at first use and written on each change.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class PlayerPrefs {

		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if(values == null)
				{
					values = new Dictionary<string, string>();
					if(File.Exists(FileName))
					{
						foreach(string line in File.ReadAllLines(FileName))
						{
							// Keys hold no tab, values may: the first tab ends the key.
							int tab = line.IndexOf('\t');
							if(tab >= 0)
								values[line.Substring(0, tab)] = line.Substring(tab + 1);
						}
					}
				}
				return values;
			}
		}

		static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(entry => entry.Key + "\t" + entry.Value));
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		/// <summary>The stored number, or 0 when the key is absent.</summary>
		public static int GetInt(string key)
		{
			int value;
			return int.TryParse(GetString(key), out value) ? value : 0;
		}

		/// <summary>Stores a null value as "".</summary>
		public static void SetString(string key, string value)
		{
			Values[key] = value ?? "";
			Save();
		}

		/// <summary>The stored text, or "" when the key is absent.</summary>
		public static string GetString(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : "";
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}
	}
}
