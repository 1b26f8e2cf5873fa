/*
 * Runs the per-car upgrade screen: it slides the upgrade panel in and out, switches between the
 * engine, nitro, wheels and weight tabs, and lets the player buy each upgrade once per car. Each
 * purchase is stored in PlayerPrefs under the active car's name plus a suffix, such as "Car3Eng1",
 * with the value "Done". Buying checks "TotalCash" against a fixed price, writes that flag,
 * applies stat deltas to the static CarsSpecigications fields through setUpGrade, and then calls
 * EvaluateUpdates to redraw the tab. EvaluateUpdates reads the same flag to choose between an
 * owned state and a buyable state, and the buyable state shows preview bars through SetDemoSpecs.
 * ActiveCar is cached from CC by the tab methods, and every Select method relies on that cached
 * value.
 */
using UnityEngine;

public class UpgradeController : MonoBehaviour
{
    /// <summary>
    /// Panel that OpenUpgrade and CloseUpgrade move between two local y positions with iTween.
    /// </summary>
    public GameObject UpgradePanel;

    /// <summary>
    /// Button that opens this screen; it is disabled while the panel is open and enabled again on
    /// close.
    /// </summary>
    public UIButton UpgradeBtn;

    public GameObject EnginePanel;

    public GameObject NitroPanel;

    public GameObject WheelsPanel;

    public GameObject WeightPanel;

    /// <summary>
    /// Engine 1 and Engine 2 cards; only one is active at a time, and PrevEngine and NextEngine
    /// swap them. Eng2 must have children named "IMG" and "Lock", which NextEngine looks up by
    /// name.
    /// </summary>
    public GameObject Eng1;

    public GameObject Eng2;

    /// <summary>
    /// Arrows that page between the two engine cards; each is hidden on the card where it has
    /// nowhere to go.
    /// </summary>
    public GameObject NextEngBtn;

    public GameObject PrevEngBtn;

    /// <summary>
    /// Car-switch arrows, hidden while the upgrade panel is open.
    /// </summary>
    public GameObject CarsNextBtn;

    public GameObject CarsPrevBtn;

    /// <summary>
    /// Car whose name prefixes every PlayerPrefs key and selects the stat block in setUpGrade and
    /// SetDemoSpecs. It is refreshed from CC.GetActiveCar() in PrevEngine, NextEngine and the three
    /// other tab methods, and the Select methods read it without refreshing it.
    /// </summary>
    public GameObject ActiveCar;

    public CarsController CC;

    /// <summary>
    /// "Owned" markers, one per upgrade; EvaluateUpdates shows a marker when the matching
    /// PlayerPrefs flag is non-empty.
    /// </summary>
    public GameObject EngText1;

    public GameObject EngText2;

    public GameObject NosText;

    public GameObject WheelsText;

    public GameObject WeightText;

    /// <summary>
    /// Buy buttons, one per upgrade; EvaluateUpdates disables a button once its upgrade is owned,
    /// so the same upgrade cannot be bought twice from the UI.
    /// </summary>
    public UIButton EngBtn1;

    public UIButton EngBtn2;

    public UIButton NosBtn;

    public UIButton WheelsBtn;

    public UIButton WeightBtn;

    /// <summary>
    /// Shows the short messages "Less Cash" and "Upgrade Locked" when a purchase is refused.
    /// </summary>
    public Notification NF;

    /// <summary>
    /// Preview bars read by their local x scale. Index 0 is fed from the car's Power value, 1 from
    /// Weight and 2 from Grip, so the array needs at least three elements. An x scale of 0 hides a
    /// bar.
    /// </summary>
    public GameObject[] Specs;

    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Opens the screen. Because it ends in EngineSelection, which calls PrevEngine, ActiveCar is
    /// refreshed here before any Select method can run.
    /// </summary>
    public void OpenUpgrade()
    {
        this.UpgradeBtn.enabled = false;
        // Hiding the car arrows means the car cannot be changed from them while the panel is open,
        // so the cached ActiveCar stays the car being upgraded.
        this.CarsNextBtn.SetActive(false);
        this.CarsPrevBtn.SetActive(false);
        this.EngineSelection();
        // Tweens the panel to its open local y over 1 second. This y and the one in CloseUpgrade
        // are a pair, so changing one position without the other breaks the slide.
        iTween.MoveTo(this.UpgradePanel, iTween.Hash(new object[] { "y", -104.2, "islocal", true, "easetype", iTween.EaseType.easeOutExpo, "time", 1f }));
    }

    /// <summary>
    /// Reverses OpenUpgrade: it restores the open button and the car arrows, slides the panel back,
    /// and collapses every preview bar.
    /// </summary>
    public void CloseUpgrade()
    {
        this.UpgradeBtn.enabled = true;
        this.CarsNextBtn.SetActive(true);
        this.CarsPrevBtn.SetActive(true);
        iTween.MoveTo(this.UpgradePanel, iTween.Hash(new object[] { "y", -773.88, "islocal", true, "easetype", iTween.EaseType.easeOutExpo, "time", 1f }));
        // An empty string sends SetDemoSpecs to its else branch, which sets all three Specs bars
        // to x scale 0, so no preview is left on screen after closing.
        this.SetDemoSpecs(string.Empty);
    }

    /// <summary>
    /// Shows the engine tab and hides the other three tabs. It always lands on the Engine 1 card,
    /// because PrevEngine does the card swap and the refresh.
    /// </summary>
    public void EngineSelection()
    {
        this.EnginePanel.SetActive(true);
        this.NitroPanel.SetActive(false);
        this.WheelsPanel.SetActive(false);
        this.WeightPanel.SetActive(false);
        this.PrevEngine();
    }

    /// <summary>
    /// Shows the Engine 2 card. Engine 2 needs Engine 1 first, so the card shows its image when
    /// Eng1 is owned and a lock overlay otherwise.
    /// </summary>
    public void NextEngine()
    {
        // This lookup uses the ActiveCar already cached before this call; the refresh from CC
        // happens only further down. For example, with ActiveCar "Car2" and PlayerPrefs "Car2Eng1"
        // = "Done", the IMG child is shown and Lock is hidden.
        if (PlayerPrefs.GetString(this.ActiveCar.name + "Eng1", string.Empty) != string.Empty)
        {
            // FindChild returns null when no child has that name, so a renamed "IMG" or "Lock"
            // object throws here.
            this.Eng2.transform.FindChild("IMG").gameObject.SetActive(true);
            this.Eng2.transform.FindChild("Lock").gameObject.SetActive(false);
        }
        else
        {
            this.Eng2.transform.FindChild("Lock").gameObject.SetActive(true);
            this.Eng2.transform.FindChild("IMG").gameObject.SetActive(false);
        }
        // Card and arrow visibility are set before the refresh, so the Engine 2 card is on screen
        // whether or not EvaluateUpdates finds the upgrade owned.
        this.Eng2.SetActive(true);
        this.Eng1.SetActive(false);
        this.PrevEngBtn.SetActive(true);
        this.NextEngBtn.SetActive(false);
        // Re-reads the active car so that the key built next, for example "Car2Eng2", and any
        // preview match the car CC reports now.
        this.ActiveCar = this.CC.GetActiveCar();
        // Slot 1 updates EngText2, EngBtn2 and the Engine2 preview.
        this.EvaluateUpdates(this.ActiveCar.name + "Eng2", 1);
    }

    /// <summary>
    /// Shows the Engine 1 card and its arrow state, then refreshes slot 0 for the current car.
    /// EngineSelection reaches Engine 1 only through this method.
    /// </summary>
    public void PrevEngine()
    {
        this.Eng1.SetActive(true);
        this.Eng2.SetActive(false);
        this.NextEngBtn.SetActive(true);
        this.PrevEngBtn.SetActive(false);
        // The refresh comes before building the key, so "Eng1" is appended to the current car's
        // name.
        this.ActiveCar = this.CC.GetActiveCar();
        this.EvaluateUpdates(this.ActiveCar.name + "Eng1", 0);
    }

    /// <summary>
    /// Tab methods follow one pattern: activate one panel, deactivate the other three, refresh
    /// ActiveCar, then evaluate that tab's slot. Nitro uses the "NoS" suffix and slot 2.
    /// </summary>
    public void NitroSelection()
    {
        this.NitroPanel.SetActive(true);
        this.EnginePanel.SetActive(false);
        this.WheelsPanel.SetActive(false);
        this.WeightPanel.SetActive(false);
        this.ActiveCar = this.CC.GetActiveCar();
        this.EvaluateUpdates(this.ActiveCar.name + "NoS", 2);
    }

    /// <summary>
    /// Wheels tab: uses the "Wheels" suffix and slot 3, and shows a grip and power preview when not
    /// owned.
    /// </summary>
    public void WheelsSelection()
    {
        this.WheelsPanel.SetActive(true);
        this.EnginePanel.SetActive(false);
        this.NitroPanel.SetActive(false);
        this.WeightPanel.SetActive(false);
        this.ActiveCar = this.CC.GetActiveCar();
        this.EvaluateUpdates(this.ActiveCar.name + "Wheels", 3);
    }

    /// <summary>
    /// Weight tab: uses the "Weight" suffix and slot 4. It is the only slot whose evaluation also
    /// calls CC.SetSpecs.
    /// </summary>
    public void WeightSelection()
    {
        this.WeightPanel.SetActive(true);
        this.EnginePanel.SetActive(false);
        this.NitroPanel.SetActive(false);
        this.WheelsPanel.SetActive(false);
        this.ActiveCar = this.CC.GetActiveCar();
        this.EvaluateUpdates(this.ActiveCar.name + "Weight", 4);
    }

    /// <summary>
    /// Refreshes one upgrade slot from its PlayerPrefs flag. An empty or missing value means not
    /// bought: the buy button is enabled, the "owned" text is hidden and a preview is shown. Any
    /// stored value counts as owned. For slot, 0 is Engine1, 1 is Engine2, 2 is NoS, 3
    /// is Wheels and 4 is Weight. Other values do nothing.
    /// </summary>
    public void EvaluateUpdates(string SpecificUpgrade, int slot)
    {
        // Each case returns through the break inside its if or else branch, except case 4, which
        // has a shared tail after the if and else.
        switch (slot)
        {
            case 0:
                {
                    // PlayerPrefs returns the default string.Empty for a missing key, so a key
                    // that was never written and a key stored as "" both count as not owned.
                    if (PlayerPrefs.GetString(SpecificUpgrade, string.Empty) == string.Empty)
                    {
                        this.EngText1.SetActive(false);
                        this.EngBtn1.enabled = true;
                        // The preview is drawn only while the upgrade is still buyable. It shows
                        // the bar values the car would have after setUpGrade("Engine1") runs.
                        this.SetDemoSpecs("Engine1");
                        break;
                    }
                    else
                    {
                        this.EngText1.SetActive(true);
                        this.EngBtn1.enabled = false;
                        // When the upgrade is owned, all bars collapse to 0, because setUpGrade
                        // has already added the delta to the stat and a preview would add it a
                        // second time.
                        this.SetDemoSpecs(string.Empty);
                        break;
                    }
                }
            case 1:
                {
                    if (PlayerPrefs.GetString(SpecificUpgrade, string.Empty) == string.Empty)
                    {
                        this.EngText2.SetActive(false);
                        this.EngBtn2.enabled = true;
                        this.SetDemoSpecs("Engine2");
                        break;
                    }
                    else
                    {
                        this.EngText2.SetActive(true);
                        this.EngBtn2.enabled = false;
                        this.SetDemoSpecs(string.Empty);
                        break;
                    }
                }
            case 2:
                {
                    if (PlayerPrefs.GetString(SpecificUpgrade, string.Empty) == string.Empty)
                    {
                        this.NosText.SetActive(false);
                        this.NosBtn.enabled = true;
                        // Nitro has no preview branch: both outcomes collapse the bars, and
                        // SetDemoSpecs and setUpGrade have no "NoS" case.
                        this.SetDemoSpecs(string.Empty);
                        break;
                    }
                    else
                    {
                        this.NosText.SetActive(true);
                        this.NosBtn.enabled = false;
                        this.SetDemoSpecs(string.Empty);
                        break;
                    }
                }
            case 3:
                {
                    if (PlayerPrefs.GetString(SpecificUpgrade, string.Empty) == string.Empty)
                    {
                        this.WheelsText.SetActive(false);
                        this.WheelsBtn.enabled = true;
                        // The upgrade name passed here must match the "Wheels" case label in
                        // SetDemoSpecs; a name with no matching case draws nothing and leaves the
                        // bars as they were.
                        this.SetDemoSpecs("Wheels");
                        break;
                    }
                    else
                    {
                        this.WheelsText.SetActive(true);
                        this.WheelsBtn.enabled = false;
                        this.SetDemoSpecs(string.Empty);
                        break;
                    }
                }
            case 4:
                {
                    if (PlayerPrefs.GetString(SpecificUpgrade, string.Empty) == string.Empty)
                    {
                        this.WeightText.SetActive(false);
                        this.WeightBtn.enabled = true;
                        // The preview name for this slot is "WeightReduction", not the "Weight"
                        // suffix used in the PlayerPrefs key.
                        this.SetDemoSpecs("WeightReduction");
                    }
                    else
                    {
                        this.WeightText.SetActive(true);
                        this.WeightBtn.enabled = false;
                        this.SetDemoSpecs(string.Empty);
                    }
                    // Runs after either branch, so CC.SetSpecs is called every time slot 4 is
                    // evaluated, whether the upgrade is owned or not.
                    this.CC.SetSpecs();
                    break;
                }
        }
    }

    /// <summary>
    /// Buys Engine 1 for the cached ActiveCar when TotalCash is at least 1000. Order matters here:
    /// the flag is written first, then the stats change, and then EvaluateUpdates reads the new
    /// flag and shows the owned state. If EvaluateUpdates ran before the write, it would show a
    /// buyable preview.
    /// </summary>
    public void SelectEng1()
    {
        // A missing "TotalCash" reads as 0f and takes the "Less Cash" branch. With cash 999.5 the
        // purchase is refused, and with 1000 it goes through.
        if (PlayerPrefs.GetFloat("TotalCash", 0f) >= 1000f)
        {
            string str = string.Concat(this.ActiveCar.name, "Eng1");
            // Any non-empty value marks the upgrade as owned; "Done" is the only value this class
            // writes. The key depends on ActiveCar, so calling this before any tab method has set
            // ActiveCar fails here.
            PlayerPrefs.SetString(str, "Done");
            // Adds 0.1 to this car's Power field. See setUpGrade for which static field each car
            // name maps to.
            this.setUpGrade("Engine1");
            this.EvaluateUpdates(str, 0);
        }
        else
        {
            this.NF.MyText("Less Cash");
        }
    }

    /// <summary>
    /// Buys Engine 2 for 1500. It needs the Engine 1 flag for the same car and gives one of three
    /// results. Eng1 owned and cash 1600: bought. Eng1 owned and cash 1200: "Less Cash". Eng1 not
    /// owned: "Upgrade Locked", whatever the cash.
    /// </summary>
    public void SelectEng2()
    {
        string str = string.Concat(this.ActiveCar.name, "Eng1");
        // The prerequisite is checked through PlayerPrefs, not through the lock overlay drawn by
        // NextEngine, so it holds even if the card's visuals are out of step.
        string s = PlayerPrefs.GetString(str, string.Empty);
        // The Eng1 test comes first in the condition, so without Engine 1 the cash is never read.
        if (s != string.Empty && PlayerPrefs.GetFloat("TotalCash", 0f) >= 1500f)
        {
            string str1 = string.Concat(this.ActiveCar.name, "Eng2");
            // Engine 2 adds 0.2 to Power on top of the 0.1 from Engine 1, so both together raise
            // Power by 0.3. For example, 0.5 becomes 0.8.
            PlayerPrefs.SetString(str1, "Done");
            this.setUpGrade("Engine2");
            this.EvaluateUpdates(str1, 1);
        }
        else if (s != string.Empty)
        {
            this.NF.MyText("Less Cash");
        }
        else
        {
            this.NF.MyText("Upgrade Locked");
        }
    }

    /// <summary>
    /// Buys nitro for 500. It writes the flag and redraws slot 2, but calls no setUpGrade, so no
    /// CarsSpecigications field changes for this purchase.
    /// </summary>
    public void SelectNoS()
    {
        if (PlayerPrefs.GetFloat("TotalCash", 0f) >= 500f)
        {
            string str = string.Concat(this.ActiveCar.name, "NoS");
            PlayerPrefs.SetString(str, "Done");
            this.EvaluateUpdates(str, 2);
        }
        else
        {
            this.NF.MyText("Less Cash");
        }
    }

    /// <summary>
    /// Buys wheels for 2000. setUpGrade("Wheels") adds 0.1 to Power and 0.2 to Grip before slot 3
    /// is redrawn.
    /// </summary>
    public void SelectWheels()
    {
        if (PlayerPrefs.GetFloat("TotalCash", 0f) >= 2000f)
        {
            string str = string.Concat(this.ActiveCar.name, "Wheels");
            PlayerPrefs.SetString(str, "Done");
            this.setUpGrade("Wheels");
            this.EvaluateUpdates(str, 3);
        }
        else
        {
            this.NF.MyText("Less Cash");
        }
    }

    /// <summary>
    /// Buys weight reduction for 3000. The flag key uses the "Weight" suffix, while the name passed
    /// to setUpGrade is "WeightReduction". Slot 4's redraw also calls CC.SetSpecs, so after this
    /// purchase CC.SetSpecs runs twice: once at the end of setUpGrade and once inside
    /// EvaluateUpdates.
    /// </summary>
    public void SelectWeight()
    {
        if (PlayerPrefs.GetFloat("TotalCash", 0f) >= 3000f)
        {
            string str = string.Concat(this.ActiveCar.name, "Weight");
            PlayerPrefs.SetString(str, "Done");
            this.setUpGrade("WeightReduction");
            this.EvaluateUpdates(str, 4);
        }
        else
        {
            this.NF.MyText("Less Cash");
        }
    }

    /// <summary>
    /// Applies one upgrade's deltas to the static stat fields of the car named by ActiveCar, then
    /// calls CC.SetSpecs. Every car gets the same deltas. Engine1 adds 0.1 to Power, Engine2 adds
    /// 0.2 to Power, Wheels adds 0.1 to Power and 0.2 to Grip, and WeightReduction adds 0.1 to
    /// Power, subtracts 0.2 from Grip and subtracts 0.3 from Weight. An unknown car name or upgrade
    /// name changes nothing, but CC.SetSpecs still runs.
    /// </summary>
    private void setUpGrade(string Up)
    {
        string carName = this.ActiveCar.name;
        // The car is matched on the GameObject name, "Car0" through "Car11", so renaming a car
        // object in the scene silently stops its upgrades from changing any stat.
        switch (carName)
        {
            case "Car0":
                switch (Up)
                {
                    case "Engine1":
                        // Each call adds to the current value rather than setting it, so calling
                        // setUpGrade twice for one purchase would apply the delta twice. For
                        // example, Rebel_Power 0.5 becomes 0.6 after one call and 0.7 after two.
                        CarsSpecigications.Rebel_Power = CarsSpecigications.Rebel_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Rebel_Power = CarsSpecigications.Rebel_Power + 0.2f;
                        break;
                    // Worked example for "Car0" with Power 0.5, Grip 0.7 and Weight 0.8: the
                    // result is Power 0.6, Grip 0.5 and Weight 0.5.
                    case "WeightReduction":
                        CarsSpecigications.Rebel_Power = CarsSpecigications.Rebel_Power + 0.1f;
                        CarsSpecigications.Rebel_Grip = CarsSpecigications.Rebel_Grip - 0.2f;
                        CarsSpecigications.Rebel_Weight = CarsSpecigications.Rebel_Weight - 0.3f;
                        break;
                    // For "Car0" with Power 0.5 and Grip 0.7, this gives Power 0.6 and Grip 0.9.
                    case "Wheels":
                        CarsSpecigications.Rebel_Power = CarsSpecigications.Rebel_Power + 0.1f;
                        CarsSpecigications.Rebel_Grip = CarsSpecigications.Rebel_Grip + 0.2f;
                        break;
                }
                break;
            case "Car1":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Rhino_Power = CarsSpecigications.Rhino_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Rhino_Power = CarsSpecigications.Rhino_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Rhino_Power = CarsSpecigications.Rhino_Power + 0.1f;
                        CarsSpecigications.Rhino_Grip = CarsSpecigications.Rhino_Grip - 0.2f;
                        CarsSpecigications.Rhino_Weight = CarsSpecigications.Rhino_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Rhino_Power = CarsSpecigications.Rhino_Power + 0.1f;
                        CarsSpecigications.Rhino_Grip = CarsSpecigications.Rhino_Grip + 0.2f;
                        break;
                }
                break;
            case "Car2":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.ADP_Power = CarsSpecigications.ADP_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.ADP_Power = CarsSpecigications.ADP_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.ADP_Power = CarsSpecigications.ADP_Power + 0.1f;
                        CarsSpecigications.ADP_Grip = CarsSpecigications.ADP_Grip - 0.2f;
                        CarsSpecigications.ADP_Weight = CarsSpecigications.ADP_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.ADP_Power = CarsSpecigications.ADP_Power + 0.1f;
                        CarsSpecigications.ADP_Grip = CarsSpecigications.ADP_Grip + 0.2f;
                        break;
                }
                break;
            case "Car3":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.ForceZ_Power = CarsSpecigications.ForceZ_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.ForceZ_Power = CarsSpecigications.ForceZ_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.ForceZ_Power = CarsSpecigications.ForceZ_Power + 0.1f;
                        CarsSpecigications.ForceZ_Grip = CarsSpecigications.ForceZ_Grip - 0.2f;
                        CarsSpecigications.ForceZ_Weight = CarsSpecigications.ForceZ_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.ForceZ_Power = CarsSpecigications.ForceZ_Power + 0.1f;
                        CarsSpecigications.ForceZ_Grip = CarsSpecigications.ForceZ_Grip + 0.2f;
                        break;
                }
                break;
            case "Car4":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Meister_Power = CarsSpecigications.Meister_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Meister_Power = CarsSpecigications.Meister_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Meister_Power = CarsSpecigications.Meister_Power + 0.1f;
                        CarsSpecigications.Meister_Grip = CarsSpecigications.Meister_Grip - 0.2f;
                        CarsSpecigications.Meister_Weight = CarsSpecigications.Meister_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Meister_Power = CarsSpecigications.Meister_Power + 0.1f;
                        CarsSpecigications.Meister_Grip = CarsSpecigications.Meister_Grip + 0.2f;
                        break;
                }
                break;
            case "Car5":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Eclipse_Power = CarsSpecigications.Eclipse_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Eclipse_Power = CarsSpecigications.Eclipse_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Eclipse_Power = CarsSpecigications.Eclipse_Power + 0.1f;
                        CarsSpecigications.Eclipse_Grip = CarsSpecigications.Eclipse_Grip - 0.2f;
                        CarsSpecigications.Eclipse_Weight = CarsSpecigications.Eclipse_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Eclipse_Power = CarsSpecigications.Eclipse_Power + 0.1f;
                        CarsSpecigications.Eclipse_Grip = CarsSpecigications.Eclipse_Grip + 0.2f;
                        break;
                }
                break;
            case "Car6":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Sunny_Power = CarsSpecigications.Sunny_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Sunny_Power = CarsSpecigications.Sunny_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Sunny_Power = CarsSpecigications.Sunny_Power + 0.1f;
                        CarsSpecigications.Sunny_Grip = CarsSpecigications.Sunny_Grip - 0.2f;
                        CarsSpecigications.Sunny_Weight = CarsSpecigications.Sunny_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Sunny_Power = CarsSpecigications.Sunny_Power + 0.1f;
                        CarsSpecigications.Sunny_Grip = CarsSpecigications.Sunny_Grip + 0.2f;
                        break;
                }
                break;
            case "Car7":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Vulcan_Power = CarsSpecigications.Vulcan_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Vulcan_Power = CarsSpecigications.Vulcan_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Vulcan_Power = CarsSpecigications.Vulcan_Power + 0.1f;
                        CarsSpecigications.Vulcan_Grip = CarsSpecigications.Vulcan_Grip - 0.2f;
                        CarsSpecigications.Vulcan_Weight = CarsSpecigications.Vulcan_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Vulcan_Power = CarsSpecigications.Vulcan_Power + 0.1f;
                        CarsSpecigications.Vulcan_Grip = CarsSpecigications.Vulcan_Grip + 0.2f;
                        break;
                }
                break;
            case "Car8":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Tsunami_Power = CarsSpecigications.Tsunami_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Tsunami_Power = CarsSpecigications.Tsunami_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Tsunami_Power = CarsSpecigications.Tsunami_Power + 0.1f;
                        CarsSpecigications.Tsunami_Grip = CarsSpecigications.Tsunami_Grip - 0.2f;
                        CarsSpecigications.Tsunami_Weight = CarsSpecigications.Tsunami_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Tsunami_Power = CarsSpecigications.Tsunami_Power + 0.1f;
                        CarsSpecigications.Tsunami_Grip = CarsSpecigications.Tsunami_Grip + 0.2f;
                        break;
                }
                break;
            case "Car9":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Juggernaut_Power = CarsSpecigications.Juggernaut_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Juggernaut_Power = CarsSpecigications.Juggernaut_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Juggernaut_Power = CarsSpecigications.Juggernaut_Power + 0.1f;
                        CarsSpecigications.Juggernaut_Grip = CarsSpecigications.Juggernaut_Grip - 0.2f;
                        CarsSpecigications.Juggernaut_Weight = CarsSpecigications.Juggernaut_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Juggernaut_Power = CarsSpecigications.Juggernaut_Power + 0.1f;
                        CarsSpecigications.Juggernaut_Grip = CarsSpecigications.Juggernaut_Grip + 0.2f;
                        break;
                }
                break;
            case "Car10":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Hound_Power = CarsSpecigications.Hound_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Hound_Power = CarsSpecigications.Hound_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Hound_Power = CarsSpecigications.Hound_Power + 0.1f;
                        CarsSpecigications.Hound_Grip = CarsSpecigications.Hound_Grip - 0.2f;
                        CarsSpecigications.Hound_Weight = CarsSpecigications.Hound_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Hound_Power = CarsSpecigications.Hound_Power + 0.1f;
                        CarsSpecigications.Hound_Grip = CarsSpecigications.Hound_Grip + 0.2f;
                        break;
                }
                break;
            case "Car11":
                switch (Up)
                {
                    case "Engine1":
                        CarsSpecigications.Boca_Power = CarsSpecigications.Boca_Power + 0.1f;
                        break;
                    case "Engine2":
                        CarsSpecigications.Boca_Power = CarsSpecigications.Boca_Power + 0.2f;
                        break;
                    case "WeightReduction":
                        CarsSpecigications.Boca_Power = CarsSpecigications.Boca_Power + 0.1f;
                        CarsSpecigications.Boca_Grip = CarsSpecigications.Boca_Grip - 0.2f;
                        CarsSpecigications.Boca_Weight = CarsSpecigications.Boca_Weight - 0.3f;
                        break;
                    case "Wheels":
                        CarsSpecigications.Boca_Power = CarsSpecigications.Boca_Power + 0.1f;
                        CarsSpecigications.Boca_Grip = CarsSpecigications.Boca_Grip + 0.2f;
                        break;
                }
                break;
        }
        // Runs after the switch whatever the car and upgrade names were, so CC.SetSpecs is called
        // even when nothing changed.
        this.CC.SetSpecs();
    }

    /// <summary>
    /// Draws the preview bars for an upgrade that is not yet owned. Each affected bar tweens its
    /// local x scale over 0.4 s to the car's current stat plus the same delta setUpGrade would add,
    /// and bars the upgrade does not affect are set to x scale 0 at once. An empty string zeroes
    /// all three bars. A non-empty name with no matching car or upgrade case does nothing, so the
    /// bars keep their last values.
    /// </summary>
    public void SetDemoSpecs(string Up)
    {
        // Callers pass string.Empty to mean "no preview": CloseUpgrade, every owned branch of
        // EvaluateUpdates, and both nitro branches.
        if (Up != string.Empty)
        {
            string carName = this.ActiveCar.name;
            // Uses the same car-name-to-field mapping as setUpGrade. A car added to one switch
            // must also be added to the other, or its preview will not match its purchase.
            switch (carName)
            {
                case "Car0":
                    switch (Up)
                    {
                        case "Engine1":
                            // For Rebel_Power 0.5, Specs[0] tweens to x 0.6, which is the value
                            // Power will have after setUpGrade("Engine1").
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            // Weight and grip are not changed by engines, so their bars are hidden
                            // outright rather than tweened.
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            // The preview adds 0.2 to the current Power. Engine 1 is the
                            // prerequisite for Engine 2, so Engine 1's 0.1 is usually already in
                            // Rebel_Power by the time this preview appears.
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            // Weight reduction is the only upgrade that moves all three bars. With
                            // Weight 0.8, Grip 0.7 and Power 0.5, the bars go to 0.5, 0.5 and 0.6.
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            // Wheels move Power and Grip only, so Specs[1] (weight) is hidden.
                            // With Power 0.5 and Grip 0.7, the bars go to 0.6 and 0.9.
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rebel_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car1":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Rhino_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car2":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ADP_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car3":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.ForceZ_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car4":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Meister_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car5":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Eclipse_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car6":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Sunny_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car7":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Vulcan_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car8":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Tsunami_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car9":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Juggernaut_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car10":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Hound_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
                case "Car11":
                    switch (Up)
                    {
                        case "Engine1":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Power + 0.1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "Engine2":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Power + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                        case "WeightReduction":
                            // This case starts its three tweens in a different order from the
                            // other cars; each tween runs on its own bar object, so the final
                            // scales are the same.
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[1].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Weight - 0.3f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Grip - 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            break;
                        case "Wheels":
                            iTween.ScaleTo(this.Specs[0].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Power + 0.1f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            iTween.ScaleTo(this.Specs[2].gameObject, iTween.Hash(new object[] { "x", CarsSpecigications.Boca_Grip + 0.2f, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 0.4f }));
                            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
                            break;
                    }
                    break;
            }
        }
        else
        {
            // The bars are hidden by an x scale of 0; y and z are reset to 1, so any other scale
            // those axes had is lost.
            this.Specs[0].transform.localScale = new Vector3(0f, 1f, 1f);
            this.Specs[2].transform.localScale = new Vector3(0f, 1f, 1f);
            this.Specs[1].transform.localScale = new Vector3(0f, 1f, 1f);
        }
    }
}
