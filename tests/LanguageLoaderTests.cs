/*
 * Drives LanguageLoader the way the engine and the Select Language screen do, then checks what it
 * left in PlayerPrefs and AppCount. A game start is Start followed by one Update. A language
 * switch sets AppCount.LanguageSelected, raises LanguageChanged and runs one more Update. Each
 * test begins from an empty PlayerPrefs, but the static AppCount fields keep their values from
 * test to test.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests share PlayerPrefs and the static tables one at a time.
public class LanguageLoaderTests {

	public LanguageLoaderTests()
	{
		// DeleteAll also rewrites PlayerPrefs.txt, so the stored values from earlier runs are gone
		// as well.
		PlayerPrefs.DeleteAll();
	}

	// The engine calls a component's private Start and Update messages.
	static void Call(LanguageLoader loader, string message)
	{
		typeof(LanguageLoader).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	// A new start of the game: Start, then the first frame.
	static LanguageLoader StartGame()
	{
		LanguageLoader loader = new LanguageLoader();
		Call(loader, "Start");
		Call(loader, "Update");
		return loader;
	}

	// What the Select Language screen does, then one frame.
	static void SelectLanguage(LanguageLoader loader, int language)
	{
		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call(loader, "Update");
	}

	[Fact]
	public void FirstStartWritesEnglish()
	{
		LanguageLoader loader = new LanguageLoader();
		Call(loader, "Start");
		Assert.Equal(1, AppCount.LanguageSelected);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		// Key 0 is skipped. For each other scene number, GetTotalDialog must equal how many times
		// that number appears in SceenKey.
		foreach(var scene in LanguageLoader.SceenKey.Where(key => key != 0).GroupBy(key => key))
			Assert.Equal(scene.Count(), PlayerPrefs.GetInt("GetTotalDialog" + scene.Key));

		Call(loader, "Update");
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Total Score", PlayerPrefs.GetString("LANG99"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.Equal(LanguageLoader.USA_Dialogs[0], PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(3, PlayerPrefs.GetInt("1CharGet1"));
		// Index 40 is the last of the 41 dialog entries that SwitchWritesTheLanguage checks.
		Assert.Equal(LanguageLoader.USA_Dialogs[40], PlayerPrefs.GetString("17DialogGet12"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Theory]
	[InlineData(2, "Jugar")]
	[InlineData(3, "Jogar")]
	public void SwitchWritesTheLanguage(int language, string play)
	{
		LanguageLoader loader = StartGame();
		SelectLanguage(loader, language);
		Assert.Equal(play, PlayerPrefs.GetString("LANG0"));
		Assert.Equal(language, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);

		string[] dialogs = language == 2 ? LanguageLoader.Spanish_Dialogs : LanguageLoader.Portuguese_Dialogs;
		// A blank translation among the first 41 entries fails here.
		Assert.All(dialogs.Take(41), line => Assert.False(string.IsNullOrEmpty(line)));
		Assert.Equal(dialogs[0], PlayerPrefs.GetString("1DialogGet0"));
		Assert.NotEqual(LanguageLoader.USA_Dialogs[0], PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(dialogs[40], PlayerPrefs.GetString("17DialogGet12"));
		Assert.Equal(3, PlayerPrefs.GetInt("1CharGet1"));
	}

	[Fact]
	public void RestartRestoresTheSelection()
	{
		SelectLanguage(StartGame(), 3);
		StartGame();
		Assert.Equal(3, AppCount.LanguageSelected);
		Assert.Equal("Jogar", PlayerPrefs.GetString("LANG0"));

		// A stored 0 counts as no selection, so Start falls back to English and saves 1.
		PlayerPrefs.SetInt("SelectedLanuuage", 0);
		Call(new LanguageLoader(), "Start");
		Assert.Equal(1, AppCount.LanguageSelected);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageKeepsTheTexts()
	{
		LanguageLoader loader = StartGame();
		// Language 4 leaves the English texts in place, yet the number is still saved and the flag
		// is cleared.
		SelectLanguage(loader, 4);
		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal(LanguageLoader.USA_Dialogs[0], PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}
}
