/*
 * Decides at Start, from the saved "LevelNumber", whether _JustGo replaces _GoAndReward;
 * GoAndReward saves 28 as that value.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndForLevel_28 : MonoBehaviour {
    public int _LevelNumber;
    public GameObject _GoAndReward;
    public GameObject _JustGo;

    
	// Use this for initialization
	void Start () {
        // Falls back to the inspector value when no level is saved; a saved 28 or more swaps the
        // objects.
        _LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);
        if(_LevelNumber >= 28)
        {
            _GoAndReward.gameObject.SetActive(false);
            _JustGo.gameObject.SetActive(true);
        }
    }
    
	
    public void GoAndReward()
    {
         _LevelNumber = 28;
        PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
        
    }
}
