/*
 * Handlers for UI events: scene loading, Play Games sign-in and leaderboard display, quitting,
 * store rating, opening URLs, one-shot sounds and pausing. GoToScene runs the load coroutine,
 * which waits for the cross ad to close, shows the loading screen and starts an async level load.
 * Pause and Resume share lastTimeScale.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using System.Collections;

public class UIFunctions : MonoBehaviour
{
    IEnumerator scene;

    public GameObject loadingScreen;
    private AsyncOperation async = null; 

    private AudioSource audioSource;

    public GameObject crossAd;
    private float lastTimeScale = 1f;

    // Use this for initialization
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }
    
    public void GoToScene(string sceneName)
    {
        // The scene field is never cleared, so only the first call on this instance starts a load.
        if(scene == null)
        {
            scene = load(sceneName);
            StartCoroutine(scene);
        }
    }

    public void OpenLeaderboard()
     {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Gplay.UploadScore();
                GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI(GPGSIds.leaderboard_high_score);
            }
            else
            {
                Debug.Log("gagal login");
            }
        });
    }

    public void Login()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("sukses login");
            }
            else
            {
                Debug.Log("gagal login");
            }
        });
    }

    IEnumerator load(string sName)
    {
        if(crossAd != null)
        {
            // Checks once per frame until the cross ad is hidden, so loading never starts while it
            // shows.
            while(crossAd.activeSelf)
            {
                yield return null;
            }
        }

        if (loadingScreen != null)
        {
            loadingScreen.SetActive(true);
        }

        async = Application.LoadLevelAsync(sName);
        // Time scale carries over between scenes, so this keeps a paused game from arriving
        // frozen.
        Time.timeScale = 1;

        Debug.Log("done");
        yield return async;
    }

    public void klikExit()
    {
        Application.Quit();
    }


    public void PlayOneSound(AudioClip clip)
    {
        // audioSource is set in Start and is null if this object has no AudioSource.
        audioSource.PlayOneShot(clip);

    }
    
    public void Rate()
    {
        Application.OpenURL("market://details?id=" + Application.bundleIdentifier);
    }

    public void OpenURL(string URL)
    {
        Application.OpenURL(URL);
    }
    
    public void Pause()
    {
        // Keeps a second Pause from saving 0, which would leave Resume frozen.
        if(Time.timeScale != 0)
        {
            lastTimeScale = Time.timeScale;
        }
        Time.timeScale = 0;
    }

    public void Resume()
    {
        Time.timeScale = lastTimeScale;
    }
}
