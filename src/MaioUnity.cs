/*
 * Wires up video ads. Start subscribes logging handlers to the Maio SDK events and then starts the
 * SDK with MEDIA_ID; each handler also sets FlagManager flag 150. MoviePlay and MoviePlayEnding
 * use Maio when it can show an ad and the system language is Japanese. Otherwise they fall back to
 * Unity Ads when it is ready, and they do nothing if neither is available. Only MoviePlay sets
 * flag 150 itself. Update drains _mainQueue, running queued actions on the main thread.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public class MaioUnity : MonoBehaviour {

	public const string MEDIA_ID = "YOUR_MAIO_MEDIA_ID";
	private readonly Queue<System.Action> _mainQueue = new Queue<System.Action>();
	
	// アウトストリーム動画再生完了時に送られるイベント変数
	private static Maio.FinishedAdEventHandler finishedAdHandler;
	// アウトストリーム動画再生クリック時に送られるイベント変数
	private static Maio.ClickedAdEventHandler clickedAdHandler;
	// アウトストリーム動画を閉じたときに送られるイベント変数
	private static Maio.ClosedAdEventHandler closedAdHandler;
	// SDK取得失敗時に送られるイベント変数
	private static Maio.FailedEventHandler failedHandler;

	private void Start () {
		// アウトストリーム動画再生完了時に送られるイベント
		Maio.OnFinishedAd += (zoneId, playtime, skipped, rewardParam) => {
			// ログ開始
			Debug.LogFormat ("Maio.OnFinishedAd('{0}', {1}, {2}, '{3}')", zoneId, playtime, skipped, rewardParam);
			if (!skipped) {			// 報酬あり	[modef rewardParam]報酬IDを指定する文字数255文字まで
				FlagManager.Instance.flags[150]=true;
			} else {				// 報酬なし
				FlagManager.Instance.flags[150]=true;
			}
		};

		// アウトストリーム動画再生クリック時
		Maio.OnClickedAd += (zoneId) => {
			Debug.LogFormat ("Maio.OnClickedAd('{0}')", zoneId);
			FlagManager.Instance.flags[150]=true;
		};

		// アウトストリーム動画を閉じたときに送られるイベント
		Maio.OnClosedAd += (zoneId) => {
			Debug.LogFormat ("Maio.OnClosedAd('{0}')", zoneId);
			FlagManager.Instance.flags[150]=true;
		};


		// 広告を取得できなかったときに送られるイベント
		Maio.OnFailed += (zoneId, reason) => {
			// zoneId can be null here, so it is printed as the word null instead of a quoted id.
			Debug.LogFormat ("Maio.OnFailed({0}, {1})", zoneId == null ? "null" : ("'" + zoneId + "'"), reason);
			FlagManager.Instance.flags[150]=true;
		};

		// メディアIDを指定して動画再生の準備を開始する(SDK取得動画のメディアIDを設定して下さい)
		Maio.Start (MEDIA_ID);
	}

	// アップデート
	private void Update () {
		// Count is read outside the lock, so actions added while the loop runs are still handled
		// in the same frame.
		while (_mainQueue.Count > 0) {
			System.Action action;
			// Only the Dequeue is locked. The action runs after the lock is released, so a slow
			// action does not hold the queue.
			lock (_mainQueue) {
				action = _mainQueue.Dequeue();
			}
			action();
		}
	}

	public void MoviePlay(){
		if (Maio.CanShow () && Application.systemLanguage == SystemLanguage.Japanese) {
			FlagManager.Instance.flags[150]=true;
			Maio.Show ();
		} else if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
			FlagManager.Instance.flags[150]=true;
			UnityEngine.Advertisements.Advertisement.Show ();
		} 
	}

	public void MoviePlayEnding(){
		if (Maio.CanShow () && Application.systemLanguage == SystemLanguage.Japanese) {
			Maio.Show ();
		} else if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
			UnityEngine.Advertisements.Advertisement.Show ();
		} 
	}

}
