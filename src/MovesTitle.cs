/*
 * Runs the title screen. Each frame it copies internet reachability into flag 0 and a warning
 * window. Its two buttons start room1 after a two-second fade, either fresh or with flags restored
 * from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class MovesTitle : MonoBehaviour
{
	public GameObject NetworkWindow;
	public GameObject NowLoding1;
	
	void Start(){
		NetworkWindow.SetActive (false);
		//now loading
		Destroy (NowLoding1,9.0f);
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
	//タイトル処理
	public void NewScene(){
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
		// Removes only this component, which ends the per-frame network check. The GameObject
		// stays.
		Destroy (this);
	}
		public void LoadScene(){
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);

		// Load runs after ResetFlags, so the saved values overwrite the reset ones.
		Load ();
		Destroy (this);
	}
	void Load(){
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
		{
			string key = string.Format("flag{0:D3}", i);
			// Keys run flag000, flag001 and so on. A missing key reads as 0, so any unsaved flag
			// becomes false.
			if (PlayerPrefs.GetInt(key) == 0)
				SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = false;
			else
				SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = true;
		}
	}
}
