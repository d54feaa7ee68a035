/*
 * Shows or hides ten item icons every frame from FlagManager flags. Icon n (1 to 10) is active
 * only while flag n is set and flag n+20 is clear. The ten private checks share that one pattern,
 * and Update runs them in a fixed order. Any flag change made elsewhere therefore shows on the
 * next frame.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour {

	public GameObject Item1;
	public GameObject Item2;
	public GameObject Item3;
	public GameObject Item4;
	public GameObject Item5;
	public GameObject Item6;
	public GameObject Item7;
	public GameObject Item8;
	public GameObject Item9;
	public GameObject Item10;
	
    // 現在のシーンに応じてアクティブにしておくアイコン
    void Update () {
		// SetActive is called on every frame, so if another script toggles these objects, that
		// change is overwritten on the next Update.
		Icon1SD ();
		Icon2SD ();
		Icon3SD ();
		Icon4SD ();
		Icon5SD ();
		Icon6SD ();
		Icon7SD ();
		Icon8SD ();
		Icon9SD ();
		Icon10SD ();
	}


	// アイテムA
	private void Icon1SD () {
		// アイテムを獲得しているかつ使用していない
		if (FlagManager.Instance.flags[1]&&!FlagManager.Instance.flags[21])
        {
           // For example, flags[1] true and flags[21] false activates Item1. Once flags[21] is
           // set, Item1 hides again even though flags[1] is still true.
           Item1.SetActive (true);
        }
        else
        {
           Item1.SetActive (false);
        }
	}

	// アイテムB
	private void Icon2SD () {
		if (FlagManager.Instance.flags[2]&&!FlagManager.Instance.flags[22])
        {
			Item2.SetActive (true);
        }
        else
        {
            Item2.SetActive (false);
        }
	}
	
	// アイテムC
	private void Icon3SD () {
		if (FlagManager.Instance.flags[3]&&!FlagManager.Instance.flags[23])
        {
			Item3.SetActive (true);
        }
        else
        {
            Item3.SetActive (false);
        }
	}

	// アイテムD
	private void Icon4SD () {
		if (FlagManager.Instance.flags[4]&&!FlagManager.Instance.flags[24])
        {
			Item4.SetActive (true);
        }
        else
        {
            Item4.SetActive (false);
        }
    }

	// アイテムE
	private void Icon5SD () {
		if (FlagManager.Instance.flags[5]&&!FlagManager.Instance.flags[25])
        {
			Item5.SetActive (true);
        }
        else
        {
            Item5.SetActive (false);
        }
	}
	
	// アイテムF
	private void Icon6SD () {
		if (FlagManager.Instance.flags[6]&&!FlagManager.Instance.flags[26])
        {
			Item6.SetActive (true);
        }
        else
        {
            Item6.SetActive (false);
        }
	}
	
	// アイテムG
	private void Icon7SD () {
		if (FlagManager.Instance.flags[7]&&!FlagManager.Instance.flags[27])
        {
			Item7.SetActive (true);
        }
        else
        {
            Item7.SetActive (false);
        }
	}
	
	// アイテムH
	private void Icon8SD () {
		if (FlagManager.Instance.flags[8]&&!FlagManager.Instance.flags[28])
        {
			Item8.SetActive (true);
        }
        else
        {
            Item8.SetActive (false);
        }
	}
	
	// アイテムI
	private void Icon9SD () {
		if (FlagManager.Instance.flags[9]&&!FlagManager.Instance.flags[29])
		{
			Item9.SetActive (true);
		}
        else
        {
            Item9.SetActive (false);
        }
	}
	

	// アイテムJ
	private void Icon10SD () {
		// This pair reads flags[30], the highest index in the class, so flags must hold at least
		// 31 entries.
		if (FlagManager.Instance.flags[10]&&!FlagManager.Instance.flags[30])
        {
			Item10.SetActive (true);
        }
        else
        {
            Item10.SetActive (false);
        }
	}
}
