using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;


/// <summary>
/// When flag 108 is set, hides mo1 and mo2 two seconds apart, then moves the room panel and shows
/// both objects again.
/// </summary>
public class No45Amime1 : MonoBehaviour
{
	//部分別
	public GameObject PanelRooms;
	public GameObject mo1;
	public GameObject mo2;

	void Start(){
	}
	public void Amime1()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [108]) {
			// Invoke finds the methods by name, so renaming m1 to m3 silently breaks the sequence.
			Invoke ("m1",2);
			Invoke ("m2",4);
			Invoke ("m3",6);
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
		PanelRooms.transform.localPosition = new Vector3( -18000, 0, 0 );
		mo1.SetActive (true);
		mo2.SetActive (true);

		SingletonMonoBehaviour<FlagManager>.Instance.flags [108] = false;
	}
}
