using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// When flag 119 is set, hides mo1 after one second. After three seconds it clears the flag and
/// moves the room panel to x=-114000.
/// </summary>
public class No45Amime2 : MonoBehaviour
{
	//部分別
	public GameObject PanelRooms;
	public GameObject mo1;

	void Start(){
	}
	public void Anime2No45()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [119]) {
			Invoke ("m1",1);
			Invoke ("m2",3);
		}

	}
	//部分
	void m1(){
		mo1.SetActive (false);
	}
	void m2(){
		SingletonMonoBehaviour<FlagManager>.Instance.flags [119] = false;
		PanelRooms.transform.localPosition = new Vector3( -114000, 0, 0 );
	}
}
