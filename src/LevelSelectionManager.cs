/*
 * Reads saved progress from PlayerPrefs when the component starts and unlocks the matching buttons
 * on a 40-level selection screen. Start gathers the Inspector-assigned buttons, labels and
 * purchase prompts into three arrays in level order. It then walks down from the level after the
 * saved one to level 1, making each button clickable, showing its label and hiding its purchase
 * prompt. Nothing is written back to PlayerPrefs, so the screen reflects progress only as it stood
 * when Start ran.
 */
#region Using Directives

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

#endregion

/*
 * 	This script manages level selection.
 */

public class LevelSelectionManager : MonoBehaviour
{

	/// <summary>
	/// Serves as the default when no "LevelNumber" key is saved, and Start overwrites it with the
	/// stored value. Only 0 to 39 unlock anything; 0 opens level 1 alone.
	/// </summary>
	public int _LevelNumber = 0;

	/// <summary>
	/// Buttons for levels 1 to 40. Start only ever sets interactable to true, so any locked state
	/// must come from how the buttons are set up in the scene.
	/// </summary>
	[SerializeField] public Button					_Level_01;
	public Button									_Level_02;
	public Button									_Level_03;
	public Button									_Level_04;
	public Button									_Level_05;
	public Button									_Level_06;
	public Button									_Level_07;
	public Button									_Level_08;
	public Button									_Level_09;
	public Button									_Level_10;
	public Button									_Level_11;
	public Button									_Level_12;
	public Button									_Level_13;
	public Button									_Level_14;
	public Button									_Level_15;
	public Button									_Level_16;
	public Button									_Level_17;
	public Button									_Level_18;
	public Button									_Level_19;
	public Button									_Level_20;
	public Button									_Level_21;
	public Button									_Level_22;
	public Button									_Level_23;
	public Button									_Level_24;
	public Button									_Level_25;
	public Button									_Level_26;
	public Button									_Level_27;
	public Button									_Level_28;
	public Button									_Level_29;
	public Button									_Level_30;
	public Button									_Level_31;
	public Button									_Level_32;
	public Button									_Level_33;
	public Button									_Level_34;
	public Button									_Level_35;
	public Button									_Level_36;
	public Button									_Level_37;
	public Button									_Level_38;
	public Button									_Level_39;
	public Button									_Level_40;


	/// <summary>
	/// Labels for levels 2 to 40 only; Start switches on the label of each unlocked level.
	/// </summary>
	[SerializeField] public GameObject				_Text_02;
	public GameObject 								_Text_03;
	public GameObject 								_Text_04;
	public GameObject 								_Text_05;
	public GameObject 								_Text_06;
	public GameObject 								_Text_07;
	public GameObject 								_Text_08;
	public GameObject 								_Text_09;
	public GameObject 								_Text_10;
	public GameObject 								_Text_11;
	public GameObject 								_Text_12;
	public GameObject 								_Text_13;
	public GameObject 								_Text_14;
	public GameObject 								_Text_15;
	public GameObject 								_Text_16;
	public GameObject 								_Text_17;
	public GameObject 								_Text_18;
	public GameObject 								_Text_19;
	public GameObject 								_Text_20;
	public GameObject 								_Text_21;
	public GameObject 								_Text_22;
	public GameObject 								_Text_23;
	public GameObject 								_Text_24;
	public GameObject 								_Text_25;
	public GameObject 								_Text_26;
	public GameObject 								_Text_27;
	public GameObject 								_Text_28;
	public GameObject 								_Text_29;
	public GameObject 								_Text_30;
	public GameObject 								_Text_31;
	public GameObject 								_Text_32;
	public GameObject 								_Text_33;
	public GameObject 								_Text_34;
	public GameObject 								_Text_35;
	public GameObject 								_Text_36;
	public GameObject 								_Text_37;
	public GameObject 								_Text_38;
	public GameObject 								_Text_39;
	public GameObject 								_Text_40;


	/// <summary>
	/// Purchase prompts for levels 2 to 40; Start switches off the prompt of each unlocked level.
	/// </summary>
	[SerializeField] public GameObject				_Buy_02;
	public GameObject 								_Buy_03;
	public GameObject 								_Buy_04;
	public GameObject 								_Buy_05;
	public GameObject 								_Buy_06;
	public GameObject 								_Buy_07;
	public GameObject 								_Buy_08;
	public GameObject 								_Buy_09;
	public GameObject 								_Buy_10;
	public GameObject 								_Buy_11;
	public GameObject 								_Buy_12;
	public GameObject 								_Buy_13;
	public GameObject 								_Buy_14;
	public GameObject 								_Buy_15;
	public GameObject 								_Buy_16;
	public GameObject 								_Buy_17;
	public GameObject 								_Buy_18;
	public GameObject 								_Buy_19;
	public GameObject 								_Buy_20;
	public GameObject 								_Buy_21;
	public GameObject 								_Buy_22;
	public GameObject 								_Buy_23;
	public GameObject 								_Buy_24;
	public GameObject 								_Buy_25;
	public GameObject 								_Buy_26;
	public GameObject 								_Buy_27;
	public GameObject 								_Buy_28;
	public GameObject 								_Buy_29;
	public GameObject 								_Buy_30;
	public GameObject 								_Buy_31;
	public GameObject 								_Buy_32;
	public GameObject 								_Buy_33;
	public GameObject 								_Buy_34;
	public GameObject 								_Buy_35;
	public GameObject 								_Buy_36;
	public GameObject 								_Buy_37;
	public GameObject 								_Buy_38;
	public GameObject 								_Buy_39;
	public GameObject 								_Buy_40;


	/// <summary>
	/// With a saved value of 2, the loop runs for levels 3, 2 and 1: all three buttons become
	/// interactable, and labels at indices 1 and 0 are shown while those prompts are hidden.
	/// </summary>
	void Start()
	{
		// if there is data which is saved before, load that data
		_LevelNumber = PlayerPrefs.GetInt("LevelNumber", _LevelNumber);

		// Order matters here, since level n is read from index n-1; swapping two entries would
		// unlock the wrong button.
		Button[] levels =
		{
			_Level_01, _Level_02, _Level_03, _Level_04, _Level_05, _Level_06, _Level_07, _Level_08, _Level_09, _Level_10,
			_Level_11, _Level_12, _Level_13, _Level_14, _Level_15, _Level_16, _Level_17, _Level_18, _Level_19, _Level_20,
			_Level_21, _Level_22, _Level_23, _Level_24, _Level_25, _Level_26, _Level_27, _Level_28, _Level_29, _Level_30,
			_Level_31, _Level_32, _Level_33, _Level_34, _Level_35, _Level_36, _Level_37, _Level_38, _Level_39, _Level_40
		};

		// index 0 belongs to level 2; level 1 has no label and no purchase prompt
		GameObject[] texts =
		{
			_Text_02, _Text_03, _Text_04, _Text_05, _Text_06, _Text_07, _Text_08, _Text_09, _Text_10,
			_Text_11, _Text_12, _Text_13, _Text_14, _Text_15, _Text_16, _Text_17, _Text_18, _Text_19, _Text_20,
			_Text_21, _Text_22, _Text_23, _Text_24, _Text_25, _Text_26, _Text_27, _Text_28, _Text_29, _Text_30,
			_Text_31, _Text_32, _Text_33, _Text_34, _Text_35, _Text_36, _Text_37, _Text_38, _Text_39, _Text_40
		};

		// Uses the same level-to-index scheme as the labels, so one index serves both arrays.
		GameObject[] buys =
		{
			_Buy_02, _Buy_03, _Buy_04, _Buy_05, _Buy_06, _Buy_07, _Buy_08, _Buy_09, _Buy_10,
			_Buy_11, _Buy_12, _Buy_13, _Buy_14, _Buy_15, _Buy_16, _Buy_17, _Buy_18, _Buy_19, _Buy_20,
			_Buy_21, _Buy_22, _Buy_23, _Buy_24, _Buy_25, _Buy_26, _Buy_27, _Buy_28, _Buy_29, _Buy_30,
			_Buy_31, _Buy_32, _Buy_33, _Buy_34, _Buy_35, _Buy_36, _Buy_37, _Buy_38, _Buy_39, _Buy_40
		};

		// Keeps the loop inside the 40-entry button array: the highest level touched is
		// _LevelNumber + 1, which must not exceed 40. A negative value, or 40 and above, returns
		// before any button, label or prompt is changed.
		if (_LevelNumber < 0 || _LevelNumber >= levels.Length)
		{
			// Leaves every button, label and prompt as the scene set them.
			return;
		}

		// unlock the next level and every level before it, from the highest down to the first
		for (int level = _LevelNumber + 1; level >= 1; level--)
		{
			// Buttons are indexed from 0 while levels count from 1, hence the shift by one.
			levels[level - 1].interactable = true;

			// Level 1 touches no label or prompt. Level n from 2 up sits at index n-2, so level 40
			// gives 38, the last index of the 39-entry arrays.
			if (level >= 2)
			{
				// The labels and prompts arrays start at level 2, so the offset is two rather than
				// one.
				int labelIndex = level - 2;
				texts[labelIndex].gameObject.SetActive(true);
				buys[labelIndex].gameObject.SetActive(false);
			}
		}
	}

    		/// <summary>
    		/// Does nothing each frame; all unlocking happens once in Start, so progress saved
    		/// after the scene loads shows only the next time Start runs.
    		/// </summary>
    		void Update()
    		{
    		}
														 
}
