using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// When flag 122 is set, hides mo1 to mo4 one per second from two to five seconds. At six seconds
/// it clears the flag and moves the room panel.
/// </summary>
public class No45Amime3 : MonoBehaviour {

	//部分別
	public GameObject PanelRooms;
	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;
	public GameObject mo4;

	void Start(){
	}
	public void Anime3No45()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [122]) {
			Invoke ("m1",2);
			Invoke ("m2",3);
			Invoke ("m3",4);
			Invoke ("m4",5);
			Invoke ("m5",6);
		}

	}
	//部分
	void m1(){
		mo1.SetActive (false);
	}
	void m2(){
		mo2.SetActive (false);
	}
	void m3(){
		mo3.SetActive (false);
	}
	void m4(){
		mo4.SetActive (false);
	}
	void m5(){
		// The flag is cleared only here, so a second call before this point schedules the whole
		// sequence again.
		SingletonMonoBehaviour<FlagManager>.Instance.flags [122] = false;
		PanelRooms.transform.localPosition = new Vector3( -138000, 0, 0 );
	}
}
