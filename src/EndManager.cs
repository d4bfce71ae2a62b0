using UnityEngine;

public class EndManager : MonoBehaviour {
    public GameObject _EndMenuManager, _UIMenu, _Dashboard;
    public Animator myAnim;
    public int _Money, _HeathCurrency;

	// Use this for initialization
	void Start () {
         _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
         _Money = PlayerPrefs.GetInt("Money",_Money);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Entering the finish trigger saves health plus one and the money as saved, then swaps
    /// the driving interface for the end menu.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if(col.tag == "Player")
        {
            _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
            _Money = PlayerPrefs.GetInt("Money", _Money);
            _HeathCurrency += 1;
            PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
            PlayerPrefs.SetInt("Money", _Money);
            _EndMenuManager.gameObject.SetActive(true);
            _UIMenu.gameObject.SetActive(false);
            _Dashboard.gameObject.SetActive(false);
            myAnim.SetBool("Go", true);
            
        }
    }
    /// <summary>
    /// Leaving undoes the entry: health minus one and the driving interface back, so entering then
    /// leaving nets zero, e.g. 5 to 6 to 5.
    /// </summary>
    void OnTriggerExit(Collider col)
    {
        if(col.tag == "Player")
        {
            _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
            _HeathCurrency -= 1;
            PlayerPrefs.SetInt("HeathCurrency", _HeathCurrency);
            _EndMenuManager.gameObject.SetActive(false);
            _UIMenu.gameObject.SetActive(true);
            _Dashboard.gameObject.SetActive(true);
            myAnim.SetBool("Go", false);
        }
    }
}
