/*
 * Plays this object's audio on load unless flag 149 marks music as switched off.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour {
	
	void Start () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [149]) {
			//BGMを消す
			GetComponent<AudioSource>().Stop();
		}
		else{
			GetComponent<AudioSource>().Play();
		}
	}
}
