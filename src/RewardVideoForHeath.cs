using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

// Attach this script to the button. The button will be automatically made interactable once ads are loaded.
[RequireComponent(typeof(Button))]
public class RewardVideoForHeath : MonoBehaviour
{
    Button m_Button;
    public Button shopButton;

    public int _HeathCurrency; 
    public AudioSource myAudio;
    public AudioSource rewardAudio;
    
    // platform-dependent store IDs
    string gameId = "YOUR_GAME_ID";

    // Define the placement to be used for the button. Also, base the button interactivity on whether or not the placement is ready.
    public string placementId = "rewardedVideo";

    void Start()
    {
        // The inspector value is only the fallback when nothing is saved yet; a saved count
        // replaces it.
        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);

        // A count of 4 disables the shop button and counts 0 to 3 enable it. Any other value
        // leaves the button as it was set in the scene.
        if(_HeathCurrency == 4)
        {
            shopButton.interactable = false;
            
        }


        if (_HeathCurrency == 3)
        {
            shopButton.interactable = true;

        }


        if (_HeathCurrency == 2)
        {
            shopButton.interactable = true;

        }


        if (_HeathCurrency == 1)
        {
            shopButton.interactable = true;

        }

        if (_HeathCurrency == 0)
        {
            shopButton.interactable = true;

        }

        m_Button = GetComponent<Button>();

        // Clicks are routed through ShowAd so the result callback runs and can grant the reward.
        if (m_Button) m_Button.onClick.AddListener(ShowAd);

    }
    
    public void NewButton()
   {
      // This path shows the ad without a result callback, so it never changes the health count.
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
        // Without this callback the result is never seen and no health is granted.
        options.resultCallback = HandleShowResult;
        Advertisement.Show(placementId, options);
    }

    public void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            // Only a finished view adds one, and the count is saved at once so it survives a
            // restart.
            _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
            _HeathCurrency ++;
            PlayerPrefs.SetInt("HeathCurrency",_HeathCurrency);
            // This repeats the check from Start, so reaching 4 disables the shop button right
            // away.
            if(_HeathCurrency == 4)
            {
                shopButton.interactable = false;
            
            }
            rewardAudio.Play();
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
