/*
 * Mirrors the saved "Money" and "HeathCurrency" values on screen every frame. Update shows one to
 * four indicator objects for counts 1 to 4, switches to _Reset_2 at 0, and writes the money into
 * two text fields. It then rereads both keys, so values saved elsewhere, such as by CoinManager,
 * appear on the following frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinAndHeathShow : MonoBehaviour
{

    /// <summary>
    /// CoinManager also raises this field directly and then saves it. The reread at the end of
    /// Update replaces the field with the saved value.
    /// </summary>
    public int _Money;
    public Text _MoneyText;
    public Text _MoneyTextMenu;

    public int _HeathCurrency;

    public GameObject _Heath_1;
    public GameObject _Heath_2;
    public GameObject _Heath_3;
    public GameObject _Heath_4;

    public GameObject _Reset_1;
    public GameObject _Reset_2;
    
    void Start()
    {

        _Money = PlayerPrefs.GetInt("Money", _Money);
        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
        
    }

    
    void Update()
    {

        // Counts above 4 or below 0 match no branch and leave the indicators as they were.
        if(_HeathCurrency == 1)
        {

            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(false);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

        }

        // Only the 0 case touches _Reset_1 and _Reset_2; other counts leave them as last set.
        if (_HeathCurrency == 0)
        {

            _Reset_2.gameObject.SetActive(true);
            _Reset_1.gameObject.SetActive(false);
            _Heath_1.gameObject.SetActive(false);
            _Heath_2.gameObject.SetActive(false);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

        }

        if (_HeathCurrency == 2)
        {

            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(false);
            _Heath_4.gameObject.SetActive(false);

        }

        if (_HeathCurrency == 3)
        {

            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(true);
            _Heath_4.gameObject.SetActive(false);

        }

        if (_HeathCurrency == 4)
        {

            _Heath_1.gameObject.SetActive(true);
            _Heath_2.gameObject.SetActive(true);
            _Heath_3.gameObject.SetActive(true);
            _Heath_4.gameObject.SetActive(true);

        }

        // Shows the value read on the previous frame, or in Start on the first frame.
        _MoneyText.text = _Money.ToString();
        _MoneyTextMenu.text = _Money.ToString();

        _Money = PlayerPrefs.GetInt("Money", _Money);
        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);

    }
}
