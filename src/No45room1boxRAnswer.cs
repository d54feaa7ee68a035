/*
 * A four-button puzzle in which each click plays sound 3 and steps that button through seven
 * sprite states, COLOR0 to COLOR6. AnswerButton succeeds only for COLOR4, COLOR5, COLOR3, COLOR6,
 * and only while FlagManager flag 109 is set. Success plays sound 4 and moves PanelRooms to x
 * -37500; otherwise sound 5 plays.
 */
using UnityEngine;
using UnityEngine.UI;

public class No45room1boxRAnswer : MonoBehaviour {

	public GameObject PanelRooms;

	// 色の番号
	public const int COLOR0 = 0;		// 猫0
	public const int COLOR1 = 1;		// 猫1
	public const int COLOR2 = 2;		// 猫2
	public const int COLOR3 = 3;		// 猫3
	public const int COLOR4 = 4;		// 猫1と0
	public const int COLOR5 = 5;		// 猫1と3
	public const int COLOR6 = 6;		// 無し
	

	// ボタンのゲームオブジェクト
	public GameObject[] boxButton = new GameObject[4];	
	
	// ボックスのスプライト
	public Sprite[] boxPicture = new Sprite[7];
	
	
	// 現在のスプライトの番号
	private int[] buttonNumber = new int[4];

	// スプライトの初期値
	void Start () {
		buttonNumber [0] =COLOR0;	// 猫0
		buttonNumber [1] =COLOR0;	// 猫0
		buttonNumber [2] =COLOR0;	// 猫0
		buttonNumber [3] =COLOR0;	// 猫0
		
	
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
		// 7以上だったら0に戻す
		if (COLOR6 < buttonNumber [buttonNo]) {
			// A value of 6 increments to 7, which is above COLOR6, so it wraps to COLOR0. The
			// cycle has seven steps, so boxPicture must hold seven sprites.
			buttonNumber [buttonNo] = COLOR0;
		}
		// クリックしたボタンのスプライトを変える
		boxButton[buttonNo].GetComponent<Image>().sprite=boxPicture[buttonNumber[buttonNo]];
	}
	
	// 回答ボタンを押したとき
	public void AnswerButton(){
		// スプライトの番号がこのようになっていたら遷移する
		if (buttonNumber [0] == COLOR4 &&
		    buttonNumber [1] == COLOR5 &&
		    buttonNumber [2] == COLOR3 &&
		    buttonNumber [3] == COLOR6 &&		// 無し 
		    FlagManager.Instance.flags[109]) {
			// 正解のジングル
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (4);
			
			// From the start state this takes 4 clicks on button 1, 5 on button 2, 3 on button 3
			// and 6 on button 4, plus flag 109.
			STAGE26 ();
		} else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (5);
		}
	}
	
	// 第26ステージへ行く
	private void STAGE26(){
		PanelRooms.transform.localPosition = new Vector3( -37500, 0, 0);
	}
	
}
