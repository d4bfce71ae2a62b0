using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

// Attach this script to the button. The button will be automatically made interactable once ads are loaded.
[RequireComponent(typeof(Button))]
public class UnityAdsButton : MonoBehaviour
{
    Button m_Button;
    public int _Money;
    public AudioSource myAudio;
    
    // platform-dependent store IDs
    string gameId = "YOUR_GAME_ID";

    // Define the placement to be used for the button. Also, base the button interactivity on whether or not the placement is ready.
    public string placementId = "rewardedVideo";

    void Start()
    {
        m_Button = GetComponent<Button>();

        // Clicks go through ShowAd so the result callback can grant coins.
        if (m_Button) m_Button.onClick.AddListener(ShowAd);

        // The saved coin total replaces the inspector value when one exists.
        _Money = PlayerPrefs.GetInt("Money", _Money);

    }
    
    public void NewButton()
   {
      // This path has no result callback, so watching through it never adds coins.
      if (Advertisement.IsReady("rewardedVideo"))
         {
             Advertisement.Show ("rewardedVideo");
         }
   }

    void Update()
    {
        // React to ad readiness at every frame update.
        if (m_Button) m_Button.interactable = Advertisement.IsReady(placementId);
    }

    public void ShowAd()
    {
        myAudio.Play();
        // Then show the ad:
        ShowOptions options = new ShowOptions();
        // Without this callback a finished view would grant nothing.
        options.resultCallback = HandleShowResult;
        Advertisement.Show(placementId, options);
    }

    public void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            // Each finished view adds 75 coins, for example 100 becomes 175. The total is saved at
            // once so it survives a restart.
            _Money = PlayerPrefs.GetInt("Money", _Money);
            _Money += 75;
            PlayerPrefs.SetInt("Money",_Money);
            Debug.Log("Video completed - Offer a reward to the player");

        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("Video was skipped - Do NOT reward the player");

        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }
}
