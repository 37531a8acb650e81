// Stand-in for the Unity engine's MonoBehaviour: only what this project calls.
using System;

namespace UnityEngine {

	public class MonoBehaviour {

		/// <summary>Writes the message to the console, as the engine writes it to its log.</summary>
		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}
}
