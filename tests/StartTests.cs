/*
 * Checks the first screens: a new player gets the tutorial and is marked returning, and a
 * returning player reaches the main menu after 5 s.
 */
using UnityEngine;
using Xunit;
using static Play;

public class StartTests
{
	[Fact]
	public void NewPlayerGetsTheTutorialAndReturningPlayerTheMenuThenTheTitle()
	{
		New(returning: false);
		Assert.True(Active("Tutorial") && Active("TutorialUI"));
		Assert.False(Active("MainMenu"));
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeUser"));

		New();
		Assert.False(Active("Tutorial"));
		Do("wait 4.9");
		Assert.False(Active("MainMenu"));
		Do("wait 0.2");
		Assert.True(Active("MainMenu") && Active("MainMenuUI"));
		Do("wait 1");
		// The title flare shows from about 6 s and is gone by 8 s.
		Assert.Equal("Title", Get<Animator>("Titlemainmenu").state);
		Assert.True(Active("FlareTitle"));
		Do("wait 2");
		Assert.False(Active("FlareTitle"));
	}
}
