/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 20 or more. GoAndReward()
 * records 20 under that same key.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class EndForLevel_20 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        if (_LevelNumber >= 20)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }


    public void GoAndReward()
    {

        _LevelNumber = 20;

        // Written without any comparison, so a saved 23 drops back to 20.
        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
