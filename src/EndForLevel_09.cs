/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 9 or more. GoAndReward()
 * records 9 under that key.
 */
using UnityEngine;

public class EndForLevel_09 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        // With no saved key, the inspector value of _LevelNumber decides.
        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        if (_LevelNumber >= 9)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }

    public void GoAndReward()
    {

        _LevelNumber = 9;

        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
