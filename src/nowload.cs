using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides the object named "NowLoading" once Del_time seconds have passed since this component
/// started.
/// </summary>
public class nowload : MonoBehaviour {
	
	private GameObject loadingImg;
	
	//何秒後に出る
	public float Del_time;
	
	//時間計測
	private float time = 0f;
	
	// Use this for initialization
	void Start () {
		loadingImg = GameObject.Find ("NowLoading");
	}
	
	// Update is called once per frame
	void Update () {
		time = time + Time.deltaTime;
		
		if (time > Del_time) {
			loadingImg.SetActive(false);
		}
	}
}
