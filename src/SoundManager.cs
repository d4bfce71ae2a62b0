/*
 * Keeps two saved 0/1 switches, one for background music and one for sound effects, and shows each
 * one through a pair of toggle objects and a sound object. Start loads both switches from
 * PlayerPrefs. Update applies them again every frame. Each of the four public handlers plays a
 * click sound, flips one switch and saves it at once.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{

    /// <summary>
    /// A value of 1 shows _BGMOff and deactivates _BGMSound, 0 does the reverse, and any other
    /// value leaves the objects as they are in Update.
    /// </summary>
    public int _BGM;
    /// <summary>
    /// Uses the same 0/1 encoding as _BGM, driving _SoundGame and the effect toggle pair.
    /// </summary>
    public int _SoundEffect;
   

    public GameObject _BGMOn;
    public GameObject _BGMOff; 

    public GameObject _SoundEffectOn;
    public GameObject _SoundEffectOff; 

    public AudioSource myAudio;

    public GameObject _SoundGame;
    public GameObject _BGMSound;

    
    // Start is called before the first frame update
    void Start()
    {
        // When no key is stored yet, GetInt returns the inspector value, so that value is the
        // first-run default.
        _BGM = PlayerPrefs.GetInt("_BGM",_BGM);

        _SoundEffect = PlayerPrefs.GetInt("_SoundEffect",_SoundEffect);
   
    }

    // Update is called once per frame
    void Update()
    {
        // Because this runs every frame, an object toggled from elsewhere is set back to match the
        // switch on the next frame.
        if (_BGM == 1)
        {
            _BGMOn.gameObject.SetActive(false); 
            _BGMOff.gameObject.SetActive(true);
            _BGMSound.gameObject.SetActive(false);
        }

        if (_BGM == 0)
        {
            _BGMOn.gameObject.SetActive(true); 
            _BGMOff.gameObject.SetActive(false);
            _BGMSound.gameObject.SetActive(true);
        }

        if (_SoundEffect == 1)
        {
            _SoundEffectOn.gameObject.SetActive(false);  
            _SoundEffectOff.gameObject.SetActive(true); 
            _SoundGame.gameObject.SetActive(false);
        }

        if (_SoundEffect == 0)
        {
            _SoundEffectOn.gameObject.SetActive(true);  
            _SoundEffectOff.gameObject.SetActive(false); 
            _SoundGame.gameObject.SetActive(true);
        }
    }

    public void BgmOn()
    {
       myAudio.Play();
       _BGMOn.gameObject.SetActive(false); 
       _BGMOff.gameObject.SetActive(true); 

       // The switch is saved at once so Start reads the same choice back under this key after a
       // reload.
       _BGM = 1;
       PlayerPrefs.SetInt("_BGM",_BGM); 

       _BGMSound.gameObject.SetActive(false);
    }

    public void BgmOff()
    {
       myAudio.Play();
       _BGMOn.gameObject.SetActive(true); 
       _BGMOff.gameObject.SetActive(false); 

       _BGM = 0;
       PlayerPrefs.SetInt("_BGM",_BGM);

       _BGMSound.gameObject.SetActive(true); 
    }


    public void SoundEffectOn()
    {
       myAudio.Play();           
       _SoundEffectOn.gameObject.SetActive(false); 
       _SoundEffectOff.gameObject.SetActive(true); 

       _SoundEffect = 1;
       PlayerPrefs.SetInt("_SoundEffect",_SoundEffect);   

       _SoundGame.gameObject.SetActive(false);
    }

     public void SoundEffectOff()
    {
        myAudio.Play();
        _SoundEffectOn.gameObject.SetActive(true); 
        _SoundEffectOff.gameObject.SetActive(false); 

        _SoundEffect = 0;
        PlayerPrefs.SetInt("_SoundEffect",_SoundEffect);   

        _SoundGame.gameObject.SetActive(true);
    }
}
