/*
 * Builds each scene's objects in code when Engine.LoadScene calls Build through SceneBuilder.
 * Build picks a method by scene name, and each method makes named GameObjects, adds components and
 * fills their public fields, directly or by reflection through Set. The engine defers Awake while
 * a scene is being built, so every field wired here is in place before any Awake or Start reads
 * it. The helpers Window, Wire, Puzzle, Sprites and Buttons make the repeated objects, with names
 * built from a prefix and a number.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's four scenes built in code, as the scene files would hold them: objects named as the
/// scripts expect, each script added and its public fields wired. Art and sound are blank
/// placeholders named by number.
/// </summary>
public static class Scenes
{
	public static void Build(string scene)
	{
		switch (scene)
		{
			case "title": Title(); break;
			case "room1": Room1(); break;
			// Both endings get the same objects. An unknown name only prints a line, after the
			// load has already removed the old scene's objects.
			case "ending1": case "ending2": Ending(); break;
			default: Engine.Print("No scene " + scene); break;
		}
	}

	private static void Title()
	{
		// A FlagManager is made on every title build. On a return to the title, the new copy
		// removes itself in Awake, keeping the first copy's flags; AudioManager and FadeManager do
		// the same.
		Add<FlagManager>("FlagManager");
		GameObject audio = new GameObject("AudioManager");
		audio.AddComponent<AudioSource>();
		// Makes 33 blank clips, so seClips[n] is the clip named "se" + n for n from 0 to 32.
		audio.AddComponent<AudioManager>().seClips = Enumerable.Range(0, 33).Select(i => new AudioClip { name = "se" + i }).ToArray();
		Add<FadeManager>("FadeManager");
		MovesTitle title = Add<MovesTitle>("MovesTitle");
		title.NetworkWindow = new GameObject("NetworkWindow");
		title.NowLoding1 = new GameObject("NowLoding1");
		Network();
		GameObject text = new GameObject("NewGameText");
		text.AddComponent<Text>().text = "New Game";
		TextLocalizer localizer = text.AddComponent<TextLocalizer>();
		localizer.JapaneseText = "はじめから";
		localizer.JapaneseFontSize = 40;
		localizer.koreanText = "처음부터";
		localizer.koreanFontSize = 36;
		Add<Se_go>("Se_go").noSE = 32;
	}

	private static void Room1()
	{
		GameObject rooms = new GameObject("PanelRooms");
		GameObject items = new GameObject("PanelItems");
		// PanelItems starts at x = -1500, and the Window calls below give each window its own
		// starting x; Describe reports later shifts as "moved to".
		items.transform.localPosition = new Vector3(-1500, 0, 0);
		Moves moves = Add<Moves>("Moves");
		moves.PanelRooms = rooms;
		moves.PanelItems = items;

		MovesWindow window = Add<MovesWindow>("MovesWindow");
		window.Storywindow = Window("Storywindow", -7500);
		window.seikou = new GameObject("seikou");
		window.Howto = Window("Howto", -3000);
		window.MenuWindow = Window("MenuWindow", 3000);
		window.NetworkWindow = new GameObject("NetworkWindow");
		window.SNSwindow = Window("SNSwindow", -6000);

		MoveAboutItems about = Add<MoveAboutItems>("MoveAboutItems");
		about.PanelItems = items;
		// Fills the fields Waku1 to Waku10 with hidden objects of the same names, since the prefix
		// is empty. The Item1 to Item10 objects below start shown.
		Wire(about, "Waku", 10, "", false);
		Wire(Add<IconShowDel>("IconShowDel"), "Item", 10, "", true);
		ItemIcon icon = Add<ItemIcon>("ItemIcon");
		icon.Icon4_1 = new GameObject("Icon4_1");
		icon.Icon6_1 = new GameObject("Icon6_1");

		// For boxL this makes 2 sprites, boxL_0 and boxL_1, and 9 buttons, boxLButton1 to
		// boxLButton9, each showing boxL_0. The puzzle object is named after its script type.
		Puzzle<No45room1boxLAnswer>(rooms, "boxL", 9, 2);
		Puzzle<No45room1boxRAnswer>(rooms, "boxR", 4, 7);
		Puzzle<No45room3RAnswer>(rooms, "room3R", 4, 4);
		Puzzle<No45room33Answer>(rooms, "room33", 4, 8);

		No45Amime1 anime1 = Add<No45Amime1>("No45Amime1");
		anime1.PanelRooms = rooms;
		// Sets the fields mo1 and mo2 to shown objects named Amime1_mo1 and Amime1_mo2; the other
		// two animations get one and four such objects.
		Wire(anime1, "mo", 2, "Amime1_", true);
		No45Amime2 anime2 = Add<No45Amime2>("No45Amime2");
		anime2.PanelRooms = rooms;
		Wire(anime2, "mo", 1, "Amime2_", true);
		No45Amime3 anime3 = Add<No45Amime3>("No45Amime3");
		anime3.PanelRooms = rooms;
		Wire(anime3, "mo", 4, "Amime3_", true);

		BgmManager bgm = Add<BgmManager>("BgmManager");
		bgm.BgmWindow = Window("BgmWindow", -4500);
		bgm.AudioSource_BGM = new GameObject("BGM").AddComponent<AudioSource>();
		// AudioSource.Play prints the clip's name, so the source is given a clip here.
		bgm.AudioSource_BGM.clip = new AudioClip { name = "bgm" };
		bgm.slider3 = new GameObject("slider3").AddComponent<Slider>();

		Add<AdmobHeader>("AdmobHeader");
		Add<AdmobFooter>("AdmobFooter");
		Add<Daiarogu>("Daiarogu").end1 = Window("end1", -4500);
		Add<MaioUnity>("MaioUnity");
		Add<sns>("sns");
		// Only an object with this name is made; nothing here holds a reference to it.
		new GameObject("NowLoading");
		Add<nowload>("nowload").Del_time = 3;
		Network();
		Add<Se_go2>("Se_go2").noSE = 3;
	}

	private static void Ending()
	{
		MoveEnd end = Add<MoveEnd>("MoveEnd");
		end.Cover1 = new GameObject("Cover1");
		end.NetworkWindow = new GameObject("NetworkWindow");
		GameObject system = new GameObject("EndSystem");
		system.AddComponent<AudioSource>().clip = new AudioClip { name = "ending" };
		system.AddComponent<EndSystem>();
		Add<MaioUnity>("MaioUnity");
		Add<AdmobHeader>("AdmobHeader");
		Add<AdmobFooter>("AdmobFooter");
	}

	private static void Network()
	{
		// Each scene that calls this gets its own on1 object with an Image, plus a NowNetwork
		// script.
		new GameObject("on1").AddComponent<Image>();
		Add<NowNetwork>("NowNetwork");
	}

	private static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	private static RectTransform Window(string name, float x)
	{
		RectTransform window = (RectTransform)new GameObject(name).transform;
		window.localPosition = new Vector3(x, 0, 0);
		return window;
	}

	// A lock puzzle: its buttons show the first of its sprites.
	private static void Puzzle<T>(GameObject rooms, string prefix, int buttons, int sprites) where T : Component, new()
	{
		T puzzle = Add<T>(typeof(T).Name);
		Sprite[] pictures = Sprites(prefix, sprites);
		// Set finds fields by name, so each puzzle type needs public fields called PanelRooms,
		// boxPicture and boxButton.
		Set(puzzle, "PanelRooms", rooms);
		Set(puzzle, "boxPicture", pictures);
		// pictures[0] needs at least one sprite, and every button starts by showing it.
		Set(puzzle, "boxButton", Buttons(prefix, buttons, pictures[0]));
	}

	private static void Set(Component script, string field, object value)
	{
		// GetField with only a name finds public fields, instance or static. The field must exist,
		// because a missing name gives null before SetValue is called.
		script.GetType().GetField(field).SetValue(script, value);
	}

	// Sets the fields field1 … fieldN of a script to new objects named prefix + field + number.
	private static void Wire(Component script, string field, int count, string prefix, bool active)
	{
		// Numbering starts at 1: a count of 3 gives field1, field2 and field3.
		for (int i = 1; i <= count; i++)
		{
			GameObject go = new GameObject(prefix + field + i);
			go.SetActive(active);
			Set(script, field + i, go);
		}
	}

	private static Sprite[] Sprites(string prefix, int count)
	{
		// Sprite names count from 0, so Sprites("boxR", 7) gives boxR_0 to boxR_6, while Buttons
		// counts from 1.
		return Enumerable.Range(0, count).Select(i => new Sprite { name = prefix + "_" + i }).ToArray();
	}

	private static GameObject[] Buttons(string prefix, int count, Sprite first)
	{
		return Enumerable.Range(1, count).Select(i =>
		{
			GameObject button = new GameObject(prefix + "Button" + i);
			button.AddComponent<Image>().sprite = first;
			return button;
		}).ToArray();
	}
}
