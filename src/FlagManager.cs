using UnityEngine;

/// <summary>
/// Holds every progress flag of the game (0-150) and survives scene loads. A second copy, made
/// when the title scene is loaded again, removes itself.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager> {

	public bool[] flags = new bool[151];

	void Awake () {
		if (this != Instance) {
			Destroy (gameObject);
			return;
		}
		DontDestroyOnLoad (gameObject);
	}

	//全フラグを消す
	public void ResetFlags () {
		for (int i = 0; i < flags.Length; i++) {
			flags [i] = false;
		}
	}
}
