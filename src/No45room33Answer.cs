/*
 * A four-digit counter lock. Each click plays sound 3 and advances one button's count from 0
 * through 7, shown by the matching boxPicture sprite. AnswerButton accepts only 0, 5, 6, 3.
 * Success plays sound 4 and moves PanelRooms to x -129000; anything else plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No45room33Answer : MonoBehaviour {

	public GameObject PanelRooms;

	// 枚数の番号
	public const int NUMBER0 = 0;		// 	0枚
	public const int NUMBER1 = 1;		// 	1枚
	public const int NUMBER2 = 2;		// 	2枚
	public const int NUMBER3 = 3;		// 	3枚
	public const int NUMBER4 = 4;		// 	4枚
	public const int NUMBER5 = 5;		// 	5枚
	public const int NUMBER6 = 6;		// 	6枚
	public const int NUMBER7 = 7;		// 	7枚
	
	
	// ボタンのゲームオブジェクト
	public GameObject[] boxButton = new GameObject[4];	
	
	// ボタンのスプライト
	public Sprite[] boxPicture = new Sprite[8];


	// 現在のスプライトの番号
	private int[] buttonNumber = new int[4];

	// スプライトの初期値
	void Start () {
		buttonNumber [0] =NUMBER0;	// 0
		buttonNumber [1] =NUMBER0;	// 0
		buttonNumber [2] =NUMBER0;	// 0
		buttonNumber [3] =NUMBER0;	// 0
		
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
		// 8以上だったら0に戻す
		if (NUMBER7 < buttonNumber [buttonNo]) {
			// A count of 7 increments to 8, which is above NUMBER7, so it wraps to 0. That gives
			// eight states, and boxPicture needs eight sprites.
			buttonNumber [buttonNo] = NUMBER0;
		}
		// クリックしたボタンのスプライトを変える
		boxButton[buttonNo].GetComponent<Image>().sprite=boxPicture[buttonNumber[buttonNo]];
	}
	
	// 回答ボタンを押したとき
	public void AnswerButton(){
		// スプライトの番号がこのようになっていたら遷移する
		if (buttonNumber [0] == NUMBER0 &&
		    buttonNumber [1] == NUMBER5 &&
		    buttonNumber [2] == NUMBER6 &&
		    buttonNumber [3] == NUMBER3) {
			// 正解のジングル
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (4);
			
			// Button 1 must be left untouched or clicked a multiple of eight times. From the
			// start, buttons 2, 3 and 4 need 5, 6 and 3 clicks.
			STAGE87 ();
		} else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (5);
		}
	}
	
	// 第87ステージへ行く
	private void STAGE87(){
		PanelRooms.transform.localPosition = new Vector3( -129000, 0, 0);
	}
	
}
