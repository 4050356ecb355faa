// Stand-in for the localization helper the splash calls: it keeps the chosen language.
using UnityEngine;

public static class LanguageDictionary
{
	public static SystemLanguage Language { get; private set; }
	public static void SetLanguage(SystemLanguage language) { Language = language; }
}
