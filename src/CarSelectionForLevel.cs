/*
 * Shows the car chosen through CarManager by reading the shared "CarPoint" index once in Start. It
 * activates the matching one of seven car objects and hides the others. It only reads the key and
 * never writes it, so the choice changes only where the key is saved.
 */
using UnityEngine;

public class CarSelectionForLevel : MonoBehaviour
{

    /// <summary>
    /// Holds the index read from "CarPoint". The inspector value is the fallback when nothing has
    /// been saved; for example, setting it to 1 shows _Car01 on a first run.
    /// </summary>
    public int _CarPoint;
    /// <summary>
    /// _Car01 to _Car07 match indexes 1 to 7. All need assigning, since every branch touches all
    /// seven.
    /// </summary>
    public GameObject _Car01;
    public GameObject _Car02;
    public GameObject _Car03;
    public GameObject _Car04;
    public GameObject _Car05;
    public GameObject _Car06;
    public GameObject _Car07;

    void Start()
    {
        // Read only here, so a later change to the saved key does not update the cars while this
        // scene runs.
        _CarPoint = PlayerPrefs.GetInt("CarPoint", _CarPoint);

        // An index outside 1 to 7 matches no branch and leaves every car in its scene state; a
        // saved 9, for example, changes nothing.
        if (_CarPoint == 1)
        {

            _Car01.gameObject.SetActive(true);
            _Car02.gameObject.SetActive(false);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);


        }

        if (_CarPoint == 2)
        {

            _Car01.gameObject.SetActive(false);
            _Car02.gameObject.SetActive(true);
            _Car03.gameObject.SetActive(false);
            _Car04.gameObject.SetActive(false);
            _Car05.gameObject.SetActive(false);
            _Car06.gameObject.SetActive(false);
            _Car07.gameObject.SetActive(false);


        }

        if (_CarPoint == 3)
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
}
