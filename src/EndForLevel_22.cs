/*
 * Hides _GoAndReward and shows _JustGo once the saved "LevelNumber" is 22 or more. GoAndReward()
 * records 22 under that key.
 */
using UnityEngine;

public class EndForLevel_22 : MonoBehaviour
{

    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    void Start()
    {

        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

        // Below 22, for example at a saved 21, neither object is changed.
        if (_LevelNumber >= 22)
        {

            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }

    public void GoAndReward()
    {

        _LevelNumber = 22;

        PlayerPrefs.SetInt("LevelNumber", _LevelNumber);

    }

}
