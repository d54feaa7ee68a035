/*
 * Four buttons each cycle through four color states, COLOR0 to COLOR3, and a click plays sound 3
 * and updates the sprite. AnswerButton needs COLOR2, COLOR3, COLOR1, COLOR2 and FlagManager flag
 * 106. Success plays sound 4 and moves PanelRooms to x -108000; failure plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No45room3RAnswer : MonoBehaviour {

	public GameObject PanelRooms;

	// 色の番号
	public const int COLOR0 = 0;		// 黄色
	public const int COLOR1 = 1;		// 緑
	public const int COLOR2 = 2;		// 赤
	public const int COLOR3 = 3;		// 青

	// ボタンのゲームオブジェクト
	public GameObject[] boxButton = new GameObject[4];	
	
	// ボタンのスプライト
	public Sprite[] boxPicture = new Sprite[4];


	// 現在のスプライトの番号
	private int[] buttonNumber = new int[4];

	// スプライトの初期値
	void Start () {
		// Every button starts at 0, the value of COLOR0.
		buttonNumber [0] =0;	// 赤
		buttonNumber [1] =0;	// 赤
		buttonNumber [2] =0;	// 赤
		buttonNumber [3] =0;	// 赤
		
	}

	// Update is called once per frame
	void Update () {
		
	}
	
	// ボタン1をクリックしたとき
	public void PushBotton1() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (0);
	}
	
	// ボタン2をクリックしたとき
	public void PushBotton2() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (1);
	}
	
	// ボタン3をクリックしたとき
	public void PushBotton3() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (2);
	}
	
	// ボタン4をクリックしたとき
	public void PushBotton4() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (3);
	}
	
	// クリックしたボタンのスプライトを変える
	private void ChangeButtonNumber(int buttonNo){
		// クリックしたボタンの値を1を加算
		buttonNumber[buttonNo]++;
		// 4以上だったら0に戻す
		if (COLOR3 < buttonNumber [buttonNo]) {
			// A value of 3 increments to 4, which is above COLOR3, so it wraps to 0. boxPicture
			// therefore needs four sprites.
			buttonNumber [buttonNo] = COLOR0;
		}
		// クリックしたボタンのスプライトを変える
		boxButton[buttonNo].GetComponent<Image>().sprite=boxPicture[buttonNumber[buttonNo]];
	}
	
	// 回答ボタンを押したとき
	public void AnswerButton(){
		// スプライトの番号がこのようになっていたら遷移する
		if (buttonNumber [0] == COLOR2 &&
		    buttonNumber [1] == COLOR3 &&
		    buttonNumber [2] == COLOR1 &&
		    buttonNumber [3] == COLOR2
		    && FlagManager.Instance.flags[106]) {
			// 正解のジングル
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (4);
			
			// From the start, this needs 2, 3, 1 and 2 clicks on buttons 1 to 4 while flag 106 is
			// set.
			STAGE73 ();
		} else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (5);
		}
	}
	
	// 第73ステージへ行く
	private void STAGE73(){
		PanelRooms.transform.localPosition = new Vector3( -108000, 0, 0);
	}
	
}
