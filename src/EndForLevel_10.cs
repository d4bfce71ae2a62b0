/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 10 or more. GoAndReward()
 * records 10 under that same key.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class EndForLevel_10 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        // Below 10, for example at a saved 9, neither object is changed at all.
        if (_LevelNumber >= 10)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }


    public void GoAndReward()
    {

        _LevelNumber = 10;

        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
