using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Blinks the on1 image while flag 0 marks the network as unreachable, toggling it once every
/// interval seconds. With interval 1, a full on-off cycle takes two seconds.
/// </summary>
public class NowNetwork : MonoBehaviour {
	public GameObject den1;

	private float nextTime;
	public float interval = 1;
	void Start() 
	{
		nextTime = Time.time;
		den1 = this.gameObject;
	}

	void Update()
	{
		if((Time.time > nextTime )&&(SingletonMonoBehaviour<FlagManager>.Instance.flags[0]))
		{
			GameObject.Find ("on1").GetComponent<Image> ().enabled = ! GameObject.Find ("on1").GetComponent<Image> ().enabled;
			nextTime = Time.time + interval;
		}
		}
}
