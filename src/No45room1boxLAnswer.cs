/*
 * A nine-button black and white puzzle. Each click plays sound effect 3, flips that button between
 * COLOR0 and COLOR1, and swaps its Image sprite from boxPicture. AnswerButton checks all nine
 * values against a fixed pattern. A match plays sound 4 and shifts PanelRooms to x -27000;
 * anything else plays sound 5. buttonNumber is used as an index into boxPicture, so boxButton
 * needs nine objects with Image components and boxPicture needs two sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class No45room1boxLAnswer : MonoBehaviour {

	public GameObject PanelRooms;

	// 色の番号
	public const int COLOR0 = 0;	// 黒
	public const int COLOR1 = 1;	// 白

	// ボタンのゲームオブジェクト
	public GameObject[] boxButton = new GameObject[9];	

	// ボックスのスプライト
	public Sprite[] boxPicture = new Sprite[2];


	// 現在のスプライトの番号
	private int[] buttonNumber = new int[9];

	// Use this for initialization
	void Start () {
		// スプライトの初期値
		buttonNumber [0] =COLOR0;	// 黒
		// Start resets only the numbers, not the sprites, so the buttons should first show
		// boxPicture[0] to match.
		buttonNumber [1] =COLOR0;	// 黒
		buttonNumber [2] =COLOR0;	// 黒
		buttonNumber [3] =COLOR0;	// 黒
		buttonNumber [4] =COLOR0;	// 黒
		buttonNumber [5] =COLOR0;	// 黒
		buttonNumber [6] =COLOR0;	// 黒
		buttonNumber [7] =COLOR0;	// 黒
		buttonNumber [8] =COLOR0;	// 黒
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
	
	// ボタン5をクリックしたとき
	public void PushBotton5() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (4);
	}
	
	// ボタン6をクリックしたとき
	public void PushBotton6() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (5);
	}
	
	// ボタン7をクリックしたとき
	public void PushBotton7() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (6);
	}
	
	// ボタン8をクリックしたとき
	public void PushBotton8() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (7);
	}
	
	// ボタン9をクリックしたとき
	public void PushBotton9() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (3);
		// ボタンの値を加算
		ChangeButtonNumber (8);
	}

	// クリックしたボタンのスプライトを変える
	private void ChangeButtonNumber(int buttonNo){
		// クリックしたボタンの値を1を加算
		buttonNumber[buttonNo]++;
		// 2以上だったら0に戻す
		if (COLOR1 < buttonNumber [buttonNo]) {
			// With two colors the counter cycles 0, 1, 0. From 1 the increment gives 2, which is
			// above COLOR1, so it wraps to COLOR0.
			buttonNumber [buttonNo] = COLOR0;
		}
		// クリックしたボタンのスプライトを変える
		boxButton[buttonNo].GetComponent<Image>().sprite=boxPicture[buttonNumber[buttonNo]];
	}

	// 回答ボタンを押したとき
	public void AnswerButton(){
		// スプライトの番号がこのようになっていたら遷移する
		if (buttonNumber [0] == COLOR0 &&
		    buttonNumber [1] == COLOR1 &&
		    buttonNumber [2] == COLOR1 &&
		    buttonNumber [3] == COLOR1 &&
		    buttonNumber [4] == COLOR1 &&
		    buttonNumber [5] == COLOR1 &&
		    buttonNumber [6] == COLOR1 &&
		    buttonNumber [7] == COLOR0 &&
		    buttonNumber [8] == COLOR0) {
			// 正解のジングル
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (4);

			// From the start state, buttons 2 to 7 need an odd number of clicks and buttons 1, 8
			// and 9 an even number. For example, one click each on buttons 2 through 7 solves it.
			STAGE19 ();
		} else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE (5);
		}
	}

	// 第19ステージへ行く
	private void STAGE19(){
		// Setting localPosition moves the panel at once, with no tween.
		PanelRooms.transform.localPosition = new Vector3( -27000, 0, 0);
	}

}
