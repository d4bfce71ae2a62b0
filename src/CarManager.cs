/*
 * Keeps one of seven car objects active and remembers which one across sessions. Start reads the
 * saved "CarPoint" index and activates the matching car. Each _SelectCarNN method sets the index,
 * plays myAudio, activates its car while hiding the other six, and saves the index under the same
 * key. CarSelectionForLevel reads that key too, so a choice made here decides which car it shows.
 */
using UnityEngine;

public class CarManager : MonoBehaviour
{

    /// <summary>
    /// Index 1 to 7 of the active car. Its inspector value is the fallback when no "CarPoint" key
    /// has been saved yet.
    /// </summary>
    public int _CarPoint;
    /// <summary>
    /// _Car01 to _Car07 match indexes 1 to 7. All seven must be assigned, since every branch and
    /// select method calls SetActive on each one.
    /// </summary>
    public GameObject _Car01;
    public GameObject _Car02;
    public GameObject _Car03;
    public GameObject _Car04;
    public GameObject _Car05;
    public GameObject _Car06;
    public GameObject _Car07;
    /// <summary>
    /// Played on each selection but not in Start, so restoring the saved car makes no sound.
    /// </summary>
    public AudioSource myAudio;

    void Start()
    {
        
        // Falls back to the current field value when the key is missing. For example, a stored 3
        // leads to the third branch below, which leaves only _Car03 active.
        _CarPoint = PlayerPrefs.GetInt("CarPoint", _CarPoint);

        // The branches are separate ifs, but their values exclude each other, so at most one runs.
        // An index outside 1 to 7 matches none, and all cars keep their scene states.
        if(_CarPoint == 1)
        {

            _Car01.gameObject.SetActive(true);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);

        }

       if(_CarPoint == 2)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(true);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);

        }

        if(_CarPoint == 3)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(true);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);

        }

        if (_CarPoint == 4)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(true);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);

        }

        if (_CarPoint == 5)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(true);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);

        }

        if (_CarPoint == 6)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(true);
            _Car07.gameObject.SetActive(false);

        }

        if (_CarPoint == 7)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(true);

        }


    }

    
    void Update()
    {

      

    }

    /// <summary>
    /// Sets index 1, plays the sound, shows _Car01 and hides the rest, then saves the index so the
    /// next Start restores this car.
    /// </summary>
    public void _SelectCar01()
    {

        _CarPoint = 1;
        myAudio.Play();
        _Car01.gameObject.SetActive(true);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(false);
        // The index is written only after the objects are switched, so reloading through Start
        // reproduces the state just shown.
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 2 and _Car02.
    /// </summary>
    public void _SelectCar02()
    {

        _CarPoint = 2;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(true);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(false);
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 3 and _Car03.
    /// </summary>
    public void _SelectCar03()
    {

        _CarPoint = 3;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(true);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(false);
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 4 and _Car04.
    /// </summary>
    public void _SelectCar04()
    {

        _CarPoint = 4;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(true);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(false);
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 5 and _Car05.
    /// </summary>
    public void _SelectCar05()
    {

        _CarPoint = 5;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(true);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(false); 
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 6 and _Car06.
    /// </summary>
    public void _SelectCar06()
    {

        _CarPoint = 6;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(true);
        _Car07.gameObject.SetActive(false);
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }

    /// <summary>
    /// Same steps as _SelectCar01, with index 7 and _Car07.
    /// </summary>
    public void _SelectCar07()
    {

        _CarPoint = 7;
        myAudio.Play();
        _Car01.gameObject.SetActive(false);
        _Car02.gameObject.SetActive(false);
        _Car03.gameObject.SetActive(false);
        _Car04.gameObject.SetActive(false);
        _Car05.gameObject.SetActive(false);
        _Car06.gameObject.SetActive(false);
        _Car07.gameObject.SetActive(true);
        PlayerPrefs.SetInt("CarPoint", _CarPoint);

    }


}
