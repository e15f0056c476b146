/// <summary>
/// Holds a static table of display strings indexed by TranslateState, filled once from the device's
/// system language. Get returns an entry, with "%v", or "%v1" and "%v2", replaced by the given
/// values. Init must run before any Get, since mText starts null.
/// </summary>
public class Localization
{
	public static string[] mText = null;

	public static string Get(int index)
	{
		return mText[index];
	}

	public static string Get(TranslateState translate)
	{
		return mText[(int)translate];
	}

	public static string Get(TranslateState translate, string val)
	{
		return mText[(int)translate].Replace("%v", val);
	}

	public static string Get(TranslateState translate, int val)
	{
		return mText[(int)translate].Replace("%v", val.ToString());
	}

	public static string Get(TranslateState translate, int val1, int val2)
	{
		// "%v1" is replaced before "%v2": "Level %v1 of %v2" with 3 and 10 gives "Level 3 of 10".
		return mText[(int)translate].Replace("%v1", val1.ToString()).Replace("%v2", val2.ToString());
	}

	public static string Get(TranslateState translate, TranslateState val1, int val2)
	{
		// val1 is looked up as a key, so its translated text goes into "%v1".
		return mText[(int)translate].Replace("%v1", Get(val1)).Replace("%v2", val2.ToString());
	}

	public static void Init()
	{
		Prepare(UnityEngine.Application.systemLanguage);
	}

	private static void Prepare(UnityEngine.SystemLanguage language)
	{
		// Holds one line per key below Count. Every TranslateState cast must fall in this range.
		mText = new string[(int)TranslateState.Count];
		for (int i = 0; i < (int)TranslateState.Count; i++)
		{
			// Keys a language table leaves unset show "???" rather than null.
			mText[i] = "???";
		}
		// Key 0 always gives blank text.
		mText[0] = string.Empty;
		switch (language)
		{
			case UnityEngine.SystemLanguage.English:
				LocalizationEnglish.Prepare();
				break;
			case UnityEngine.SystemLanguage.Polish:
				LocalizationPolish.Prepare();
				break;
			case UnityEngine.SystemLanguage.Russian:
				LocalizationRussian.Prepare();
				break;
			case UnityEngine.SystemLanguage.German:
				LocalizationGerman.Prepare();
				break;
			case UnityEngine.SystemLanguage.French:
				LocalizationFrench.Prepare();
				break;
			case UnityEngine.SystemLanguage.Spanish:
				LocalizationSpanish.Prepare();
				break;
			case UnityEngine.SystemLanguage.Chinese:
				LocalizationChinese.Prepare();
				break;
			// Unlisted languages, such as Japanese, fall back to English.
			default:
				LocalizationEnglish.Prepare();
				break;
		}
	}
}
