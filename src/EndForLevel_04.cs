/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 4 or more. GoAndReward()
 * records 4 under that key.
 */
using UnityEngine;

public class EndForLevel_04 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        // Below 4, for example at a saved 3, neither object is changed.
        if (_LevelNumber >= 4)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }

    public void GoAndReward()
    {

        _LevelNumber = 4;

        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
