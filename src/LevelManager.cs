/*
 * Handles button actions that each play a shared click sound. Most open an external web page with
 * Application.OpenURL, one quits the application, and one loads a scene by name. Each handler
 * calls myAudio.Play after its main action, so myAudio must be assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class LevelManager : MonoBehaviour
{
    /// <summary>
    /// GameManager also plays this same source from its purchase methods and OneJoooooon.
    /// </summary>
    public AudioSource myAudio;
    void Start()
    {
        
    }

    void Update()
    {
       
    }

    public void Instagram()
    {
        Application.OpenURL("https://www.instagram.com/examplestudio/?hl=en");
        myAudio.Play();
    }

    public void Telegram()
    {
        Application.OpenURL("https://t.me/ExampleStudio");
        myAudio.Play();
    }
    
    public void Facebook()
    {
        
        Application.OpenURL("https://www.facebook.com/examplestudio");
        myAudio.Play();
    }

    public void Twitter()
    {
        Application.OpenURL("https://twitter.com/ExampleStudio");
        myAudio.Play();
    }

    /// <summary>
    /// Application.Quit has no effect in the Editor, so there only the sound plays.
    /// </summary>
    public void ExitGame()
    {
        Application.Quit();
        myAudio.Play();
    }

    /// <summary>
    /// Sets Time.timeScale back to 1 before loading. The time scale is global and survives scene
    /// loads, so a scene paused at 0 would otherwise stay paused after loading.
    /// </summary>
    public void LoadScene(string sceneName)
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(sceneName);
        myAudio.Play();
    }

    public void Roadster()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.roadster");
        myAudio.Play();
    }

    public void Freeoffroad()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.freeoffroaddesert");
        myAudio.Play();
    }
    public void PelvevioGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
        myAudio.Play();
    }

    public void UncleParking()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.uncleparking");
        myAudio.Play();
    }

    public void SupportMe()
    {
        Application.OpenURL("https://payping.ir/ExampleStudio");
        myAudio.Play();
    }

    public void Plight()
    {
        Application.OpenURL("https://cafebazaar.ir/app/ir.examplestudio.plight/");
        myAudio.Play();
    }

    public void PlightDemo()
    {
        Application.OpenURL("https://cafebazaar.ir/app/ir.examplestudio.demoplight/?l=fa");
        myAudio.Play();
    }

}
