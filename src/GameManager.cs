/*
 * Keeps the player's money and a Heath count from 0 to 4 in PlayerPrefs and shows them on the UI.
 * Each frame Update reloads both values from PlayerPrefs, clamps them, saves any clamped value,
 * and shows one icon per Heath point. At zero it shows noHeathPanel and disables the play button
 * instead. The purchase methods and OneJoooooon only change the fields and save them, and Update
 * picks up the saved values on the next frame. Purchases play the click sound from the
 * LevelManager found in Start, so the scene must contain one.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Saved under the "Money" key. Update replaces this field from PlayerPrefs every frame, so a
    /// value set only on the field is lost unless it is also saved.
    /// </summary>
    public int _Money;
    public Text _MoneyText;


    [SerializeField] public int _HeathCurrency;
    public GameObject _Heath_1;
    public GameObject _Heath_2;
    public GameObject _Heath_3;
    public GameObject _Heath_4;
    [SerializeField] public GameObject noHeathPanel;

    public Button playButtons;

    private LevelManager levelManager;

    void Start()
    {
        // This is only a default. Update overwrites it with the saved value and falls back to 4
        // only when no "HeathCurrency" key exists yet.
        _HeathCurrency = 4;
        levelManager = FindObjectOfType<LevelManager>();
    }

    void Update()
    {
        _MoneyText.text = _Money.ToString();

        var money = PlayerPrefs.GetInt("Money", _Money);
        _Money = money;

        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);

        // A value above 4 is stored back as 4. For example, buying two while at 3 saves 5, and the
        // next frame rewrites it as 4.
        if(_HeathCurrency >= 4)
        {
            _HeathCurrency = 4;
            PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
        }


        if (_HeathCurrency <= 0)
        {
            _HeathCurrency = 0;
            PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
        }

        if (_Money < 0)
        {
            _Money = 0;
            PlayerPrefs.SetInt("Money", _Money);
        }

        // After clamping the value lies between 0 and 4, so exactly one of the five branches below
        // runs.
        if (_HeathCurrency == 1)
        {
            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(false);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

            noHeathPanel.gameObject.SetActive(false);


            playButtons.interactable = true;
        }

        if (_HeathCurrency == 2)
        {
            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

            noHeathPanel.gameObject.SetActive(false);

            playButtons.interactable = true;
        }

        if (_HeathCurrency == 3)
        {
            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(true);
            _Heath_4.gameObject.SetActive(false);

            noHeathPanel.gameObject.SetActive(false);

            playButtons.interactable = true;
        }

        if (_HeathCurrency == 4)
        {
            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(true);
            _Heath_4.gameObject.SetActive(true);

            noHeathPanel.gameObject.SetActive(false);

            playButtons.interactable = true;
        }

        if (_HeathCurrency == 0)
        {
            _Heath_1.gameObject.SetActive(false);
            _Heath_2.gameObject.SetActive(false);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

            noHeathPanel.gameObject.SetActive(true);

            playButtons.interactable = false;
        }

    }
    public void BuyTwoHeath()
    {
        levelManager.myAudio.Play();

        // With less than 1000 nothing is bought, but the unchanged count is still saved.
        if (_Money >= 1000)
        {
            _HeathCurrency = _HeathCurrency + 2;
            _Money = _Money - 1000;
            PlayerPrefs.SetInt("Money", _Money);
        }
        PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
    }
    public void BuyThreeHeath()
    {
        levelManager.myAudio.Play();

        if (_Money >= 1500)
        {
            _HeathCurrency = _HeathCurrency + 3;
            _Money = _Money - 1500;
            PlayerPrefs.SetInt("Money", _Money);
        }
        PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
    }
    public void BuyFourHeath()
    {
        levelManager.myAudio.Play();

        if (_Money >= 2000)
        {
            _HeathCurrency = _HeathCurrency + 4;
            _Money = _Money - 2000;
            PlayerPrefs.SetInt("Money", _Money);
        }
        PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
    }

    /// <summary>
    /// Adds 20000 to the money with no check and saves both values.
    /// </summary>
    public void OneJoooooon()
    {
        levelManager.myAudio.Play();
        _Money = _Money + 20000;
        PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
        PlayerPrefs.SetInt("Money", _Money);

    }

}
