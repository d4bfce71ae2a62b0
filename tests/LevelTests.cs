// The level's jobs (car, pause, HUD, coins, enemies, lives, finish, end screen), each through the
// player's scenes and its click and enter paths, then the rules they rest on.
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// Game.Start clears the save and writes the given keys before the menu starts; the level is
    /// then reached through the menu's own level button, so that button's hidden and interactable
    /// checks apply.
    /// </summary>
    static Player Level(string level, params (string key, int value)[] saved)
    {
        var player = Game.Start(saved);
        player.Run("click LevelManager.LoadScene " + level);
        return player;
    }

    [Fact]
    public void LevelShowsTheSavedCar()
    {
        Level("Level_01", ("CarPoint", 6)).Run("show CarSelectionForLevel").Shows("_Car06: on", "_Car01: off");
    }

    [Fact]
    public void PauseStopsGameTimeUntilResumed()
    {
        var player = Level("Level_01");
        player.Run("enter CoinManager", "click PauseManager.Pause", "wait 1");
        // While paused, no popup has expired: all three DestroyThis popups remain after a second
        // of frames.
        Assert.Equal(3, Engine.Find<DestroyThis>().Count());
        player.Run("click PauseManager.UnPause", "wait 0.5");
        // After resuming, "wait 0.5" alone gives 25 frames of 0.02 seconds, and the one shown
        // popup must be gone by then.
        Assert.Equal(2, Engine.Find<DestroyThis>().Count());
    }

    [Fact]
    public void HudShowsCoinsAndLives()
    {
        Level("Level_01", ("Money", 225), ("HeathCurrency", 3)).Run("show CoinAndHeathShow").Shows(
            "_MoneyText: \"225\"", "_MoneyTextMenu: \"225\"", "_Heath_3: on", "_Heath_4: off");
    }

    [Fact]
    public void HudWithNoLivesShowsTheResetInstead()
    {
        // "wait 0.1" runs five frames before the HUD is read.
        Level("Level_01", ("HeathCurrency", 1)).Run("enter EnemyManager", "wait 0.1", "show CoinAndHeathShow").Shows(
            "_Heath_1: off", "_Reset_1: off", "_Reset_2: on");
    }

    [Fact]
    public void CoinPickupAddsCoinsAndShowsAPopupForHalfASecond()
    {
        var player = Level("Level_01", ("Money", 150));
        player.Run("enter CoinManager");
        // One coin takes the saved money from 150 to 225 and removes the first of the three coins.
        Assert.Equal(225, Game.Saved("Money"));
        Assert.Equal(2, Engine.Find<CoinManager>().Count());
        Assert.Single(Engine.Find<DestroyThis>(), popup => popup.gameObject.activeSelf);
        player.Run("wait 0.5");
        Assert.Equal(2, Engine.Find<DestroyThis>().Count());
    }

    [Fact]
    public void EnemyTakesALifeAndShowsGameOver()
    {
        var output = Level("Level_01", ("HeathCurrency", 2)).Run("enter EnemyManager", "show EnemyManager");
        Assert.Equal(1, Game.Saved("HeathCurrency"));
        output.Shows("_GameOverPanel: on");
    }

    [Fact]
    public void LifePickupAddsALifeOnceAndExpiresUncollected()
    {
        var player = Level("Level_01", ("HeathCurrency", 2));
        player.Run("enter SetHeath");
        Assert.Equal(3, Game.Saved("HeathCurrency"));
        // The pickup is gone after one use, so later triggers find no SetHeath and the lives stay
        // at 3.
        Assert.Contains("No SetHeath in this scene", player.Run("exit SetHeath", "enter SetHeath"));
        Assert.Equal(3, Game.Saved("HeathCurrency"));
        // Scenes sets destoryTime to 30; after 30 seconds, which is 1500 frames, the fresh level's
        // pickup is no longer in the scene.
        Assert.Contains("No SetHeath in this scene", Level("Level_01").Run("wait 30", "enter SetHeath"));
    }

    [Fact]
    public void FinishRaisesALifeAndShowsTheEndMenuAndBackingOutUndoesIt()
    {
        var player = Level("Level_01", ("HeathCurrency", 2));
        player.Run("enter EndManager", "show EndManager").Shows("_EndMenuManager: on", "_UIMenu: off", "myAnim: Go=True");
        Assert.Equal(3, Game.Saved("HeathCurrency"));
        player.Run("exit EndManager", "show EndManager").Shows("_EndMenuManager: off", "_UIMenu: on", "myAnim: Go=False");
        Assert.Equal(2, Game.Saved("HeathCurrency"));
    }

    [Fact]
    public void SomethingThatIsNotTheCarTriggersNothing()
    {
        // Each trigger comes from an object tagged "Enemy", not "Player", so money, lives, the
        // three coins and both panels must stay as they were.
        var output = Level("Level_01", ("Money", 150), ("HeathCurrency", 2)).Run("enter CoinManager Enemy", "enter EnemyManager Enemy",
            "enter SetHeath Enemy", "enter EndManager Enemy", "exit EndManager Enemy", "show EndManager", "show EnemyManager");
        Assert.Equal((150, 2), (Game.Saved("Money"), Game.Saved("HeathCurrency")));
        Assert.Equal(3, Engine.Find<CoinManager>().Count());
        output.Shows("_EndMenuManager: off", "_UIMenu: on", "_GameOverPanel: off");
    }

    [Fact]
    public void EndScreenSavesTheLevelsProgress()
    {
        var player = Level("Level_03", ("LevelNumber", 2));
        // _GoAndReward is a child of _EndMenuManager, which starts hidden, so the button is hidden
        // until the finish shows the end menu.
        Assert.Contains("the button _GoAndReward is hidden", player.Run("click EndForLevel_03.GoAndReward"));
        player.Run("enter EndManager", "click EndForLevel_03.GoAndReward");
        Assert.Equal(3, Game.Saved("LevelNumber"));
    }

    [Fact]
    public void EndScreenAtOrPastTheLevelOffersOnlyGo()
    {
        var output = Level("Level_03", ("LevelNumber", 3)).Run("enter EndManager", "show EndForLevel_03", "click EndForLevel_03.GoAndReward");
        // show prints activeSelf, so "off" here means the end screen hid _GoAndReward itself, not
        // just through its parent.
        output.Shows("_GoAndReward: off", "_JustGo: on");
        Assert.Contains("the button _GoAndReward is hidden", output);
    }
}
