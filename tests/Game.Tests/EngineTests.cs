using UnityEngine;
using Xunit;

public class BootTests
{
	[Fact]
	public void FirstStartGoesToLanguageAndAChoiceIsSaved()
	{
		Play.Start();
		Assert.Equal("Language", Play.Scene);
		Play.Do("click Ger");
		Assert.Equal("MM", Play.Scene);
		Assert.True(Play.Drawn("PlayGer"));
		Assert.Equal(3, PlayerPrefs.GetInt("Language"));

		Play.Start(restart: true);
		Play.Do("wait 3.5");
		Assert.Equal(Globals.LanguageType.German, Globals.Language);
		Assert.Equal("MM", Play.Scene);
	}
}
