using UnityEngine;

public class ItemIcon : MonoBehaviour {

	// アイコンのゲームオブジェクト
	public GameObject Icon4_1;
	public GameObject Icon6_1;

    // シーンに応じてアイテム使用中アイコンを出すため
    // disabledアイコンを非アクティブにしておくための
    void Update()
    {
		// These checks only deactivate icons. Nothing here reactivates them if flag 105 or flag
		// 104 is cleared later.
		ITEM04 ();
		ITEM06 ();
    }

	// アイテムD面4発動中 ここから
	public void ITEM04 () {
		// アイテムD面4を使用中なら
		if (FlagManager.Instance.flags[105]) {
			// アイコンを非アクティブにする
			Icon4_1.SetActive (false);
		}
	}
	// アイテムD面4発動中 ここまで
	
	// アイテムF面5発動中 ここから
	public void ITEM06 () {
		// アイテムF面5を使用中なら
		if (FlagManager.Instance.flags[104]) {
			// アイコンを非アクティブにする
			Icon6_1.SetActive (false);
		}
	}
	// アイテムF面5発動中 ここまで

}
