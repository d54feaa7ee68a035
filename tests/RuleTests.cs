/*
 * Checks the branch rules behind the room jobs: selectors that move only on one flag, first uses
 * that set a flag, puzzle buttons that wrap, gated or wrong answers, save keys, item icons and
 * platform checks. The constructor enters the room, and xUnit builds a new instance for each test,
 * so every test starts there. Each test then sets Flags directly to pick a branch and reads back
 * positions, flags and log lines.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : GameTest
{
	public RuleTests()
	{
		EnterRoom();
	}

	[Theory]
	[InlineData("Moves.Idou09no45", false, false, false, 0f)]
	[InlineData("Moves.Idou09no45", true, true, false, 0f)]
	[InlineData("Moves.Idou09no45", false, false, true, -78000f)]
	[InlineData("Moves.Idou24no45", false, true, true, 0f)]
	[InlineData("Moves.Idou24no45", true, false, false, -111000f)]
	public void ThreeWaySelectorMovesOnlyOnExactlyOneFlag(string button, bool f112, bool f113, bool f114, float page)
	{
		// Row 3 sets only flag 114, so the press moves to -78000 and plays se15; rows with two
		// flags or none stay at 0 with no sound.
		Flags[112] = f112;
		Flags[113] = f113;
		Flags[114] = f114;
		string[] lines = Play(button);
		Assert.Equal(page, X("PanelRooms"));
		Assert.Equal(page != 0f, lines.Contains("AudioManager plays se15"));
	}

	[Fact]
	public void SelectorButtonsLeaveExactlyOneFlag()
	{
		Flags[112] = Flags[114] = true;
		Play("Moves.Idou12no45");
		// Starting with flags 112 and 114 set, the button leaves only flag 113 set.
		Assert.Equal(new[] { false, true, false }, new[] { Flags[112], Flags[113], Flags[114] });
	}

	[Fact]
	public void FirstUseSetsAFlagThenLaterPressesMove()
	{
		Play("Moves.Item1get1no45", "MoveAboutItems.ItemSelect 1", "Moves.Item1use2no45");
		// The first use sets flags 118 and 21, drops the selection and hides the item without
		// moving the page; the second press moves to -114000.
		Assert.True(Flags[118] && Flags[21] && !Flags[11]);
		Assert.Equal(-109500f, X("PanelRooms"));
		Assert.False(Shown("Item1"));
		Assert.Contains("AudioManager plays se22", Play("Moves.Item1use2no45"));
		Assert.Equal(-114000f, X("PanelRooms"));
	}

	[Theory]
	[InlineData(true, true, false, -105000f)]
	[InlineData(true, false, false, -103500f)]
	[InlineData(false, false, true, -109500f)]
	public void Item1use4no42ChecksFlag115BeforeTheItem(bool f115, bool f85, bool setsFlag115, float page)
	{
		Play("Moves.Item1get1no45", "MoveAboutItems.ItemSelect 1");
		// Flag 115 is checked first: set with 85 gives -105000, set without 85 gives -103500, and
		// clear means the item is used, setting flags 115 and 21 at -109500.
		Flags[115] = f115;
		Flags[85] = f85;
		Play("Moves.Item1use4no42");
		Assert.Equal(page, X("PanelRooms"));
		Assert.Equal(setsFlag115 || f115, Flags[115]);
		Assert.Equal(setsFlag115, Flags[21]);
	}

	[Theory]
	[InlineData("No45room1boxLAnswer", "boxLButton1", 2)]
	[InlineData("No45room1boxRAnswer", "boxRButton1", 7)]
	[InlineData("No45room3RAnswer", "room3RButton1", 4)]
	[InlineData("No45room33Answer", "room33Button1", 8)]
	public void PuzzleButtonsWrapAround(string puzzle, string button, int sprites)
	{
		Image image = GameObject.Find(button).GetComponent<Image>();
		Play(puzzle + ".PushBotton1");
		Assert.EndsWith("_1", image.sprite.name);
		// With two sprites, one press shows "_1" and a second press goes back to "_0"; with n
		// sprites, n presses in all return to "_0".
		for (int i = 1; i < sprites; i++) Play(puzzle + ".PushBotton1");
		Assert.EndsWith("_0", image.sprite.name);
	}

	[Theory]
	[InlineData("No45room1boxRAnswer", new[] { 4, 5, 3, 6 })]
	[InlineData("No45room3RAnswer", new[] { 2, 3, 1, 2 })]
	public void GatedPuzzleRefusesTheRightAnswerWithoutItsFlag(string puzzle, int[] answer)
	{
		for (int button = 0; button < answer.Length; button++)
		{
			for (int i = 0; i < answer[button]; i++) Play(puzzle + ".PushBotton" + (button + 1));
		}
		// The gate flags 109 and 106 are left clear, so even the right answer plays se5.
		Assert.Contains("AudioManager plays se5", Play(puzzle + ".AnswerButton"));
		Assert.Equal(0f, X("PanelRooms"));
	}

	[Fact]
	public void PuzzleRefusesANearMiss()
	{
		// Buttons 2 to 6 get one press each, but the answer also needs button 7 once, so it is
		// refused.
		for (int button = 2; button <= 6; button++) Play("No45room1boxLAnswer.PushBotton" + button);
		Assert.Contains("AudioManager plays se5", Play("No45room1boxLAnswer.AnswerButton"));
		Assert.Equal(0f, X("PanelRooms"));
	}

	[Fact]
	public void AnimationDoesNothingWithoutItsFlag()
	{
		// Flag 108 is clear, so after 7 seconds the object is still shown and the page has not
		// moved.
		Play("No45Amime1.Amime1", "wait 7");
		Assert.True(Shown("Amime1_mo1"));
		Assert.Equal(0f, X("PanelRooms"));
	}

	[Fact]
	public void SaveKeysAreThreeDigitsAndSurviveARestart()
	{
		Flags[7] = Flags[120] = true;
		Play("Moves.Save");
		Restart();
		Assert.Equal(1, PlayerPrefs.GetInt("flag007"));
		Assert.Equal(1, PlayerPrefs.GetInt("flag120"));
		// Indexes are padded to three digits, so 7 becomes "flag007", while 120 fills all three
		// digits.
		Assert.Equal(0, PlayerPrefs.GetInt("flag008"));
	}

	[Fact]
	public void ContinueBringsBackOnlyWhatWasSaved()
	{
		Flags[7] = true;
		Play("MovesWindow.Save");
		Flags[8] = true;
		// Flag 8, set after the save, must be lost after a trip through the ending and back to the
		// title followed by loading.
		Play("Moves.GameEnding1", "wait 3.2", "MoveEnd.OnTitle", "wait 3.2", "MovesTitle.LoadScene");
		Assert.True(Flags[7]);
		Assert.False(Flags[8]);
	}

	[Fact]
	public void IconShowsWhileObtainedAndNotUsed()
	{
		Flags[3] = true;
		Play("Moves.STAGE01");
		// Item 3's icon shows while flag 3 is set and flag 23 is clear; setting 23 hides it, and
		// flag 13 alone does not show it.
		Assert.True(Shown("Item3"));
		Flags[23] = true;
		Play("Moves.STAGE01");
		Assert.False(Shown("Item3"));
		Flags[3] = Flags[23] = false;
		Flags[13] = true;
		Play("Moves.STAGE01");
		Assert.False(Shown("Item3"));
	}

	[Fact]
	public void BackKeyActsOnAndroidOnly()
	{
		// On an iPhone platform the back key shows no ad and the dialog stays at -4500.
		Application.platform = RuntimePlatform.IPhonePlayer;
		Assert.DoesNotContain("Banner Bottom MediumRectangle shown", Play("key Escape"));
		Assert.Equal(-4500f, X("end1"));
	}

	[Fact]
	public void IconDoesNotBlinkOnline()
	{
		Play("wait 3");
		Assert.True(GameObject.Find("on1").GetComponent<Image>().enabled);
	}

	[Fact]
	public void MusicOnIsRestoredAndFollowedByTheEnding()
	{
		Play("BgmManager.BgmStop", "BgmManager.BgmPlay");
		// Playing after stopping clears flag 149 again, so the ending plays its music.
		Assert.False(Flags[149]);
		Assert.Contains("EndSystem plays ending", Play("Moves.GameEnding2", "wait 3.5"));
	}

	[Fact]
	public void EndingVideoLeavesFlag150Alone()
	{
		Assert.Contains("Unity Ads: video ad shown", Play("MaioUnity.MoviePlayEnding"));
		// The ending video logs an ad but, unlike MoviePlay, leaves flag 150 clear.
		Assert.False(Flags[150]);
	}
}
