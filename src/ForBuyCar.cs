/*
 * Runs a Unity car shop screen with seven cars. Start reads the coin balance, an ownership level
 * and the chosen car index from PlayerPrefs and rebuilds the per-car UI from them. Ownership is
 * one number: level k means cars 02 through k+1 are bought. Buy handlers deduct coins and write
 * all three keys. Selected handlers save only the chosen index and switch the CarManager car
 * objects. NextCar and _Pri handlers only move the displayed car and its panel objects, and save
 * nothing. Update re-reads the balance every frame and switches off buy buttons the balance does
 * not exceed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every per-car UI piece is a separate serialized field with a two-digit suffix naming the car
/// from 01 to 07. Each handler sets a whole group explicitly, one active object and the rest
/// inactive, rather than changing only the previous and next entries. That keeps each handler
/// independent of whatever state came before it. It also means that adding an eighth car touches
/// every group and every handler.
/// </summary>
public class ForBuyCar : MonoBehaviour
{
    /// <summary>
    /// Ownership level, kept under the "PointBuyCar" key. Level k means cars 02 through k+1 are
    /// owned. For example, 3 means 02, 03 and 04 are owned. Start handles 1 through 6. At 0 or any
    /// other value no ownership block runs, so the buy objects keep the state they were given in
    /// the scene. Buy handlers only ever raise it.
    /// </summary>
    public int _PointBuyCar = 0;
    /// <summary>
    /// Coin balance. It is read from the save in Start and at each Update, and changed only by the
    /// buy handlers in this class.
    /// </summary>
    public int _Money = 0;
    /// <summary>
    /// Index from 1 to 7 of the chosen car, kept under the "CarPoint" key. Buy handlers and
    /// Selected handlers write it, and Start reads it back to decide which car's panel, arrows and
    /// accepted mark are shown. NextCar and _Pri browsing does not change it.
    /// </summary>
    public int _CarPoint = 0;
    /// <summary>
    /// Played by every button handler in this class, including the browse arrows. It must be
    /// assigned, because each handler calls Play before changing any UI.
    /// </summary>
    public AudioSource myAudio;
    /// <summary>
    /// Loaded from and saved to the "AcceptPiont" key. The only value this class ever stores there
    /// is 1, in AcceptButton_01. Nothing here reads it after loading.
    /// </summary>
    private int AcceptPiont = 0;

    /// <summary>
    /// Buy buttons for cars 02 to 07; car 01 has none. Update reads the balance each frame and sets
    /// a button's interactable to false once the balance is at or below that car's price. No line
    /// in this class sets interactable back to true.
    /// </summary>
    [SerializeField]public Button _BuyButton02;
    public Button _BuyButton03;
    public Button _BuyButton04;
    public Button _BuyButton05;
    public Button _BuyButton06;
    public Button _BuyButton07;

    /// <summary>
    /// Purchase UI for cars 02 to 07. It is shown while a car is unowned and hidden once it is
    /// owned, both in Start's ownership blocks and in the matching buy handler.
    /// </summary>
    [SerializeField] public GameObject _BuyObject02;
    public GameObject _BuyObject03;
    public GameObject _BuyObject04;
    public GameObject _BuyObject05;
    public GameObject _BuyObject06;
    public GameObject _BuyObject07;
   
    /// <summary>
    /// Per-car objects that the choose handlers and Start's CarPoint blocks show for every car
    /// except the chosen one, and hide for the chosen car. Start's ownership blocks also show them
    /// for owned cars and hide them for unowned ones, but the CarPoint block runs later and
    /// overrides them.
    /// </summary>
    [SerializeField] public GameObject _Selected01;
    public GameObject _Selected02;
    public GameObject _Selected03;
    public GameObject _Selected04;
    public GameObject _Selected05;
    public GameObject _Selected06;
    public GameObject _Selected07;

    /// <summary>
    /// Per-car marks. Exactly one is shown after Start's CarPoint block, after a Selected handler,
    /// or after AcceptButton_01: the one for the chosen car. Buy handlers do not touch this group.
    /// </summary>
    [SerializeField] public GameObject _Accepted01;
    public GameObject _Accepted02;
    public GameObject _Accepted03;
    public GameObject _Accepted04;
    public GameObject _Accepted05;
    public GameObject _Accepted06;
    public GameObject _Accepted07;
    
    /// <summary>
    /// Per-car objects where exactly one is active at a time, matching the car currently displayed.
    /// Start's CarPoint block, the NextCar handlers and the _Pri handlers keep this group in step
    /// with _Pri and _FullButtun.
    /// </summary>
    [SerializeField] public GameObject _Next01;
    public GameObject _Next02;
    public GameObject _Next03;
    public GameObject _Next04;
    public GameObject _Next05;
    public GameObject _Next06;
    public GameObject _Next07;

   /// <summary>
   /// Same one-active rule as the _Next group. The _Pri handlers step the active index down by one,
   /// and the NextCar handlers step it up by one.
   /// </summary>
   [SerializeField] public GameObject _Pri01;
    public GameObject _Pri02;
    public GameObject _Pri03;
    public GameObject _Pri04;
    public GameObject _Pri05;
    public GameObject _Pri06;
    public GameObject _Pri07;

    /// <summary>
    /// Same one-active rule, for the displayed car's panel object. Browsing sets it together with
    /// the _Next and _Pri groups, so all three always show the same index.
    /// </summary>
    [SerializeField] public GameObject _FullButtun01;
    public GameObject _FullButtun02; 
    public GameObject _FullButtun03; 
    public GameObject _FullButtun04; 
    public GameObject _FullButtun05; 
    public GameObject _FullButtun06; 
    public GameObject _FullButtun07;

    /// <summary>
    /// Accepted images for cars 02 to 07. They are enabled when a car is owned and disabled when it
    /// is for sale. Unlike the GameObject groups, these are toggled through Image.enabled, so the
    /// GameObject stays active.
    /// </summary>
    [SerializeField] public Image _AcceptImage_02;
    public Image _AcceptImage_03;
    public Image _AcceptImage_04;
    public Image _AcceptImage_05;
    public Image _AcceptImage_06;
    public Image _AcceptImage_07;

    /// <summary>
    /// The car models shown on screen. It is found in Start, so any Selected, NextCar or _Pri
    /// handler used before Start has run, or in a scene without a CarManager, reaches a null
    /// reference. Start itself sets no car object here.
    /// </summary>
    private CarManager carManager;

    
    /// <summary>
    /// Marks car 01 as accepted, saves AcceptPiont as 1 and shows only the first accepted mark. It
    /// changes neither _CarPoint nor any CarManager car object, so on the next load Start's
    /// CarPoint block still decides which accepted mark is shown.
    /// </summary>
    public void AcceptButton_01()
    {
        AcceptPiont = 1;
        myAudio.Play();
        PlayerPrefs.SetInt("AcceptPiont", AcceptPiont);
        _Accepted01.gameObject.SetActive(true);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);
    }

    
    /// <summary>
    /// Load order matters: all four keys are read first, then the ownership block, then the
    /// CarPoint block. The later block rewrites every _Selected and _Accepted object, so for those
    /// two groups the chosen car wins. Only the _BuyObject states and the AcceptImage states from
    /// the ownership block survive.
    /// </summary>
    void Start()
    {
        // Returns the first active CarManager found, or null when the scene has none.
        carManager = FindObjectOfType<CarManager>();

        // The second argument is the fallback used when the key has never been saved, so on a
        // first run the inspector values of these fields become the starting state.
        int point_PointBuyCar = PlayerPrefs.GetInt("PointBuyCar", _PointBuyCar);
        _PointBuyCar = point_PointBuyCar;

        int coin_Money = PlayerPrefs.GetInt("Money", _Money);
        _Money = coin_Money;

        // Read before the ownership and CarPoint blocks below, because both blocks branch on these
        // loaded values.
        _CarPoint = PlayerPrefs.GetInt("CarPoint", _CarPoint);

        // Restores the value saved by AcceptButton_01, and falls back to the field's default of 0
        // when the key has never been saved.
        AcceptPiont = PlayerPrefs.GetInt("AcceptPiont", AcceptPiont);

        // Six blocks, one per level. For level k, cars 02 through k+1 get their buy object hidden
        // and their selected mark, accepted mark and image shown. Cars k+2 through 07 get the
        // reverse. Worked example: a saved level of 1 runs only this block, so 02 is owned and 03
        // through 07 are for sale. Car 01 is not touched here.
        if(_PointBuyCar == 1)
        {
            _BuyObject02.gameObject.SetActive(false);
            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;

            _BuyObject03.gameObject.SetActive(true);
            _BuyObject04.gameObject.SetActive(true);
            _BuyObject05.gameObject.SetActive(true);
            _BuyObject06.gameObject.SetActive(true);
            _BuyObject07.gameObject.SetActive(true);

            _Selected03.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _AcceptImage_03.enabled = false;
            _Selected04.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _AcceptImage_04.enabled = false;
            _Selected05.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _AcceptImage_05.enabled = false;
            _Selected06.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _AcceptImage_06.enabled = false;
            _Selected07.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);
            _AcceptImage_07.enabled = false;
        }
        // Level 2: cars 02 and 03 are owned, and 04 through 07 stay for sale.
        if(_PointBuyCar == 2)
        {
            _BuyObject03.gameObject.SetActive(false);
            _Selected03.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(true);
            _AcceptImage_03.enabled = true;

            _BuyObject02.gameObject.SetActive(false);
            _BuyObject04.gameObject.SetActive(true);
            _BuyObject05.gameObject.SetActive(true);
            _BuyObject06.gameObject.SetActive(true);
            _BuyObject07.gameObject.SetActive(true);

            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;
            _Selected04.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _AcceptImage_04.enabled = false;
            _Selected05.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _AcceptImage_05.enabled = false;
            _Selected06.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _AcceptImage_06.enabled = false;
            _Selected07.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);
            _AcceptImage_07.enabled = false;
        }
        // Level 3, as stored after buying car 04: cars 02 to 04 are owned and 05 to 07 are for
        // sale.
        if (_PointBuyCar == 3)
        {
            _BuyObject04.gameObject.SetActive(false);
            _Selected04.gameObject.SetActive(true);
            _Accepted04.gameObject.SetActive(true);
            _AcceptImage_04.enabled = true;

            _BuyObject02.gameObject.SetActive(false);
            _BuyObject03.gameObject.SetActive(false);
            _BuyObject05.gameObject.SetActive(true);
            _BuyObject06.gameObject.SetActive(true);
            _BuyObject07.gameObject.SetActive(true);

            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;
            _Selected03.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(true);
            _AcceptImage_03.enabled = true;
            _Selected05.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _AcceptImage_05.enabled = false;
            _Selected06.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _AcceptImage_06.enabled = false;
            _Selected07.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);
            _AcceptImage_07.enabled = false;
        }
        // Level 4: cars 02 to 05 are owned, and 06 and 07 keep their buy objects.
        if (_PointBuyCar == 4)
        {
            _BuyObject05.gameObject.SetActive(false);
            _Selected05.gameObject.SetActive(true);
            _Accepted05.gameObject.SetActive(true);
            _AcceptImage_05.enabled = true;

            _BuyObject02.gameObject.SetActive(false);
            _BuyObject03.gameObject.SetActive(false);
            _BuyObject04.gameObject.SetActive(false);
            _BuyObject06.gameObject.SetActive(true);
            _BuyObject07.gameObject.SetActive(true);

            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;
            _Selected03.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(true);
            _AcceptImage_03.enabled = true;
            _Selected04.gameObject.SetActive(true);
            _Accepted04.gameObject.SetActive(true);
            _AcceptImage_04.enabled = true;
            _Selected06.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _AcceptImage_06.enabled = false;
            _Selected07.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);
            _AcceptImage_07.enabled = false;
        }
        // Level 5: only car 07 keeps its buy object visible and its accepted image disabled.
        if (_PointBuyCar == 5)
        {
            _BuyObject06.gameObject.SetActive(false);
            _Selected06.gameObject.SetActive(true);
            _Accepted06.gameObject.SetActive(true);
            _AcceptImage_06.enabled = true;

            _BuyObject02.gameObject.SetActive(false);
            _BuyObject03.gameObject.SetActive(false);
            _BuyObject04.gameObject.SetActive(false);
            _BuyObject05.gameObject.SetActive(false);
            _BuyObject07.gameObject.SetActive(true);

            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;
            _Selected03.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(true);
            _AcceptImage_03.enabled = true;
            _Selected04.gameObject.SetActive(true);
            _Accepted04.gameObject.SetActive(true);
            _AcceptImage_04.enabled = true;
            _Selected05.gameObject.SetActive(true);
            _Accepted05.gameObject.SetActive(true);
            _AcceptImage_05.enabled = true;
            _Selected07.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);
            _AcceptImage_07.enabled = false;
        }
        // Level 6, the highest, written by BuyButton_07: every buy object from 02 to 07 is hidden
        // and every accepted image is enabled.
        if (_PointBuyCar == 6)
        {
            _BuyObject07.gameObject.SetActive(false);
            _Selected07.gameObject.SetActive(true);
            _Accepted07.gameObject.SetActive(true);
            _AcceptImage_07.enabled = true;

            _BuyObject02.gameObject.SetActive(false);
            _BuyObject03.gameObject.SetActive(false);
            _BuyObject04.gameObject.SetActive(false);
            _BuyObject05.gameObject.SetActive(false);
            _BuyObject06.gameObject.SetActive(false);


            _Selected02.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(true);
            _AcceptImage_02.enabled = true;
            _Selected03.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(true);
            _AcceptImage_03.enabled = true;
            _Selected04.gameObject.SetActive(true);
            _Accepted04.gameObject.SetActive(true);
            _AcceptImage_04.enabled = true;
            _Selected05.gameObject.SetActive(true);
            _Accepted05.gameObject.SetActive(true);
            _AcceptImage_05.enabled = true;
            _Selected06.gameObject.SetActive(true);
            _Accepted06.gameObject.SetActive(true);
            _AcceptImage_06.enabled = true;
        }

    

        // Seven blocks, one per chosen car. For car N, the N entry of _FullButtun, _Next, _Pri and
        // _Accepted is on and the rest are off, while _Selected is off for N and on for the
        // others. When _CarPoint is 0 or outside 1 to 7, nothing runs and the ownership block's
        // states stay.
        if( _CarPoint == 1)
        {
            _FullButtun01.gameObject.SetActive(true);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(true);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(true);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(true);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);

            // Car 01 is the chosen one, so its selected object is hidden and all six others are
            // shown. This includes cars the ownership block just hid because they are not bought.
            _Selected01.gameObject.SetActive(false);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(true);
        }
        // Chosen car 02. The _Selected02 object is set inactive before and after _Selected01, and
        // the end state is the same either way.
        if (_CarPoint == 2)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(true);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(true);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(true);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(true);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);

            _Selected02.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(false);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(true);

        }
        // Chosen car 03. Same pattern: the index 3 entry is on in the four one-active groups, and
        // only _Selected03 is hidden.
        if (_CarPoint == 3)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(true);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(true);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(true);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(true);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);

            _Selected03.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(false);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(true);
        }
        if (_CarPoint == 4)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(true);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(true);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(true);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(true);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);

            _Selected04.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(false);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(true);
        }
        if (_CarPoint == 5)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(true);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(true);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(true);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(true);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(false);

            _Selected05.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(false);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(true);
        }
        if (_CarPoint == 6)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(true);
            _FullButtun07.gameObject.SetActive(false);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(true);
            _Next07.gameObject.SetActive(false);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(true);
            _Pri07.gameObject.SetActive(false);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(true);
            _Accepted07.gameObject.SetActive(false);

            _Selected06.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(false);
            _Selected07.gameObject.SetActive(true);
        }
        // Chosen car 07, the last block. After it, the Start-time UI for every group matches the
        // saved choice.
        if (_CarPoint == 7)
        {
            _FullButtun01.gameObject.SetActive(false);
            _FullButtun02.gameObject.SetActive(false);
            _FullButtun03.gameObject.SetActive(false);
            _FullButtun04.gameObject.SetActive(false);
            _FullButtun05.gameObject.SetActive(false);
            _FullButtun06.gameObject.SetActive(false);
            _FullButtun07.gameObject.SetActive(true);

            _Next01.gameObject.SetActive(false);
            _Next02.gameObject.SetActive(false);
            _Next03.gameObject.SetActive(false);
            _Next04.gameObject.SetActive(false);
            _Next05.gameObject.SetActive(false);
            _Next06.gameObject.SetActive(false);
            _Next07.gameObject.SetActive(true);

            _Pri01.gameObject.SetActive(false);
            _Pri02.gameObject.SetActive(false);
            _Pri03.gameObject.SetActive(false);
            _Pri04.gameObject.SetActive(false);
            _Pri05.gameObject.SetActive(false);
            _Pri06.gameObject.SetActive(false);
            _Pri07.gameObject.SetActive(true);

            _Accepted01.gameObject.SetActive(false);
            _Accepted02.gameObject.SetActive(false);
            _Accepted03.gameObject.SetActive(false);
            _Accepted04.gameObject.SetActive(false);
            _Accepted05.gameObject.SetActive(false);
            _Accepted06.gameObject.SetActive(false);
            _Accepted07.gameObject.SetActive(true);

            _Selected07.gameObject.SetActive(false);
            _Selected01.gameObject.SetActive(true);
            _Selected02.gameObject.SetActive(true);
            _Selected03.gameObject.SetActive(true);
            _Selected04.gameObject.SetActive(true);
            _Selected05.gameObject.SetActive(true);
            _Selected06.gameObject.SetActive(true);
            _Selected07.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Runs every frame and keeps the buy buttons in line with the stored balance, so a change to
    /// the "Money" key made elsewhere takes effect on the next frame.
    /// </summary>
    private void Update()
    {
        // Uses the current field as the fallback, so with no saved key the balance stays
        // unchanged. Right after a buy, the field and the key hold the same value.
        _Money = PlayerPrefs.GetInt("Money", _Money);
        // Each threshold equals that car's price and the test is <=, so an exact balance also
        // disables the button. Worked example: at 20000 coins, buttons 04, 05, 06 and 07 are
        // switched off, while 02 and 03 are left as they were.
        if (_Money <= 5000)
        {
            _BuyButton02.interactable = false;
        }
        if (_Money <= 7000)
        {
            _BuyButton03.interactable = false;
        }
        if (_Money <= 20000)
        {
            _BuyButton04.interactable = false;
        }
        if (_Money <= 40000)
        {
            _BuyButton05.interactable = false;
        }
        if (_Money <= 70000)
        {
            _BuyButton06.interactable = false;
        }
        // At 100000 coins or fewer, BuyButton07 is switched off, so car 07's button stays active
        // only above that amount.
        if (_Money <= 100000) 
        {
            _BuyButton07.interactable = false;
        }
    }

    /// <summary>
    /// Buying raises PointBuyCar to the car's index minus one, never lowering it, so the next Start
    /// treats every cheaper car below it as bought too. For example, buying car 04 stores 3, which
    /// unlocks 02, 03 and 04 on the next load, and buying 02 after it keeps 3. The balance is not
    /// compared with the price here. This relies on Update having disabled the button while the
    /// coins do not exceed the price.
    /// </summary>
    public void BuyButton_02()
    {
        _CarPoint = 2;
        _PointBuyCar = Mathf.Max(_PointBuyCar, 1);
        _Money -= 5000;
        // The bought car becomes the chosen one, CarPoint 2. All three keys are written before
        // any UI change, so the stored balance and ownership agree even if a later line throws.
        // PlayerPrefs holds them in memory until Unity writes them out, which it does on a normal
        // quit.
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        // Only this car's own UI changes here: its image, its buy object and its selected object.
        // The accepted marks and the CarManager car objects are left alone, and the saved CarPoint
        // of 2 is applied to them on the next Start.
        _AcceptImage_02.enabled = true; 
        _BuyObject02.gameObject.SetActive(false);
        _Selected02.gameObject.SetActive(true);
    }

    /// <summary>
    /// Price 7000. Raises the ownership level to at least 2, so car 03 and every car below it count
    /// as owned on the next load. Worked example: a level of 4 stays 4.
    /// </summary>
    public void BuyButton_03()
    {
        _CarPoint = 3;
        _PointBuyCar = Mathf.Max(_PointBuyCar, 2);
        _Money -= 7000;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        _AcceptImage_03.enabled = true;
        _BuyObject03.gameObject.SetActive(false);
        _Selected03.gameObject.SetActive(true);
    }

    /// <summary>
    /// Price 20000. Stores a level of at least 3 and the chosen index 4, then saves all three keys
    /// before changing this car's UI, in the same order as BuyButton_02.
    /// </summary>
    public void BuyButton_04()
    {
        _CarPoint = 4;
        _PointBuyCar = Mathf.Max(_PointBuyCar, 3);
        _Money -= 20000;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        _AcceptImage_04.enabled = true;
        _BuyObject04.gameObject.SetActive(false);
        _Selected04.gameObject.SetActive(true);
    }

    /// <summary>
    /// Price 40000. Mathf.Max keeps a higher level. For example, after buying car 06 (level 5),
    /// buying 05 leaves the level at 5 while still charging 40000 and making 05 the chosen car.
    /// </summary>
    public void BuyButton_05()
    {
        _CarPoint = 5;
        _PointBuyCar = Mathf.Max(_PointBuyCar, 4);
        _Money -= 40000;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        _AcceptImage_05.enabled = true;
        _BuyObject05.gameObject.SetActive(false);
        _Selected05.gameObject.SetActive(true);
    }

    /// <summary>
    /// Price 70000. Stores a level of at least 5, which makes cars 02 through 06 owned on the next
    /// Start.
    /// </summary>
    public void BuyButton_06()
    {
        _CarPoint = 6;
        _PointBuyCar = Mathf.Max(_PointBuyCar, 5);
        _Money -= 70000;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        _AcceptImage_06.enabled = true;
        _BuyObject06.gameObject.SetActive(false);
        _Selected06.gameObject.SetActive(true);
    }

    /// <summary>
    /// Price 100000. The level is set straight to 6, the highest value the Start blocks handle, and
    /// for that top value Mathf.Max would give the same result.
    /// </summary>
    public void BuyButton_07() 
    {
        _CarPoint = 7;
        _PointBuyCar = 6;
        _Money -= 100000;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        PlayerPrefs.SetInt("PointBuyCar", _PointBuyCar);
        PlayerPrefs.SetInt("Money", _Money);
        myAudio.Play();
        _AcceptImage_07.enabled = true;
        _BuyObject07.gameObject.SetActive(false);
        _Selected07.gameObject.SetActive(true);
    }

    /// <summary>
    /// Chooses car 01 and saves only CarPoint. The money and ownership keys are untouched. Then
    /// CarManager's car 01 is shown, the other six are hidden, and the accepted and selected groups
    /// are set in the same pattern that Start's CarPoint block uses. No ownership check runs in any
    /// Selected handler.
    /// </summary>
    public void Selected_01()
    {
        _CarPoint = 1;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        // Car objects are switched after the key is saved, so a missing CarManager throws only
        // after the choice has already been stored.
        carManager._Car01.gameObject.SetActive(true);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(true);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(false);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses car 02. This is the same sequence as Selected_01 with index 2 on for the car and
    /// accepted groups and off for the selected group.
    /// </summary>
    public void Selected_02()
    {
        _CarPoint = 2;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(true);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(true);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(false);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses car 03 and saves CarPoint 3. From that point the next Start shows the index 3 panel,
    /// arrows and accepted mark.
    /// </summary>
    public void Selected_03()
    {
        _CarPoint = 3;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(true);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(true);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(false);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses car 04. It does not touch the _Next, _Pri or _FullButtun groups, so browsing state
    /// stays where the arrows left it.
    /// </summary>
    public void Selected_04()
    {
        _CarPoint = 4;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(true);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(true);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(false);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses car 05 and shows only CarManager's fifth car object.
    /// </summary>
    public void Selected_05()
    {
        _CarPoint = 5;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(true);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(true);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(false);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses car 06. It writes the key first and then the UI, like every Selected handler.
    /// </summary>
    public void Selected_06()
    {
        _CarPoint = 6;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(true);
        carManager._Car07.gameObject.SetActive(false);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(true);
        _Accepted07.gameObject.SetActive(false);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(false);
        _Selected07.gameObject.SetActive(true);
    }

    /// <summary>
    /// Chooses car 07, the last index. Its accepted mark is shown and its selected object is
    /// hidden.
    /// </summary>
    public void Selected_07()
    {
        _CarPoint = 7;
        PlayerPrefs.SetInt("CarPoint", _CarPoint);
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(true);

        _Accepted01.gameObject.SetActive(false);
        _Accepted02.gameObject.SetActive(false);
        _Accepted03.gameObject.SetActive(false);
        _Accepted04.gameObject.SetActive(false);
        _Accepted05.gameObject.SetActive(false);
        _Accepted06.gameObject.SetActive(false);
        _Accepted07.gameObject.SetActive(true);

        _Selected01.gameObject.SetActive(true);
        _Selected02.gameObject.SetActive(true);
        _Selected03.gameObject.SetActive(true);
        _Selected04.gameObject.SetActive(true);
        _Selected05.gameObject.SetActive(true);
        _Selected06.gameObject.SetActive(true);
        _Selected07.gameObject.SetActive(false);
    }

    /// <summary>
    /// Browses forward from car 01 to car 02. It shows CarManager's second car and puts index 2 on
    /// in the _FullButtun, _Next and _Pri groups. Nothing is saved and _CarPoint is unchanged, so a
    /// reload returns the display to the chosen car.
    /// </summary>
    public void NextCar_01()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(true);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(true);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(true);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(true);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses from car 02 to car 03. Like every NextCar handler, it sets all seven entries of each
    /// group, so it gives the same result whatever was shown before.
    /// </summary>
    public void NextCar_02()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(true);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(true);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(true);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(true);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses from car 03 to car 04, showing only the fourth CarManager car and the index 4
    /// entries of the three navigation groups.
    /// </summary>
    public void NextCar_03()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(true);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(true);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(true);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(true);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses from car 04 to car 05. The accepted and selected marks are left as they are.
    /// </summary>
    public void NextCar_04()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(true);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(true);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(true);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(true);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses from car 05 to car 06.
    /// </summary>
    public void NextCar_05()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(true);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(true);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(true);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(true);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses from car 06 to car 07, the highest index. The _Next07, _Pri07 and _FullButtun07
    /// objects become the active ones.
    /// </summary>
    public void NextCar_06()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(true);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(true);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(true);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(true);
    }

    /// <summary>
    /// Browses back from car 02 to car 01. It mirrors NextCar_01, with index 1 on in the CarManager
    /// cars and in the _FullButtun, _Next and _Pri groups. Nothing is saved.
    /// </summary>
    public void _Pri_02()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(true);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(true);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(true);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(true);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses back from car 03 to car 02, restoring the display that NextCar_01 produces.
    /// </summary>
    public void _Pri_03()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(true);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(true);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(true);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(true);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses back from car 04 to car 03.
    /// </summary>
    public void _Pri_04()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(true);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(true);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(true);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(true);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses back from car 05 to car 04. It leaves _CarPoint and every PlayerPrefs key unchanged.
    /// </summary>
    public void _Pri_05()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(true);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(true);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(true);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(true);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses back from car 06 to car 05.
    /// </summary>
    public void _Pri_06()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(true);
        carManager._Car06.gameObject.SetActive(false);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(true);
        _FullButtun06.gameObject.SetActive(false);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(true);
        _Next06.gameObject.SetActive(false);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(true);
        _Pri06.gameObject.SetActive(false);
        _Pri07.gameObject.SetActive(false);
    }
    /// <summary>
    /// Browses back from car 07 to car 06. Like the other _Pri handlers, it changes only what is
    /// displayed, never ownership or the chosen car.
    /// </summary>
    public void _Pri_07()
    {
        myAudio.Play();
        carManager._Car01.gameObject.SetActive(false);
        carManager._Car02.gameObject.SetActive(false);
        carManager._Car03.gameObject.SetActive(false);
        carManager._Car04.gameObject.SetActive(false);
        carManager._Car05.gameObject.SetActive(false);
        carManager._Car06.gameObject.SetActive(true);
        carManager._Car07.gameObject.SetActive(false);

        _FullButtun01.gameObject.SetActive(false);
        _FullButtun02.gameObject.SetActive(false);
        _FullButtun03.gameObject.SetActive(false);
        _FullButtun04.gameObject.SetActive(false);
        _FullButtun05.gameObject.SetActive(false);
        _FullButtun06.gameObject.SetActive(true);
        _FullButtun07.gameObject.SetActive(false);

        _Next01.gameObject.SetActive(false);
        _Next02.gameObject.SetActive(false);
        _Next03.gameObject.SetActive(false);
        _Next04.gameObject.SetActive(false);
        _Next05.gameObject.SetActive(false);
        _Next06.gameObject.SetActive(true);
        _Next07.gameObject.SetActive(false);

        _Pri01.gameObject.SetActive(false);
        _Pri02.gameObject.SetActive(false);
        _Pri03.gameObject.SetActive(false);
        _Pri04.gameObject.SetActive(false);
        _Pri05.gameObject.SetActive(false);
        _Pri06.gameObject.SetActive(true);
        _Pri07.gameObject.SetActive(false);
    }
   
}
