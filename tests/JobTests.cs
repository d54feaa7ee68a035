/*
 * Drives the game from a title screen into a room and through to its endings, one test per player
 * job, using the helpers of the shared test base. Each test sends named button calls, key presses
 * and "wait N" steps through Play, then checks the log lines it returns, the Flags array, whether
 * objects are Shown, panel X positions and stored PlayerPrefs. Restart, EnterRoom and GoTo reset
 * or move the game before a test acts, and tests that check saving call Restart between saving and
 * reading back.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test a job of JOBS.md, played through the player.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void NewGameFromTheTitle()
	{
		// A flag set before the new game must be cleared by it, since afterwards no entry of Flags
		// may be true.
		Flags[5] = true;
		string[] lines = Play("MovesTitle.NewScene");
		Assert.Contains("AudioManager plays se2", lines);
		Assert.DoesNotContain(true, Flags);
		// The room scene must not have loaded at 1.9 seconds but must have loaded by 2.1, so the
		// scene change lands between those two times.
		Assert.DoesNotContain("Scene room1 loaded", Play("wait 1.9"));
		Assert.Contains("Scene room1 loaded", Play("wait 0.2"));
		Assert.True(Shown("Moves"));
	}

	[Fact]
	public void ContinueFromTheTitle()
	{
		EnterRoom();
		Play("Moves.Item1get1no45", "MovesWindow.Save");
		// Restart sits between saving and loading, so only stored data can bring flags 1 and 78
		// back.
		Restart();
		Play("MovesTitle.LoadScene", "wait 2.5");
		Assert.True(Flags[1] && Flags[78]);
		Assert.True(Shown("Moves"));
	}

	[Fact]
	public void SaveTheGame()
	{
		EnterRoom();
		string[] lines = Play("Moves.Item1get1no45", "MovesWindow.Save");
		Assert.Contains("AudioManager plays se0", lines);
		Assert.Contains("seikou shown", lines);
		Restart();
		// Save keys are "flag" plus the index in three digits, so flag 78 is "flag078"; flag 79
		// was never set and reads back 0.
		Assert.Equal(1, PlayerPrefs.GetInt("flag078"));
		Assert.Equal(0, PlayerPrefs.GetInt("flag079"));
	}

	[Theory]
	[InlineData("title")]
	[InlineData("room1")]
	[InlineData("ending1")]
	public void OfflineWarning(string scene)
	{
		GoTo(scene);
		// The same offline and online steps run in the title, room and ending scenes, and Flags[0]
		// follows the warning window in each.
		Play("offline");
		Assert.True(Shown("NetworkWindow") && Flags[0]);
		Play("online");
		Assert.False(Shown("NetworkWindow") || Flags[0]);
	}

	[Fact]
	public void OfflineIconBlinks()
	{
		Image on1 = GameObject.Find("on1").GetComponent<Image>();
		Play("offline", "wait 0.5");
		// The icon state at 0.5 seconds is compared with its state one second later, and the two
		// must differ while offline.
		bool before = on1.enabled;
		Play("wait 1");
		Assert.NotEqual(before, on1.enabled);
	}

	[Theory]
	[InlineData("title", "NowLoding1", 9)]
	[InlineData("room1", "NowLoading", 3)]
	[InlineData("ending1", "Cover1", 6)]
	public void LoadingCovers(string scene, string cover, float seconds)
	{
		GoTo(scene);
		// For the title row, the cover is checked at 8 seconds and again at 9.5, so it must be up
		// at seconds - 1 and gone by seconds + 0.5.
		Play("wait " + (seconds - 1));
		Assert.True(Shown(cover));
		Play("wait 1.5");
		Assert.False(Shown(cover));
	}

	[Fact]
	public void MenuWindows()
	{
		EnterRoom();
		// The story window is closed before any menu opens, so its -7500 position below comes from
		// CloseStory.
		Play("MovesWindow.HowToCL", "MovesWindow.CloseStory", "MovesWindow.MenuOP", "MovesWindow.SNSOpen", "wait 1");
		Assert.Equal(-3000f, X("Howto"));
		Assert.Equal(-7500f, X("Storywindow"));
		Assert.Equal(0f, X("MenuWindow"));
		Assert.Equal(0f, X("SNSwindow"));
		// Closing a window moves it to its own off-screen X: 3000 for the menu and -6000 for the
		// social window.
		Play("MovesWindow.MenuCL", "MovesWindow.SNSClose", "MovesWindow.HowToOP", "wait 1");
		Assert.Equal(3000f, X("MenuWindow"));
		Assert.Equal(-6000f, X("SNSwindow"));
		Assert.Equal(0f, X("Howto"));
		Play("MovesWindow.HowToCL", "MovesWindow.Save");
		Restart();
		// After the reload the help and story windows must still sit at their closed positions.
		Play("MovesTitle.LoadScene", "wait 4");
		Assert.Equal(-3000f, X("Howto"));
		Assert.Equal(-7500f, X("Storywindow"));
	}

	[Theory]
	[InlineData("room1", "MovesWindow.OnBBSgoto", "https://game-bbs.net/bbs/forum/907/")]
	[InlineData("room1", "MovesWindow.FollowTwitter", "http://mobile.twitter.com/ExampleStudio")]
	[InlineData("room1", "MovesWindow.FollowGoogle", "http://plus.google.com/+ExampleStudio")]
	[InlineData("room1", "MovesWindow.GamesApp", "https://play.google.com/store/apps/dev?id=0000000000000000000")]
	[InlineData("ending1", "MoveEnd.OnFollow", "http://mobile.twitter.com/example_studio")]
	[InlineData("ending1", "MoveEnd.OnReview", "https://play.google.com/store/apps/details?id=com.example.roomgame")]
	public void ExternalLinks(string scene, string button, string url)
	{
		GoTo(scene);
		// Each button must log an OpenURL line carrying exactly the address given in its row.
		Assert.Contains("OpenURL " + url, Play(button));
	}

	[Fact]
	public void WalkBetweenRoomPages()
	{
		EnterRoom();
		// The first press, with flag 78 clear, leads to -106500; once flag 78 is set the same
		// button leads to -109500 and plays se11.
		Play("Moves.Idou16no45");
		Assert.Equal(-106500f, X("PanelRooms"));
		Flags[78] = true;
		Assert.Contains("AudioManager plays se11", Play("Moves.Idou16no45"));
		Assert.Equal(-109500f, X("PanelRooms"));
		Play("Moves.STAGE120");
		Assert.Equal(-178500f, X("PanelRooms"));
	}

	[Fact]
	public void PickUpAnItem()
	{
		EnterRoom();
		string[] lines = Play("Moves.Item1get1no45");
		// Picking up item 1 sets both flags 1 and 78 and moves the room panel to -109500.
		Assert.True(Flags[1] && Flags[78]);
		Assert.Contains("AudioManager plays se1", lines);
		Assert.Equal(-109500f, X("PanelRooms"));
		Assert.Equal(0f, X("PanelItems"));
	}

	[Fact]
	public void SelectAnItem()
	{
		EnterRoom();
		Play("Moves.Item1get1no45");
		// With nothing selected, using the item plays se19 and the page does not move.
		Assert.Contains("AudioManager plays se19", Play("Moves.Item1use1no45"));
		Assert.Equal(-109500f, X("PanelRooms"));
		Play("MoveAboutItems.ItemSelect 1");
		Assert.True(Flags[11] && Shown("Waku1"));
		// Once item 1 is selected, the same use plays se4 and moves the page to -87000.
		Assert.Contains("AudioManager plays se4", Play("Moves.Item1use1no45"));
		Assert.Equal(-87000f, X("PanelRooms"));
		Play("MoveAboutItems.ItemSelect 2");
		// Selecting item 2 clears the item 1 selection flag and frame, so only one item is
		// selected at a time.
		Assert.False(Flags[11] || Shown("Waku1"));
		Assert.True(Flags[12] && Shown("Waku2"));
	}

	[Fact]
	public void UseTheItemInHand()
	{
		EnterRoom();
		// With item 1 selected rather than item 2, Item2use moves the page to -39000 but leaves
		// flag 117 clear.
		Play("Moves.Item1get1no45", "Moves.Item2get1no45", "MoveAboutItems.ItemSelect 1", "Moves.Item2use1no45");
		Assert.False(Flags[117]);
		Assert.Equal(-39000f, X("PanelRooms"));
		string[] lines = Play("MoveAboutItems.ItemSelect 2", "Moves.Item2use1no45");
		// The right item sets flags 117, 112 and 22 and clears the selection flag 12.
		Assert.True(Flags[117] && Flags[112] && Flags[22] && !Flags[12]);
		Assert.Contains("AudioManager plays se30", lines);
		Assert.Equal(-91500f, X("PanelRooms"));
	}

	[Fact]
	public void LookAtAnItemCloseUp()
	{
		EnterRoom();
		Play("Moves.Item1get1no45", "MoveAboutItems.ITEM_CLOSE");
		Assert.Equal(-1500f, X("PanelItems"));
		// Opening the close-up with nothing selected leaves the panel at -1500.
		Play("MoveAboutItems.Item1Open");
		Assert.Equal(-1500f, X("PanelItems"));
		Play("MoveAboutItems.ItemSelect 1", "MoveAboutItems.Item1Open", "MoveAboutItems.ITEM1_2");
		Assert.Equal(1500f, X("PanelItems"));
		Play("MoveAboutItems.ITEM_CLOSE");
		Assert.Equal(-1500f, X("PanelItems"));
		// Closing the close-up also clears the item 1 selection flag and frame.
		Assert.False(Flags[11] || Shown("Waku1"));
	}

	[Fact]
	public void InventoryIcons()
	{
		EnterRoom();
		Assert.False(Shown("Item4"));
		Play("Moves.Item4get1no45");
		// The slot and its first icon appear on pickup; the first use hides the icon, and the
		// second use hides the slot.
		Assert.True(Shown("Item4") && Shown("Icon4_1"));
		Play("MoveAboutItems.ItemSelect 4", "Moves.Item4use1no45");
		Assert.False(Shown("Icon4_1"));
		Play("Moves.Item4use2no45");
		Assert.False(Shown("Item4"));
	}

	[Theory]
	[InlineData("No45room1boxLAnswer", "0,1,1,1,1,1,1,0,0", 0, -27000f)]
	[InlineData("No45room1boxRAnswer", "4,5,3,6", 109, -37500f)]
	[InlineData("No45room3RAnswer", "2,3,1,2", 106, -108000f)]
	[InlineData("No45room33Answer", "0,5,6,3", 0, -129000f)]
	public void LockPuzzles(string puzzle, string answer, int gate, float page)
	{
		EnterRoom();
		// Writing gate != 0 means rows with gate 0 store false in Flags[0] and set no gate flag,
		// while rows 109 and 106 open their puzzle's gate.
		Flags[gate] = gate != 0;
		// "4,5,3,6" becomes presses of button 1 four times, button 2 five times, button 3 three
		// times and button 4 six times.
		int[] presses = answer.Split(',').Select(int.Parse).ToArray();
		// Answering before any press must fail with se5, so the later se4 comes from the presses
		// alone.
		Assert.Contains("AudioManager plays se5", Play(puzzle + ".AnswerButton"));
		for (int button = 1; button <= presses.Length; button++)
		{
			for (int i = 0; i < presses[button - 1]; i++) Play(puzzle + ".PushBotton" + button);
		}
		Assert.Contains("AudioManager plays se4", Play(puzzle + ".AnswerButton"));
		Assert.Equal(page, X("PanelRooms"));
	}

	[Theory]
	[InlineData("No45Amime1.Amime1", 108, "Amime1_mo1", 6, -18000f)]
	[InlineData("No45Amime2.Anime2No45", 119, "Amime2_mo1", 3, -114000f)]
	[InlineData("No45Amime3.Anime3No45", 122, "Amime3_mo4", 6, -138000f)]
	public void ScriptedRoomAnimations(string button, int flag, string hides, float seconds, float page)
	{
		EnterRoom();
		Flags[flag] = true;
		// For a 6 second row, the check at 5.7 seconds must still find the flag set, and the one
		// at 6.1 must find it cleared and the page moved.
		Play(button, "wait " + (seconds - 0.3f));
		Assert.False(Shown(hides));
		Assert.True(Flags[flag]);
		Play("wait 0.4");
		Assert.False(Flags[flag]);
		Assert.Equal(page, X("PanelRooms"));
	}

	[Fact]
	public void BackgroundMusic()
	{
		EnterRoom();
		AudioSource bgm = GameObject.Find("BGM").GetComponent<AudioSource>();
		Assert.True(bgm.isPlaying);
		// Stopping the music sets flag 149, and with it set the ending logs a stop of its music
		// rather than a play.
		Assert.Contains("BGM stops bgm", Play("BgmManager.BgmStop"));
		Assert.True(Flags[149]);
		Play("BgmManager.SetVolume 0.25");
		Assert.Equal(0.25f, bgm.volume);
		Play("BgmManager.OpenBgmWindow", "wait 1");
		Assert.Equal(0f, X("BgmWindow"));
		Play("BgmManager.CloseBgmWindow", "wait 1");
		Assert.Equal(-4500f, X("BgmWindow"));
		Assert.Contains("EndSystem stops ending", Play("Moves.GameEnding1", "wait 3.5"));
	}

	[Theory]
	[InlineData("Moves.GameEnding1", "ending1")]
	[InlineData("Moves.GameEnding2", "ending2")]
	public void EndingsAndBackToTitle(string button, string ending)
	{
		EnterRoom();
		Play("Moves.Item1get1no45");
		string[] lines = Play(button);
		Assert.Contains("AudioManager plays se20", lines);
		Assert.Contains("Banner Top Banner destroyed", lines);
		Assert.Contains("Banner Bottom Banner destroyed", lines);
		// The ending scene loads within 3.1 seconds, after the sound, and both banners are
		// destroyed at once when the button is pressed.
		Assert.Contains("Scene " + ending + " loaded", Play("wait 3.1"));
		Assert.True(Shown("MoveEnd"));
		Play("MoveEnd.OnTitle");
		Assert.Contains("Scene title loaded", Play("wait 3.1"));
		Assert.True(Shown("MovesTitle"));
		// Going back to the title must not leave a second FlagManager, and flag 1 from the pickup
		// is still set.
		Assert.Single(Engine.Objects, go => go.name == "FlagManager");
		Assert.True(Flags[1]);
	}

	[Fact]
	public void QuitDialogOnTheBackKey()
	{
		EnterRoom();
		string[] lines = Play("key Escape");
		Assert.Contains("Banner Top Banner hidden", lines);
		Assert.Contains("Banner Bottom Banner hidden", lines);
		Assert.Contains("Banner Bottom MediumRectangle shown", lines);
		// The back key hides the top and bottom banners, shows the rectangle ad and slides the
		// dialog in to X 0.
		Assert.Equal(0f, X("end1"));
		lines = Play("Daiarogu.PushNo");
		Assert.Contains("Banner Top Banner shown", lines);
		Assert.Contains("Banner Bottom MediumRectangle hidden", lines);
		Assert.Equal(-4500f, X("end1"));
		Play("Daiarogu.PushYes");
		// Yes asks the engine to quit, while No restores the banners and moves the dialog back to
		// -4500.
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void BannerAds()
	{
		string[] lines = Play("MovesTitle.NewScene", "wait 2.5");
		Assert.Contains("Banner Top Banner loaded", lines);
		Assert.Contains("Banner Bottom Banner loaded", lines);
		// The rectangle ad must log exactly a load followed by a hide, in that order, with no
		// other rectangle lines.
		Assert.Equal(new[] { "Banner Bottom MediumRectangle loaded", "Banner Bottom MediumRectangle hidden" },
			lines.Where(line => line.Contains("MediumRectangle")));
		Assert.Contains("Banner Bottom MediumRectangle destroyed", Play("Daiarogu.Pushend"));
	}

	[Theory]
	[InlineData(SystemLanguage.Japanese, "maio: video ad shown")]
	[InlineData(SystemLanguage.English, "Unity Ads: video ad shown")]
	public void VideoAds(SystemLanguage language, string shown)
	{
		// The language is set before entering the room, and it picks which video ad provider logs
		// the shown line.
		Application.systemLanguage = language;
		EnterRoom();
		Assert.Contains(shown, Play("MaioUnity.MoviePlay"));
		Assert.True(Flags[150]);
	}

	[Fact]
	public void ShareAScreenshot()
	{
		EnterRoom();
		Play("sns._share");
		// The image file exists right after the share call, and the share line, which names that
		// path, only appears after a further 1.1 seconds.
		Assert.True(File.Exists(Path.Combine(saveFolder, "image.png")));
		string[] lines = Play("wait 1.1");
		Assert.Contains("Share \"脱出ゲーム　桜の見える和室からの脱出\" https://play.google.com/store/apps/details?id=com.example.roomgame "
			+ Path.Combine(saveFolder, "image.png"), lines);
	}

	[Theory]
	[InlineData(SystemLanguage.Japanese, "はじめから", 40)]
	[InlineData(SystemLanguage.Korean, "처음부터", 36)]
	[InlineData(SystemLanguage.English, "New Game", 14)]
	public void LocalisedText(SystemLanguage language, string text, int size)
	{
		Application.systemLanguage = language;
		// Restart runs after the language change so the title text is built again in that
		// language.
		Restart();
		Text title = GameObject.Find("NewGameText").GetComponent<Text>();
		Assert.Equal(text, title.text);
		Assert.Equal(size, title.fontSize);
	}

	[Theory]
	[InlineData("title", "Se_go.Sego", "AudioManager plays se32")]
	[InlineData("room1", "Se_go2.Sego2", "AudioManager plays se3")]
	public void ButtonSounds(string scene, string button, string sound)
	{
		GoTo(scene);
		Assert.Contains(sound, Play(button));
	}
}
