// The menu's jobs (garage, showroom, coins and lives, ads, level select, store, pages, sound),
// each through the player's scene and its click path, then the rules they rest on.
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// Drives the menu through a scripted player. Game.Start begins a game seeded with saved key and
/// value pairs. Run takes click, show, wait and enter commands and returns their printed output,
/// Shows checks the listed object states in that output, and Game.Saved reads stored integers back.
/// Game.Restart starts again with what was saved, which is how the tests check persistence. A new
/// Player keeps acting on the current game rather than a fresh one.
/// </summary>
public class MenuTests
{
    [Fact]
    public void GarageChoiceIsSavedAndShownAfterRestart()
    {
        // Owning up to PointBuyCar 3 makes car 04 selectable from the garage. The choice is stored
        // as the car's own number, 4, in CarPoint.
        Game.Start(("PointBuyCar", 3)).Run("click CarManager._SelectCar04");
        Assert.Equal(4, Game.Saved("CarPoint"));
        // After the restart, only the saved car is shown as active.
        Game.Restart().Run("show CarManager").Shows("_Car04: on", "_Car01: off");
    }

    [Fact]
    public void ShowroomBuysACarWhosePriceTheCoinsExceedAndKeepsIt()
    {
        // Starting from 5001 coins and ending with 1 puts car 02's price at 5000. Its buy overlay
        // goes off and its selection mark comes on.
        Game.Start(("Money", 5001)).Run("click ForBuyCar.BuyButton_02", "show ForBuyCar").Shows("_Money: 1", "_BuyObject02: off", "_Selected02: on");
        Assert.Equal(1, Game.Saved("Money"));
        // Owning car 02 stores 1 in PointBuyCar, one less than the car number, while CarPoint
        // stores the number 2 itself.
        Assert.Equal((1, 2), (Game.Saved("PointBuyCar"), Game.Saved("CarPoint")));
        // The purchase survives a restart: car 02 shows as bought and car 03 is still for sale.
        Game.Restart().Run("show ForBuyCar").Shows("_BuyObject02: off", "_AcceptImage_02: enabled", "_BuyObject03: on");

        // A cheaper car bought after a pricier one keeps the pricier one owned.
        Game.Start(("Money", 25001)).Run("click ForBuyCar.BuyButton_04", "click ForBuyCar.BuyButton_02");
        // Buying car 04 raises PointBuyCar to 3. The later, cheaper car 02 moves only the
        // selection to 2, so ownership is not lowered.
        Assert.Equal((3, 2), (Game.Saved("PointBuyCar"), Game.Saved("CarPoint")));
    }

    [Fact]
    public void ShowroomRefusesACarWhosePriceTheCoinsDoNotExceed()
    {
        // Exactly 5000 coins is not enough for the 5000 car, so a purchase needs strictly more
        // coins than the price.
        var output = Game.Start(("Money", 5000)).Run("click ForBuyCar.BuyButton_02");
        Assert.Contains("the button _BuyObject02 is not interactable", output);
        Assert.Equal(5000, Game.Saved("Money"));
        // A refused purchase leaves ownership unset, read back as -1.
        Assert.Equal(-1, Game.Saved("PointBuyCar"));
    }

    [Fact]
    public void ShowroomOwnershipCountsEveryCarUpToTheSavedOne()
    {
        // With PointBuyCar 3, every car from 02 through 04 shows as owned and 05 onward stays for
        // sale, so ownership is a count rather than a single car.
        Game.Start(("PointBuyCar", 3)).Run("show ForBuyCar").Shows(
            "_BuyObject02: off", "_BuyObject04: off", "_AcceptImage_04: enabled",
            "_BuyObject05: on", "_BuyObject07: on", "_AcceptImage_05: disabled");
    }

    [Fact]
    public void ShowroomChoosesABoughtCarAndTheFirstOne()
    {
        var player = Game.Start(("PointBuyCar", 1));
        var output = player.Run("click ForBuyCar.Selected_03", "click ForBuyCar.Selected_02", "show CarManager");
        // Car 03 is not owned at PointBuyCar 1, so its select button is hidden and that click does
        // nothing.
        Assert.Contains("the button _Selected03 is hidden", output);
        output.Shows("_Car02: on", "_Car01: off");
        Assert.Equal(2, Game.Saved("CarPoint"));

        // Car 01 needs no purchase: accepting it stores 1 under AcceptPiont, selecting it stores
        // CarPoint 1, and car 02's accepted mark goes off.
        player.Run("click ForBuyCar.AcceptButton_01", "click ForBuyCar.Selected_01", "show ForBuyCar").Shows("_Accepted01: on", "_Accepted02: off");
        Assert.Equal(1, Game.Saved("AcceptPiont"));
        Assert.Equal(1, Game.Saved("CarPoint"));
    }

    [Fact]
    public void UnboughtCarsAndTheLivesShopAtFourLivesCannotBePressed()
    {
        // Unbought cars cannot be chosen from the showroom or the garage. Their select buttons sit
        // beneath the buy overlay, and CarPoint stays 1.
        var output = Game.Start(("PointBuyCar", 1), ("CarPoint", 1)).Run("click ForBuyCar.Selected_05", "click CarManager._SelectCar06");
        Assert.Contains("the button _Selected05 lies under _BuyObject05", output);
        Assert.Contains("the button _Selected06 lies under _BuyObject06", output);
        Assert.Equal(1, Game.Saved("CarPoint"));
        // On a fresh save, car 04's select button is hidden.
        Assert.Contains("the button _Selected04 is hidden", Game.Start().Run("click CarManager._SelectCar04"));

        // At four lives, both the ad and the coin purchase are blocked because the lives shop
        // button is not interactable. Coins stay at 5000.
        output = Game.Start(("Money", 5000)).Run("show RewardVideoForHeath", "click RewardVideoForHeath.ShowAd", "click GameManager.BuyTwoHeath");
        output.Shows("shopButton: not interactable");
        Assert.Contains("GameManager.BuyTwoHeath: the button shopButton is not interactable", output);
        Assert.Equal((5000, 4), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
    }

    [Fact]
    public void ShowroomBrowsesForwardAndBack()
    {
        var output = Game.Start().Run("click ForBuyCar._Pri_02", "click ForBuyCar.NextCar_01", "click ForBuyCar.NextCar_02",
            "click ForBuyCar._Pri_03", "show CarManager", "show ForBuyCar");
        Assert.Contains("the button _Pri02 is hidden", output);
        output.Shows("_Car02: on", "_Car03: off", "_Next02: on", "_Next03: off");
        Assert.Equal(-1, Game.Saved("CarPoint"));
    }

    [Fact]
    public void MenuShowsCoinsAndLivesAndNoLivesStopsPlay()
    {
        Game.Start(("Money", 300), ("HeathCurrency", 2)).Run("wait 0.1", "show GameManager").Shows(
            "_MoneyText: \"300\"", "_Heath_2: on", "_Heath_3: off", "noHeathPanel: off", "playButtons: interactable");

        // With zero lives, the play buttons are disabled and the no-lives panel shows. Level_01 is
        // never reported as loaded.
        var output = Game.Start(("HeathCurrency", 0)).Run("click LevelManager.LoadScene Level_01", "show GameManager");
        Assert.Contains("the button playButtons is not interactable", output);
        Assert.DoesNotContain("Scene Level_01\n", output);
        output.Shows("noHeathPanel: on", "_Heath_1: off");
    }

    [Fact]
    public void LivesAndCoinsAreKeptInRange()
    {
        // Out-of-range saved values are corrected: lives above 4 drop to 4, negative lives rise to
        // 0, and negative coins become 0.
        Game.Start(("HeathCurrency", 7), ("Money", -5));
        Assert.Equal(4, Game.Saved("HeathCurrency"));
        Assert.Equal(0, Game.Saved("Money"));
        Game.Start(("HeathCurrency", -2));
        Assert.Equal(0, Game.Saved("HeathCurrency"));
    }

    [Fact]
    public void LivesAreBoughtWithCoins()
    {
        // The lives packs cost 1000, 1500 and 2000 coins. Lives cap at 4, so the three-life pack
        // only takes 3 to 4, and the four-life pack spends its 2000 coins while lives stay at 4.
        var player = Game.Start(("Money", 4500), ("HeathCurrency", 1));
        player.Run("click GameManager.BuyTwoHeath");
        Assert.Equal((3500, 3), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
        player.Run("click GameManager.BuyThreeHeath");
        Assert.Equal((2000, 4), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
        player.Run("click GameManager.BuyFourHeath");
        Assert.Equal((0, 4), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
    }

    [Fact]
    public void LivesNeedEnoughCoins()
    {
        // 999 coins is one short of the 1000 price, so nothing changes.
        Game.Start(("Money", 999), ("HeathCurrency", 1)).Run("click GameManager.BuyTwoHeath");
        Assert.Equal((999, 1), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
    }

    [Fact]
    public void GiftAddsTwentyThousandCoins()
    {
        // The gift adds 20000 to the saved count (10 becomes 20010), and the on-screen text
        // follows.
        Game.Start(("Money", 10)).Run("click GameManager.OneJoooooon", "show GameManager").Shows("_MoneyText: \"20010\"");
        Assert.Equal(20010, Game.Saved("Money"));
    }

    [Fact]
    public void AdGivesALifeAndTurnsTheShopOffAtFour()
    {
        var output = Game.Start(("HeathCurrency", 3)).Run("click RewardVideoForHeath.ShowAd", "show RewardVideoForHeath");
        Assert.Equal(4, Game.Saved("HeathCurrency"));
        output.Shows("shopButton: not interactable");
    }

    [Fact]
    public void AdGivesCoins()
    {
        // A rewarded coin ad adds 75 coins.
        Game.Start(("Money", 100)).Run("click UnityAdsButton.ShowAd");
        Assert.Equal(175, Game.Saved("Money"));
    }

    [Fact]
    public void EachChangeStartsFromTheSavedCount()
    {
        // The gains stack from the stored value: 5 + 20000 + 75 gives 20080.
        Game.Start(("Money", 5)).Run("click GameManager.OneJoooooon", "click UnityAdsButton.ShowAd");
        Assert.Equal(20080, Game.Saved("Money"));
        // 20000 - 1000 + 75 gives 19075. Lives go 1 + 2 = 3, then the ad brings them to 4.
        Game.Start(("Money", 20000), ("HeathCurrency", 1)).Run("click GameManager.BuyTwoHeath", "click UnityAdsButton.ShowAd", "click RewardVideoForHeath.ShowAd");
        Assert.Equal((19075, 4), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
        // Car 02 leaves 15000 coins and the four-life pack takes 2000, so car 03 costs the
        // remaining 7000.
        Game.Start(("Money", 20000), ("HeathCurrency", 1)).Run("click ForBuyCar.BuyButton_02", "click GameManager.BuyFourHeath", "click ForBuyCar.BuyButton_03");
        Assert.Equal((6000, 3), (Game.Saved("Money"), Game.Saved("CarPoint")));

        // In a level, the coin pickup adds 75 to 100. The SetHeath then EndManager path ends at 4
        // lives, while SetHeath then EnemyManager leaves 2.
        Game.Start(("Money", 100), ("HeathCurrency", 2)).Run("click LevelManager.LoadScene Level_01", "enter CoinManager", "enter SetHeath", "enter EndManager");
        Assert.Equal((175, 4), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
        Game.Start(("HeathCurrency", 2)).Run("click LevelManager.LoadScene Level_01", "enter SetHeath", "enter EnemyManager");
        Assert.Equal(2, Game.Saved("HeathCurrency"));
    }

    [Fact]
    public void SkippedOrFailedAdGivesNothing()
    {
        Game.Start(("Money", 100), ("HeathCurrency", 2));
        foreach (var result in new[] { ShowResult.Skipped, ShowResult.Failed })
        {
            // Results are fed straight to the ad handlers on the first instance found. Skipped and
            // failed ads change neither coins nor lives.
            Engine.Find<RewardVideoForHeath>().First().HandleShowResult(result);
            Engine.Find<UnityAdsButton>().First().HandleShowResult(result);
        }
        Assert.Equal((100, 2), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
    }

    [Fact]
    public void LevelSelectOpensLevelsUpToProgressPlusOne()
    {
        // LevelNumber 1 opens levels 1 and 2 with their labels shown. Level 3 stays locked with
        // its buy prompt.
        Game.Start(("LevelNumber", 1)).Run("show LevelSelectionManager").Shows(
            "_Level_01: interactable", "_Level_02: interactable", "_Text_02: on", "_Buy_02: off",
            "_Level_03: not interactable", "_Text_03: off", "_Buy_03: on");
    }

    [Fact]
    public void LevelSelectOnAFreshSaveLeavesLevelTwoLockedWithItsPrompt()
    {
        Game.Start().Run("show LevelSelectionManager").Shows("_Level_01: interactable", "_Level_02: not interactable", "_Text_02: off", "_Buy_02: on");
    }

    [Fact]
    public void LevelSelectLeavesTheSceneAsItIsForProgressOutOfRange()
    {
        // Progress of -1 or 40 touches no level, so even level 1 stays locked and level 40 keeps
        // its prompt.
        foreach (var progress in new[] { -1, 40 })
            Game.Start(("LevelNumber", progress)).Run("show LevelSelectionManager").Shows(
                "_Level_01: not interactable", "_Level_40: not interactable", "_Text_40: off", "_Buy_40: on");
    }

    [Fact]
    public void LockedLevelPurchaseIsUnpaid()
    {
        // Without payment, the purchase reports as unpaid and LevelNumber stays unset.
        Assert.Contains("Purchase of 'OpenLevel' not paid", Game.Start().Run("click StoreManager.Level_5"));
        Assert.Equal(-1, Game.Saved("LevelNumber"));
    }

    [Fact]
    public void PaidLevelPurchaseOpensItsLevelAndOnlyForItsProduct()
    {
        Game.Start();
        // The static paid flag lets the store purchase complete. Buying level 5 stores 4, one less
        // than the level number.
        IAPButton.paid = true;
        new Player().Run("click StoreManager.Level_5");
        Assert.Equal(4, Game.Saved("LevelNumber"));

        var player = new Player();
        // The button's product id no longer matches, so the store rejects the product and progress
        // stays at 4.
        Engine.Find<IAPButton>().First(b => b.name == "_Buy_07").productId = "Other";
        Assert.Contains("Sorry,This Product is not defined", player.Run("click StoreManager.Level_7"));
        Assert.Equal(4, Game.Saved("LevelNumber"));

        // Once level 5 is open, its buy button is hidden.
        Assert.Contains("the button _Buy_05 is hidden", new Player().Run("click StoreManager.Level_5"));
    }

    [Fact]
    public void LevelOpensAndTheMenuComesBackWithTimeRunning()
    {
        // Level_02 is still locked, so only Level_01 loads. Returning to the menu after pausing
        // resets the time scale to 1.
        var output = Game.Start().Run("click LevelManager.LoadScene Level_02", "click LevelManager.LoadScene Level_01",
            "click PauseManager.Pause", "click LevelManager.LoadScene Menu");
        Assert.Contains("the button _Level_02 is not interactable", output);
        Assert.Contains("Scene Level_01\nScene Menu\n", output);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void StudioPagesOpen()
    {
        var pages = new[] { "Instagram", "Telegram", "Facebook", "Twitter", "Roadster", "Freeoffroad", "PelvevioGame", "UncleParking", "SupportMe", "Plight", "PlightDemo" };
        var output = Game.Start().Run(pages.Select(page => "click LevelManager." + page).ToArray());
        // Splitting on the opening prefix yields one part more than the number of links opened, so
        // every page opens exactly once.
        Assert.Equal(pages.Length, output.Split("Opening https://").Length - 1);
        Assert.Contains("Opening https://t.me/ExampleStudio\n", output);
    }

    [Fact]
    public void ExitLeavesTheGame()
    {
        Assert.Contains("Application.Quit", Game.Start().Run("click LevelManager.ExitGame"));
        // Quitting both prints the call and sets the engine's quit flag.
        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void SoundSettingsAreSaved()
    {
        // The On clicks store 1 under both sound keys.
        Game.Start().Run("click SoundManager.BgmOn", "click SoundManager.SoundEffectOn");
        Assert.Equal((1, 1), (Game.Saved("_BGM"), Game.Saved("_SoundEffect")));
        var player = Game.Restart();
        // After a restart, the saved settings decide which toggle and sound objects show. The Off
        // clicks then store 0.
        player.Run("show SoundManager").Shows("_BGMOn: off", "_BGMOff: on", "_BGMSound: off", "_SoundGame: off");
        player.Run("click SoundManager.BgmOff", "click SoundManager.SoundEffectOff");
        Assert.Equal((0, 0), (Game.Saved("_BGM"), Game.Saved("_SoundEffect")));
    }
}
