using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Holds the texts of every language, loaded from one KEY=text file per language, and answers
/// GetText in the current language. A key that the file lacks comes back as the key itself.
/// </summary>
public class LocalizationManager : MonoBehaviour
{
	public static LocalizationManager Instance;
	public List<Language> languages = new List<Language> { new Language("English"), new Language("Turkish") };
	private int languageID;

	/// <summary>
	/// The chosen language, kept in PlayerPrefs so that it outlives a scene's own manager.
	/// </summary>
	public int currentLanguageID
	{
		get { return languageID; }
		set { languageID = value; PlayerPrefs.SetInt("currentLanguageID", value); }
	}
	private List<Dictionary<string, string>> texts = new List<Dictionary<string, string>>();

	void Awake()
	{
		// A scene's own manager removes itself when one was kept from the scene before.
		if (Instance && Instance != this)
		{
			Destroy(gameObject);
			return;
		}
		Instance = this;
		languageID = PlayerPrefs.GetInt("currentLanguageID");
		DontDestroyOnLoad(this);
		foreach (Language lang in languages)
		{
			Dictionary<string, string> table = new Dictionary<string, string>();
			string path = Path.Combine(Application.streamingAssetsPath, "lang/" + lang.languageString + ".txt");
			foreach (string line in File.ReadAllLines(path))
			{
				int eq = line.IndexOf('=');
				if (eq > 0)
					table[line.Substring(0, eq)] = line.Substring(eq + 1).Replace("\\n", "\n");
			}
			texts.Add(table);
		}
	}

	public string GetText(string key)
	{
		string text;
		return texts[currentLanguageID].TryGetValue(key, out text) ? text : key;
	}
}
