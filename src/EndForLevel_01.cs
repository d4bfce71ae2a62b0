/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 1 or more. GoAndReward()
 * records 1 under that key.
 */
using UnityEngine;

public class EndForLevel_01 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        // Below 1, neither object is changed.
        if (_LevelNumber >= 1)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }

    public void GoAndReward()
    {

        _LevelNumber = 1;

        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
