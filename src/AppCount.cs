/// <summary>
/// State the game's scenes share. The Select Language screen sets LanguageSelected and raises
/// LanguageChanged; LanguageLoader writes that language's texts and clears the flag.
/// </summary>
public static class AppCount {

	// 1 is English, 2 is Spanish and 3 is Portuguese.
	public static int LanguageSelected;
	public static bool LanguageChanged;
}
