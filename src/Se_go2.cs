using UnityEngine;

/// <summary>
/// Behaves the same as Se_go, under the method name Sego2.
/// </summary>
public class Se_go2 : MonoBehaviour {
	
	public int noSE;
	
	public void Sego2(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
	}
}
