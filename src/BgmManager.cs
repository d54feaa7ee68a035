/*
 * Plays or stops the background music, ties its volume to a slider and slides the music settings
 * window in and out. Flag 149 in the shared flag array means music is stopped. BgmPlay and BgmStop
 * keep that flag in step, and Start applies it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
	public RectTransform BgmWindow;
	public AudioSource AudioSource_BGM;
	public Slider slider3;
	void Start()
	{
		slider3.value=AudioSource_BGM.volume;
		if(!SingletonMonoBehaviour<FlagManager>.Instance.flags[149]){
			SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
		}else{
			SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
		}
	}
	public void BgmPlay()
	{
		AudioSource_BGM.Play();
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
	}

	public void BgmStop()
	{
		AudioSource_BGM.Stop();
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
	}
	public void SetVolume(float vol){//volumeはAudioSource_BGMで調整出来るのでスキップ
		AudioSource_BGM.volume=vol;
	}
	public void click_slider(){
		AudioSource_BGM.volume = slider3.value;
	}
	//Windowスライド
	public void OpenBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
		BgmWindow.DOLocalMove (new Vector3 (0, 0, 0), 1);
	}

	public void CloseBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
		// -4500 moves the window off to the left, and OpenBgmWindow's 0 moves it to the parent's
		// origin. Each move takes one second.
		BgmWindow.DOLocalMove (new Vector3 (-4500, 0, 0), 1);
	}
}
