// The scenes that Unity would load from files, built in code (there is no art): the scripts, their
// objects, the starting states, and the button each handler sits on, as shared/design.md lists them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

static class Scenes
{
    /// <summary>The button each handler sits on, by "Script.Method" or "Script.Method arg".</summary>
    public static readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();

    /// <summary>A button that must be interactable too before this one can be pressed.</summary>
    public static readonly Dictionary<Button, Button> behind = new Dictionary<Button, Button>();

    /// <summary>An object that, while shown, lies over this button.</summary>
    public static readonly Dictionary<Button, GameObject> covered = new Dictionary<Button, GameObject>();

    /// <summary>Builds "Menu" or "Level_01" to "Level_40"; false for any other name.</summary>
    public static bool Build(string name)
    {
        int level = Enumerable.Range(1, 40).FirstOrDefault(n => name == $"Level_{n:00}");
        if (name != "Menu" && level == 0) return false;
        buttons.Clear();
        behind.Clear();
        covered.Clear();
        Debug.Log("Scene " + name);
        if (level == 0) Menu();
        else Level(level);
        return true;
    }

    static void Menu()
    {
        var levelManager = Add<LevelManager>();
        var game = Add<GameManager>();
        var sound = Add<SoundManager>();
        var garage = Add<CarManager>();
        garage._CarPoint = 1;
        var shop = Add<ForBuyCar>();
        var select = Add<LevelSelectionManager>();
        var store = Add<StoreManager>();
        var lifeAd = Add<RewardVideoForHeath>();
        lifeAd._HeathCurrency = 4;
        // Each is its own Button, and its Start adds ShowAd as the listener.
        buttons["RewardVideoForHeath.ShowAd"] = lifeAd.GetComponent<Button>();
        buttons["UnityAdsButton.ShowAd"] = Add<UnityAdsButton>().GetComponent<Button>();
        Fill();

        game.noHeathPanel.SetActive(false);
        // The lives shop sits behind its shop button.
        foreach (var handler in new[] { "BuyTwoHeath", "BuyThreeHeath", "BuyFourHeath" })
            behind[On(game, handler, new GameObject(handler).AddComponent<Button>())] = lifeAd.shopButton;
        foreach (var handler in new[] { "BgmOn", "BgmOff", "SoundEffectOn", "SoundEffectOff" })
            On(sound, handler, Field<GameObject>(sound, "_" + handler.Replace("Bgm", "BGM")).AddComponent<Button>());
        for (int k = 1; k <= 7; k++)
        {
            Field<GameObject>(shop, "_Accepted0" + k).SetActive(false);
            // The showroom's select button chooses the garage's car too.
            var selected = On(shop, "Selected_0" + k, Field<GameObject>(shop, "_Selected0" + k).AddComponent<Button>());
            On(garage, "_SelectCar0" + k, selected);
            if (k < 7) On(shop, "NextCar_0" + k, Field<GameObject>(shop, "_Next0" + k).AddComponent<Button>());
            if (k == 1) continue;
            foreach (var group in new[] { "_Selected0", "_Next0", "_Pri0", "_FullButtun0" })
                Field<GameObject>(shop, group + k).SetActive(false);
            Field<Image>(shop, "_AcceptImage_0" + k).enabled = false;
            covered[selected] = Field<GameObject>(shop, "_BuyObject0" + k);
            On(shop, "BuyButton_0" + k, Field<Button>(shop, "_BuyButton0" + k));
            On(shop, "_Pri_0" + k, Field<GameObject>(shop, "_Pri0" + k).AddComponent<Button>());
        }
        for (int n = 1; n <= 40; n++)
        {
            // The level buttons sit behind the Play button.
            var button = Field<Button>(select, $"_Level_{n:00}");
            button.interactable = false;
            behind[button] = game.playButtons;
            On(levelManager, "LoadScene", button, $"Level_{n:00}");
            if (n == 1) continue;
            Field<GameObject>(select, $"_Text_{n:00}").SetActive(false);
            var purchase = Field<GameObject>(select, $"_Buy_{n:00}").AddComponent<IAPButton>();
            purchase.productId = "OpenLevel";
            var handler = "Level_" + n;
            purchase.onPurchaseComplete.AddListener(product => Engine.Call(store, handler, product));
            buttons["StoreManager." + handler] = purchase.GetComponent<Button>();
        }
    }

    static void Level(int n)
    {
        Add<LevelManager>();
        Add<PauseManager>();
        Add<CoinAndHeathShow>();
        Add<CarSelectionForLevel>();
        for (int i = 0; i < 3; i++)
        {
            var coin = Add<CoinManager>();
            coin.destroyed = coin.gameObject;
            coin.ShowText = new GameObject("ShowText");
            coin.ShowText.AddComponent<DestroyThis>();
            coin.ShowText.SetActive(false);
        }
        var enemy = Add<EnemyManager>();
        Add<SetHeath>().destoryTime = 30;
        var end = Add<EndManager>();
        end._EndMenuManager = new GameObject("_EndMenuManager");
        end._EndMenuManager.SetActive(false);
        // The end screen's script starts when the finish shows the end menu; levels 1 to 39 have one.
        var endScreen = n < 40 ? (MonoBehaviour)end._EndMenuManager.AddComponent(typeof(EndManager).Assembly.GetType($"EndForLevel_{n:00}")) : null;
        if (n == 1) Add<LevelOneManager>();
        Fill();

        enemy._GameOverPanel.SetActive(false);
        if (endScreen == null) return;
        var goAndReward = Field<GameObject>(endScreen, "_GoAndReward");
        var justGo = Field<GameObject>(endScreen, "_JustGo");
        goAndReward.transform.parent = justGo.transform.parent = end._EndMenuManager.transform;
        justGo.SetActive(false);
        On(endScreen, "GoAndReward", goAndReward.AddComponent<Button>());
    }

    static T Add<T>() where T : MonoBehaviour => new GameObject(typeof(T).Name).AddComponent<T>();

    static T Field<T>(MonoBehaviour script, string name) => (T)script.GetType().GetField(name).GetValue(script);

    /// <summary>
    /// Gives each script's unset object, button, text, image, sound and animator field an object of
    /// its own, named after the field and shown. ForBuyCar's _BuyButton0k sits on _BuyObject0k.
    /// </summary>
    static void Fill()
    {
        foreach (var script in Engine.Find<MonoBehaviour>().ToList())
            foreach (var field in script.GetType().GetFields().OrderBy(f => f.FieldType != typeof(GameObject)))
            {
                if (field.GetValue(script) != null) continue;
                if (field.FieldType == typeof(GameObject)) field.SetValue(script, new GameObject(field.Name));
                else if (typeof(Component).IsAssignableFrom(field.FieldType))
                {
                    var host = field.Name.StartsWith("_BuyButton") ? Field<GameObject>(script, "_BuyObject" + field.Name[10..]) : new GameObject(field.Name);
                    field.SetValue(script, host.AddComponent(field.FieldType));
                }
            }
    }

    /// <summary>Wires the button to the script's handler, with the argument if one is given.</summary>
    public static Button On(MonoBehaviour script, string handler, Button button, string arg = null)
    {
        buttons[$"{script.GetType().Name}.{handler}{(arg == null ? "" : " " + arg)}"] = button;
        button.onClick.AddListener(() => Engine.Call(script, handler, arg == null ? new object[0] : new object[] { arg }));
        return button;
    }
}
