/*
 * Takes a screenshot and waits for it to be written. It then passes platform-specific text and a
 * link, with the image path, to SocialConnector for sharing.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class sns : MonoBehaviour
{
	private string text;
	private string URL;
	
	private string imagePath
	{
		// Matches where CaptureScreenshot writes a bare file name on mobile platforms.
		get{ return Application.persistentDataPath + "/image.png"; }
	}
	
	public void _share ()
	{
		StartCoroutine (Share ());
	}
	
	public IEnumerator Share()
	{
        ScreenCapture.CaptureScreenshot ("image.png");

        //1フレーム待たないと保存できないので待つ
        yield return new WaitForEndOfFrame();

        // Platforms other than Android and iOS leave text and URL as they were, which is null on
        // the first share.
        if (Application.platform == RuntimePlatform.Android)
        {
			text = "脱出ゲーム　桜の見える和室からの脱出";
			URL = "https://play.google.com/store/apps/details?id=com.example.roomgame";
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
   		{
			text = string.Empty;
			URL = string.Empty;
        }
        //SNSアプリと連携できるようになるまで少し待つ
        yield return new WaitForSeconds(1.0f);

        SocialConnector.Share( text, URL, imagePath );
    }

}
