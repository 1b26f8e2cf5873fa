/*
 * Checks the MyCars upgrade screen: the panel sliding in and out, which buttons work while it is
 * open, the preview bar each tab shows, and how purchases are gated by cash and by engine 1,
 * stored per car and applied to the CarsSpecigications stats and bars. Stats are read before each
 * purchase, so every check is relative to the values at the start of the test.
 */
using UnityEngine;
using Xunit;

public class UpgradeTests : GameTest
{
    [Fact]
    public void OpenAndCloseUpgradeSlideThePanelAndToggleCarSwitching()
    {
        OpenMyCars();
        Play("click UpgradeBtn", "wait 1.1");
        // Open, the panel rests at y -104.2; closed, at -773.88.
        Assert.Equal(-104.2f, GameObject.Find("UpgradePanel").transform.localPosition.y, 3);
        // While upgrading, the upgrade button is disabled and both car-switching buttons are
        // hidden; closing brings them back and empties the power preview.
        Assert.False(Enabled("UpgradeBtn"));
        Assert.False(Shown("CarsNextBtn"));
        Assert.False(Shown("CarsPrevBtn"));
        Assert.True(Shown("Eng1"));
        Assert.True(ScaleX("SpecsPower") > 0f);
        Play("click CloseUpgrade", "wait 1.1");
        Assert.Equal(-773.88f, GameObject.Find("UpgradePanel").transform.localPosition.y, 3);
        Assert.True(Enabled("UpgradeBtn"));
        Assert.True(Shown("CarsNextBtn"));
        Assert.True(Shown("CarsPrevBtn"));
        Assert.Equal(0f, ScaleX("SpecsPower"));
    }

    [Fact]
    public void ClicksOnADisabledOrHiddenButtonDoNothing()
    {
        OpenMyCars();
        // The second UpgradeBtn click hits a disabled button and only prints a notice, and
        // CarsNextBtn is hidden, so the nitro tab stays open and car 0 stays shown.
        Play("click UpgradeBtn", "click NitroSelection", "click UpgradeBtn", "click CarsNextBtn");
        Assert.True(Shown("NitroPanel"));
        Assert.False(Shown("EnginePanel"));
        Assert.True(Shown("Car0"));
        Assert.Contains("UpgradeBtn: no button to click", Output);
    }

    [Fact]
    public void TabsPreviewAnUpgradeOrShowItOwned()
    {
        OpenMyCars("Car0Wheels=Done");
        Play("click UpgradeBtn", "wait 0.5");
        // Engine 1 previews 0.1 above the current power; engine 2, still locked because engine 1
        // is not owned, previews 0.2.
        Assert.Equal(CarsSpecigications.Rebel_Power + 0.1f, ScaleX("SpecsPower"), 3);
        Play("click NextEngBtn", "wait 0.5");
        Assert.True(Shown("Lock"));
        Assert.False(Shown("IMG"));
        Assert.Equal(CarsSpecigications.Rebel_Power + 0.2f, ScaleX("SpecsPower"), 3);
        // Nitro is not owned, so its button is enabled, but it adds no power, so the power preview
        // is 0.
        Play("click NitroSelection");
        Assert.False(Shown("NosText"));
        Assert.True(Enabled("NosBtn"));
        Assert.Equal(0f, ScaleX("SpecsPower"));
        Play("click WheelsSelection", "wait 0.5");
        Assert.True(Shown("WheelsText"));
        Assert.False(Enabled("WheelsBtn"));
        Assert.Equal(0f, ScaleX("SpecsGrip"));
    }

    [Fact]
    public void EngineTwoUnlocksWithEngineOneAndTheWeightTabResyncsTheShownBars()
    {
        OpenMyCars("Car0Eng1=Done");
        Play("click UpgradeBtn", "click NextEngBtn");
        Assert.True(Shown("IMG"));
        Assert.False(Shown("Lock"));
        // Zeroing the bar by hand shows that the weight tab resets it to the stored power.
        GameObject.Find("PowerBar").transform.localScale = new Vector3(0f, 1f, 1f);
        Play("click WeightSelection", "wait 0.5");
        Assert.Equal(CarsSpecigications.Rebel_Power, ScaleX("PowerBar"));
        Assert.Equal(CarsSpecigications.Rebel_Weight - 0.3f, ScaleX("SpecsWeight"), 3);
    }

    [Fact]
    public void EachPurchaseIsStoredAndChangesTheCarsStatsAndBars()
    {
        // Trace: engine 1 adds 0.1 power and engine 2 another 0.2, nitro adds none, wheels add 0.2
        // grip, and the weight upgrade adds 0.2 power, takes off 0.3 weight and brings grip back
        // to its starting value.
        OpenMyCars("TotalCash=5000");
        float power = CarsSpecigications.Rebel_Power;
        float weight = CarsSpecigications.Rebel_Weight;
        float grip = CarsSpecigications.Rebel_Grip;
        Play("click UpgradeBtn", "wait 0.5", "click EngBtn1");
        Assert.Equal("Done", Pref("Car0Eng1"));
        Assert.Equal(power + 0.1f, CarsSpecigications.Rebel_Power, 4);
        Assert.Equal(CarsSpecigications.Rebel_Power, ScaleX("PowerBar"));
        Assert.True(Shown("EngText1"));
        Assert.False(Enabled("EngBtn1"));
        Assert.Equal(0f, ScaleX("SpecsPower"));
        Play("click NextEngBtn", "wait 0.5", "click EngBtn2");
        Assert.Equal("Done", Pref("Car0Eng2"));
        Assert.Equal(power + 0.3f, CarsSpecigications.Rebel_Power, 4);
        Play("click NitroSelection", "click NosBtn");
        Assert.Equal("Done", Pref("Car0NoS"));
        Assert.Equal(power + 0.3f, CarsSpecigications.Rebel_Power, 4);
        Play("click WheelsSelection", "wait 0.5", "click WheelsBtn");
        Assert.Equal("Done", Pref("Car0Wheels"));
        Assert.Equal(grip + 0.2f, CarsSpecigications.Rebel_Grip, 4);
        Play("click WeightSelection", "wait 0.5", "click WeightBtn");
        Assert.Equal("Done", Pref("Car0Weight"));
        Assert.Equal(power + 0.5f, CarsSpecigications.Rebel_Power, 4);
        Assert.Equal(weight - 0.3f, CarsSpecigications.Rebel_Weight, 4);
        Assert.Equal(grip, CarsSpecigications.Rebel_Grip, 4);
        Assert.Equal(CarsSpecigications.Rebel_Weight, ScaleX("WeightBar"));
    }

    [Fact]
    public void PurchasesNeedTheCashAndEngineTwoNeedsEngineOne()
    {
        // 999 is below the engine 1 price, so nothing is stored and a Less Cash notice shows until
        // about 2.1 s later.
        OpenMyCars("TotalCash=999");
        Play("click UpgradeBtn", "wait 0.5", "click EngBtn1");
        Assert.Null(Pref("Car0Eng1"));
        Assert.Equal("Less Cash", GameObject.Find("NotificationLabel").GetComponent<UILabel>().text);
        Play("wait 2.1");
        Assert.False(Shown("NotificationLabel"));
        Play("click NextEngBtn", "click EngBtn2");
        Assert.Equal("Upgrade Locked", GameObject.Find("NotificationLabel").GetComponent<UILabel>().text);
        // Owning engine 1 clears the lock, and the cash check then fails, so the lock is checked
        // before the cash.
        PlayerPrefs.SetString("Car0Eng1", "Done");
        Play("click EngBtn2");
        Assert.Null(Pref("Car0Eng2"));
        Assert.Equal("Less Cash", GameObject.Find("NotificationLabel").GetComponent<UILabel>().text);
    }

    [Fact]
    public void SwitchingCarsShowsItsBarsAndUpgradesApplyToIt()
    {
        OpenMyCars("TotalCash=5000");
        // Previous from car 0 wraps to car 11; two Nexts from there land on car 1.
        Play("click CarsPrevBtn");
        Assert.True(Shown("Car11"));
        Assert.False(Shown("Car0"));
        Play("click CarsNextBtn", "click CarsNextBtn");
        Assert.True(Shown("Car1"));
        Assert.False(Shown("Car11"));
        Assert.Equal(CarsSpecigications.Rhino_Weight, ScaleX("WeightBar"));
        float grip = CarsSpecigications.Rhino_Grip;
        Play("click UpgradeBtn", "click WheelsSelection", "wait 0.5", "click WheelsBtn");
        Assert.Equal("Done", Pref("Car1Wheels"));
        // Upgrade keys carry the car's index, so car 0's wheels stay unbought.
        Assert.Null(Pref("Car0Wheels"));
        Assert.Equal(grip + 0.2f, CarsSpecigications.Rhino_Grip, 4);
        Assert.Equal(CarsSpecigications.Rhino_Grip, ScaleX("GripBar"));
    }
}
