/// <summary>
/// One language of the game; its texts are in StreamingAssets/lang/<languageString>.txt.
/// </summary>
public class Language
{
	public string languageString;

	public Language(string languageString)
	{
		this.languageString = languageString;
	}
}
