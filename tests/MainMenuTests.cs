/*
 * Checks the main menu: what Start writes to the prefs, where each button leads and when, the exit
 * dialog, and how the showroom car turns.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void StartOwnsAndChoosesCarZeroAndPlaysTheMainSound()
    {
        Start();
        // With an empty prefs file, Start marks car 0 as owned and chosen.
        Assert.Equal("True", Pref("InCollectionCar0"));
        Assert.Equal("Choosen", Pref("Car00"));
        Assert.Contains("[AudioSource] playing MainSound at (0, 1, -10)", Output);
    }

    [Fact]
    public void StartLeavesAPurchasedCarZeroAlone()
    {
        // An existing Car00 value is not overwritten with Choosen.
        Start("Car00=Purchased");
        Assert.Equal("Purchased", Pref("Car00"));
    }

    [Fact]
    public void RaceNowScalesTheLoadingPanelInThenLoadsMyCars()
    {
        Start();
        // At 1.9 s the loading panel has nearly finished scaling in, but MyCars is not yet loaded;
        // by 2.1 s it is, so the load falls between the two.
        Play("click RaceNow", "wait 1.9");
        Assert.Equal("0", Pref("SelectedTrack"));
        Assert.False(Shown("MainP"));
        Assert.InRange(ScaleX("Loading"), 0.99f, 1f);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Play("wait 0.2");
        Assert.Equal("MyCars", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("PowerUp", "PowerUps")]
    [InlineData("MyCars", "MyCars")]
    [InlineData("Stats", "Stats")]
    [InlineData("RaceTracks", "RaceTracks")]
    public void LoadingButtonsTurnTheLoadingTextureUntilTheLevelLoads(string button, string level)
    {
        Start();
        // At 0.25 s the loading texture shows Loading2; by 1.05 s in total the level has loaded.
        Play("click " + button, "wait 0.25");
        Assert.False(Shown("MainP"));
        Assert.Equal("Loading2", GameObject.Find("L").GetComponent<UITexture>().mainTexture.name);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Play("wait 0.8");
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void RateOpensTheStorePage()
    {
        Start();
        Play("click Rate");
        Assert.Contains("[Application] OpenURL https://play.google.com/store/apps/details?id=", Output);
    }

    [Fact]
    public void ExitAsksFirstAndQuitsOnYes()
    {
        Start();
        Play("click Adios");
        Assert.False(Shown("MainP"));
        Assert.True(Shown("ExitPanel"));
        Play("click NoQuit");
        Assert.True(Shown("MainP"));
        Assert.False(Shown("ExitPanel"));
        // No only closes the dialog and brings MainP back; quitting needs Yes.
        Assert.False(Application.quitRequested);
        Play("click Adios", "click YesQuit");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TheShowroomCarTurnsBySpeedTimesTheVerticalAxisEachFrame()
    {
        Start();
        Transform car = GameObject.Find("ShowroomCar").transform;
        float before = car.localEulerAngles.x;
        Play("axis Vertical 0.5", "wait 0.05", "axis Vertical 0");
        // The last argument asks for three decimal places; 15 degrees is the turn added while the
        // axis held 0.5 for 0.05 s.
        Assert.Equal(before + 15f, car.localEulerAngles.x, 3);
    }
}
