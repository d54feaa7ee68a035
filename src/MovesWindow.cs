/*
 * Drives the in-game menu: sliding panels for instructions, menu, story and sharing, a per-frame
 * internet check that sets flag 0 and a warning window, and saving of the flag array to
 * PlayerPrefs. Flags 148 and 147 record that the instructions and the story have been closed, so
 * Start skips showing them once those flags are set or loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class MovesWindow : MonoBehaviour
{
	public RectTransform Storywindow;
	public GameObject seikou;

	public RectTransform Howto;
	public RectTransform MenuWindow;
	public GameObject NetworkWindow;
	public RectTransform SNSwindow;

	float Timeleft;
	
	void Start(){
		NetworkWindow.SetActive (false);
		// The save confirmation stays hidden until Save shows it, and MenuCL hides it again.
		seikou.SetActive (false);
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags [148])
		{
			Howto.DOLocalMove (new Vector3 (0,  0, 0), 1);
		}
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags [147])
		{
			// A duration of 0 places the story window at once, with no slide.
			Storywindow.DOLocalMove (new Vector3 (0,  0, 0), 0);
		}
	}

	//ネットワーク管理
	void Update(){
		// ネットに接続していない
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			NetworkWindow.SetActive (true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags [0] = true;
		}
		// ネットに接続している
		else {
			NetworkWindow.SetActive (false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags [0] = false;
		}
	}


    //操作表示
	public void HowToOP()
	{
		Howto.DOLocalMove (new Vector3 (0,  0, 0), .8f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
	}
	//操作表示Close
	public void HowToCL()
	{
		Howto.DOLocalMove (new Vector3 (-3000,  0, 0), .8f);
		// Marks the instructions as seen so Start will not open them next time.
		SingletonMonoBehaviour<FlagManager>.Instance.flags [148] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
	}
	//MenuWindow
	public void MenuOP()
	{
		MenuWindow.DOLocalMove (new Vector3 (0,  0, 0), .8f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
	}
	public void MenuCL()
	{
		MenuWindow.DOLocalMove (new Vector3 (3000,  0, 0), .8f);
		seikou.SetActive (false);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
	}
	//Storywindow
	public void CloseStory()
	{
		// Marks the story as read, so Start leaves it off-screen when this scene loads again.
		SingletonMonoBehaviour<FlagManager>.Instance.flags [147] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
		Storywindow.DOLocalMove (new Vector3 (-7500, 0, 0), 0f);
	}
	//SNSwindow//
	public void SNSOpen()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
		SNSwindow.DOLocalMove (new Vector3 (0, 0, 0), .8f);
	}
	public void SNSClose()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
		SNSwindow.DOLocalMove (new Vector3 (-6000, 0, 0), .8f);
	}
	//セーブ//
	public void Save(){
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
		{
			string key = string.Format("flag{0:D3}", i);
			// Each flag is stored as 1 or 0 under the same flag000-style keys that the title
			// screen reads back.
			PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
		}
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
		// The save confirmation appears only after every flag has been written.
		seikou.SetActive (true);
	}
	public void OnBBSgoto()
	{
		// Hands an external page to the system browser or handler.
		Application.OpenURL ("https://game-bbs.net/bbs/forum/907/");
	}
	//acc
	public void FollowTwitter(){
		Application.OpenURL("http://mobile.twitter.com/ExampleStudio");
	}
	public void FollowGoogle(){
		Application.OpenURL("http://plus.google.com/+ExampleStudio");
	}
	public void GamesApp(){
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}

}
