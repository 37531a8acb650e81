// The start: does the engine's part and no more. It adds a LanguageLoader, calls its Start and
// then runs one frame. Given a language number (2 Spanish, 3 Portuguese), it then does what the
// Select Language screen does and runs one more frame. Last it prints what a scene reads back.
using System;
using System.Reflection;
using UnityEngine;

static class Program {

	// The engine calls a component's private Start and Update messages.
	static void Call(LanguageLoader loader, string message)
	{
		typeof(LanguageLoader).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	static void Main(string[] args)
	{
		LanguageLoader loader = new LanguageLoader();
		Call(loader, "Start");
		Call(loader, "Update");
		if(args.Length > 0)
		{
			AppCount.LanguageSelected = int.Parse(args[0]);
			AppCount.LanguageChanged = true;
			Call(loader, "Update");
		}

		Console.WriteLine("SelectedLanuuage = " + PlayerPrefs.GetInt("SelectedLanuuage"));
		for(int i = 0; i < loader.IndexSize; i++)
			Console.WriteLine("LANG" + i + " = " + PlayerPrefs.GetString("LANG" + i));
		for(int n = 0; n < PlayerPrefs.GetInt("GetTotalDialog1"); n++)
			Console.WriteLine("1DialogGet" + n + " (speaker " + PlayerPrefs.GetInt("1CharGet" + n) + ") = " + PlayerPrefs.GetString("1DialogGet" + n));
	}
}
