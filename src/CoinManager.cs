/*
 * When an object tagged "Player" enters this trigger, it plays a sound and adds 75 to
 * CoinAndHeathShow's money. It then saves the new total, shows ShowText and destroys the object
 * held in destroyed.
 */
using UnityEngine;

public class CoinManager : MonoBehaviour
{

    public GameObject ShowText;
    public GameObject destroyed;
    public AudioSource coinAudio;
    CoinAndHeathShow coinAndHeathShow;

    void Start()
    {

        coinAndHeathShow = FindObjectOfType<CoinAndHeathShow>();

    }

    private void OnTriggerEnter(Collider col)
    {

        if(col.tag == "Player")
        {

            coinAudio.Play();
            coinAndHeathShow._Money += 75;
            PlayerPrefs.SetInt("Money", coinAndHeathShow._Money);
            coinAndHeathShow._MoneyText.ToString();
            ShowText.gameObject.SetActive(true);
            Destroy(destroyed);

        }

    }

}
