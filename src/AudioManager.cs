using UnityEngine;

/// <summary>
/// Plays the game's sound effects by number through its AudioSource and survives scene loads.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager> {

	// 効果音 (0-32)
	public AudioClip[] seClips;

	void Awake () {
		if (this != Instance) {
			Destroy (gameObject);
			return;
		}
		DontDestroyOnLoad (gameObject);
	}

	public void PlaySE (int no) {
		GetComponent<AudioSource> ().PlayOneShot (seClips [no]);
	}
}
