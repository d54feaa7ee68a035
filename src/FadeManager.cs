using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades the screen out, loads a scene and fades it back in. It survives scene loads, so the fade
/// goes on across the load.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager> {

	// 画面を覆う暗さ (0: 透明, 1: 真っ暗)
	public float fadeAlpha = 0;

	void Awake () {
		if (this != Instance) {
			Destroy (gameObject);
			return;
		}
		DontDestroyOnLoad (gameObject);
	}

	public void LoadLevel (string scene, float interval) {
		StartCoroutine (TransScene (scene, interval));
	}

	private IEnumerator TransScene (string scene, float interval) {
		// 暗転
		for (float time = 0; time < interval; time += Time.deltaTime) {
			fadeAlpha = time / interval;
			yield return null;
		}
		fadeAlpha = 1;
		SceneManager.LoadScene (scene);
		// 明転
		for (float time = 0; time < interval; time += Time.deltaTime) {
			fadeAlpha = 1 - time / interval;
			yield return null;
		}
		fadeAlpha = 0;
	}
}
