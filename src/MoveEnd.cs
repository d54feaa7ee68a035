/*
 * Removes Cover1 six seconds after start, then mirrors network reachability into NetworkWindow and
 * flag 0 on every frame. Its buttons open external pages or fade back to the title scene.
 */
using UnityEngine;
using DG.Tweening;

public class MoveEnd : MonoBehaviour
{
    public GameObject Cover1;

    public GameObject NetworkWindow;

    void Start()
    {
        Destroy(Cover1, 6f);
    }

    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }

    public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");
    }

    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.roomgame");
    }
    public void OnTitle()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3f);
        // Both banners are destroyed in the same frame as the fade call, so both static bannerView
        // fields must be set when this runs.
        AdmobHeader.bannerView.Destroy();
        AdmobFooter.bannerView.Destroy();
    }
}
