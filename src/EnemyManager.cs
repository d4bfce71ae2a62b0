/*
 * When an object tagged "Player" enters this trigger, one is taken from the saved "HeathCurrency"
 * and _GameOverPanel is shown.
 */
using UnityEngine;

public class EnemyManager : MonoBehaviour {
    public GameObject _GameOverPanel;
    int _HeathCurrency;
	// Use this for initialization
	void Start () {
        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
	}
	
    void OnTriggerEnter(Collider col)
    {
        if(col.tag == "Player")
        {
            // Re-reads the stored value so any change saved since Start is counted before
            // subtracting.
            _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
            _HeathCurrency -= 1;
            
            PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
            
            _GameOverPanel.gameObject.SetActive(true);
        }
    }
}
