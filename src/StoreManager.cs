/*
 * Records level unlocks bought through Unity IAP by writing a level index to PlayerPrefs under
 * "LevelNumber". Start loads the stored index into _LevelNumber. Each Level_N handler then takes a
 * purchased Product, and a product whose id is "OpenLevel" makes it store N minus one, so Level_2
 * stores 1 and Level_40 stores 39. Every handler accepts the same id, so which index is written
 * depends only on which handler the product is passed to. A null product does nothing, and any
 * other id only prints a message.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class StoreManager : MonoBehaviour
{

    /// <summary>
    /// Zero-based unlock index that mirrors PlayerPrefs; its inspector value is only used as the
    /// fallback when nothing has been stored yet.
    /// </summary>
    public int _LevelNumber;
    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns _LevelNumber when "LevelNumber" is missing, so a fresh install keeps the
        // inspector value instead of 0.
        int LevelNumberDate = PlayerPrefs.GetInt("LevelNumber",_LevelNumber);
        // Copies the loaded value into the field, which the handlers below overwrite rather than
        // add to.
        _LevelNumber = LevelNumberDate;
    }

    /// <summary>
    /// Each handler maps N to index N - 1, so here N = 2 stores 1. Each one expects the Product
    /// from a completed purchase.
    /// </summary>
    public void Level_2 (Product product)
    {
        // A null product skips the switch entirely, so neither the field nor PlayerPrefs changes.
        if (product != null)
        {
            // Only the id string is compared; price, receipt and other product fields are not
            // read.
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    // The field is set before SetInt so memory and storage hold the same index
                    // once the case ends.
                    _LevelNumber = 1;
                    // SetInt overwrites the key outright, so calling a lower handler after a
                    // higher one, such as Level_2 after Level_5, moves the stored index back from
                    // 4 to 1.
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                // Any id other than "OpenLevel" lands here and leaves the saved index as it was.
                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// N = 3 stores 2, following the same null check and single-id switch as Level_2.
    /// </summary>
    public void Level_3 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 2;
                    // PlayerPrefs keeps this value in memory; Unity writes it to disk on a normal
                    // application quit or on an explicit PlayerPrefs.Save call.
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }


     /// <summary>
     /// Stores 3; if this handler runs twice, the second call writes the same 3 again, so repeats
     /// do not change the saved index.
     /// </summary>
     public void Level_4 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 3;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 4, so after Level_5 the key "LevelNumber" reads back as 4 in the next Start.
    /// </summary>
    public void Level_5 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 4;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 5; the printed confirmation is the same for every handler and does not include the
    /// level.
    /// </summary>
    public void Level_6 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 5;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 6, replacing whatever index was there before, including a higher one.
    /// </summary>
    public void Level_7 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 6;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 7 after an "OpenLevel" match; a C# string switch is case-sensitive, so any other
    /// casing goes to the default branch.
    /// </summary>
    public void Level_8 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 7;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 8; across every handler here the constant is one below the number in the method name.
    /// </summary>
    public void Level_9 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 8;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// N = 10 gives 10 - 1 = 9 as the saved index.
    /// </summary>
    public void Level_10 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 9;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }
    /// <summary>
    /// Stores 10. Nothing here checks the current index first, so the handler runs the same whether
    /// or not that index was already saved.
    /// </summary>
    public void Level_11 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 10;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 11 for N = 12; the method reads nothing from PlayerPrefs and relies on Start for the
    /// initial value.
    /// </summary>
    public void Level_12 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 11;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 12; print goes to the Unity console in the same way as Debug.Log.
    /// </summary>
    public void Level_13 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 12;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 13 for N = 14, and ignores null and unknown-id input as the handlers above do.
    /// </summary>
    public void Level_14 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 13;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }
    /// <summary>
    /// Stores 14. For example, with 20 already saved, an "OpenLevel" product here changes the saved
    /// index to 14, since nothing compares it against the old value.
    /// </summary>
    public void Level_15 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 14;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 15 under the same single key as every other handler, so only the index from the most
    /// recent call is kept.
    /// </summary>
    public void Level_16 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 15;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 16; _LevelNumber and "LevelNumber" both hold 16 once the case finishes, until another
    /// handler or a reload changes them.
    /// </summary>
    public void Level_17 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 16;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 17; the default message prints for a non-null product whose id does not match.
    /// </summary>
    public void Level_18 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 17;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 18 for N = 19; if the product is null, the previous index stays in both the field and
    /// storage.
    /// </summary>
    public void Level_19 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 18;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 19 for N = 20, halfway through the 2 to 40 range of handlers.
    /// </summary>
    public void Level_20 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 19;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }
    /// <summary>
    /// Stores 20; N = 21 minus one.
    /// </summary>
    public void Level_21 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 20;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 21 for N = 22; the printed text gives no level number, so the console alone cannot
    /// tell which handler ran.
    /// </summary>
    public void Level_22 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 21;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 22, following the same N - 1 rule.
    /// </summary>
    public void Level_23 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 22;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 23 for N = 24; PlayerPrefs values are kept per device and per application, so this
    /// index stays local to the device.
    /// </summary>
    public void Level_24 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 23;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 24 for N = 25.
    /// </summary>
    public void Level_25 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 24;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 25; code that reads "LevelNumber" afterwards gets 25 until another handler runs.
    /// </summary>
    public void Level_26 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 25;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 26 for N = 27; C# requires the break to end the case, so the default message cannot
    /// also print.
    /// </summary>
    public void Level_27 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 26;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }
    /// <summary>
    /// Stores 27 for N = 28.
    /// </summary>
    public void Level_28 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 27;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 28 for N = 29; even if Start has not run yet, the field still changes here and the
    /// key is written.
    /// </summary>
    public void Level_29 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 28;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 29; N = 30 minus one.
    /// </summary>
    public void Level_30 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 29;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 30 for N = 31. For example, Level_31 followed by Level_32 leaves 31 saved, because
    /// the later call wins.
    /// </summary>
    public void Level_31 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 30;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 31 for N = 32.
    /// </summary>
    public void Level_32 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 31;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 32 for N = 33; the id match is exact, so trailing spaces or a different letter case
    /// go to the default branch.
    /// </summary>
    public void Level_33 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 32;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 33 for N = 34; with handlers from 2 to 40, the written index is never above 39 or
    /// below 1.
    /// </summary>
    public void Level_34 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 33;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 34 for N = 35; like every handler, it only writes and never reads the key back after
    /// SetInt.
    /// </summary>
    public void Level_35 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 34;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 35 for N = 36; each handler is public, so other components can call it directly with
    /// a Product.
    /// </summary>
    public void Level_36 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 35;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 36 for N = 37; the value written is a literal, not derived from the current
    /// _LevelNumber, so earlier purchases do not affect it.
    /// </summary>
    public void Level_37 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 36;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 37 for N = 38.
    /// </summary>
    public void Level_38 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 37;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Stores 38 for N = 39, the second-highest index written in this class.
    /// </summary>
    public void Level_39 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 38;
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }

    /// <summary>
    /// Handlers cover N from 2 to 40, so the indices this class writes run from 1 to 39 and none of
    /// them writes 0; here N = 40 stores 39.
    /// </summary>
    public void Level_40 (Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "OpenLevel":
                    print("You Have Open This Level");
                    _LevelNumber = 39;
                    // After this write, the next Start loads 39, unless a different handler runs
                    // before then.
                    PlayerPrefs.SetInt("LevelNumber",_LevelNumber);
                    break;

                default:
                    print("Sorry,This Product is not defined");
                    break;
            }
        }
    }
}
