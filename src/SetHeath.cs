using UnityEngine;

public class SetHeath : MonoBehaviour
{
    public int _HeathCurrency;
    public float  destoryTime;
    // Start is called before the first frame update
    void Start()
    {

        // This reads the same saved key that the ad reward uses, so pickups and ads add to one
        // shared count.
        _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
        // An uncollected pickup removes itself after destoryTime seconds.
        Destroy(gameObject,destoryTime); 
    }

    private void OnTriggerEnter(Collider col)
    {
        if(col.tag == "Player")
        { 
            _HeathCurrency = PlayerPrefs.GetInt("HeathCurrency", _HeathCurrency);
            _HeathCurrency ++;
            PlayerPrefs.SetInt("HeathCurrency",_HeathCurrency); 
            Destroy(gameObject);
   
        }
    }
}
