using UnityEngine;

/// <summary>
/// Mission briefings, looked up like Strings. Each brief starts with the heading
/// "Chapter C Mission L:" in the current language, whose length is the cut that every
/// SplitBriefNum makes, then a line break and the mission's text. The mission texts are blank
/// placeholders: the project holds none.
/// </summary>
public class Briefings : MonoBehaviour {

	public static string GetMissionBrief(int level, int chapter)
	{
		return Heading(level, chapter) + "\n" + MissionText(level, chapter);
	}

	static string Heading(int level, int chapter)
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.French:
			return "Chapitre " + chapter + " Mission " + level + ":";
		case Globals.LanguageType.German:
			return "Kapitel " + chapter + " Mission " + level + ":";
		case Globals.LanguageType.Spanish:
			return "Capítulo " + chapter + " Misión " + level + ":";
		case Globals.LanguageType.Italian:
			return "Capitolo " + chapter + " Missione " + level + ":";
		case Globals.LanguageType.Russian:
			return "Глава " + chapter + " Миссия " + level + ":";
		case Globals.LanguageType.Chinese:
			return "第" + chapter + "章任务" + level + ":";
		case Globals.LanguageType.Korean:
			return "챕터 " + chapter + " 미션 " + level + ":";
		case Globals.LanguageType.Japanese:
			return "第" + chapter + "章 ミッション" + level + ":";
		default:
			return "Chapter " + chapter + " Mission " + level + ":";
		}
	}

	// Placeholder: the mission texts are not in the project.
	static string MissionText(int level, int chapter)
	{
		return string.Empty;
	}
}
