// The engine's part of the scenes that hold the game's scripts: the objects that a loaded scene would hold,
// created in code, with every field set and one button per handler. A button object takes the name of its
// field where it has one, else of its handler. PowerUps, Stats and RaceTracks hold no script: empty scenes.
using System;
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        // Host's static constructor calls Register before Start. LoadLevel is resolved only at the
        // end of a RunFrame, by name. A name with no builder still loads, but as an empty scene. A
        // second RegisterLevel under the same name replaces the first.
        Application.RegisterLevel("MainMenu", MainMenu);
        Application.RegisterLevel("MyCars", MyCars);
    }

    /// <summary>
    /// Application.Load calls this after destroying the roots that are not kept, so each load
    /// builds fresh objects. AddComponent runs any Awake at once, before the fields below are set.
    /// Start runs on the next frame, once every field is filled.
    /// </summary>
    public static void MainMenu()
    {
        GameObject camera = Child(null, "Main Camera");
        camera.AddComponent<Camera>();
        camera.transform.localPosition = new Vector3(0f, 1f, -10f);
        Child(null, "ShowroomCar").AddComponent<NewBehaviourScript>();

        UIController ui = Child(null, "UIController").AddComponent<UIController>();
        ui.MainSound = new AudioClip { name = "MainSound" };
        ui.MainP = Child(null, "MainP");
        // OtherThanLoading holds the very object that MainP holds, not a copy.
        ui.OtherThanLoading = new[] { ui.MainP };
        // An inactive parent hides its whole subtree from frames and Find. Loading gets no Start
        // or Update until LoadingP is activated.
        ui.LoadingP = Child(null, "LoadingP", false);
        ui.Loading = Child(ui.LoadingP, "Loading");
        ui.Loading.transform.localScale = new Vector3(0f, 1f, 1f);
        ui.LoadingSprite = new Texture2D[8];
        for (int i = 0; i < ui.LoadingSprite.Length; i++)
        {
            // Gives eight 1x1 textures named Loading0 to Loading7. L starts on Loading0, so Show
            // prints "texture Loading0" once LoadingScreen is active.
            ui.LoadingSprite[i] = new Texture2D(1, 1) { name = "Loading" + i };
        }
        ui.L = Child(Child(null, "LoadingScreen", false), "L").AddComponent<UITexture>();
        ui.L.mainTexture = ui.LoadingSprite[0];
        ui.ExitPanel = Child(null, "ExitPanel", false);

        // Each handler is bound to this ui instance. "click RaceNow" finds the button by name
        // among active objects. YesQuit and NoQuit stay unclickable until ExitPanel is activated.
        Button(ui.MainP, "RaceNow", ui.RaceNow);
        Button(ui.MainP, "PowerUp", ui.PowerUp);
        Button(ui.MainP, "Rate", ui.Rate);
        Button(ui.MainP, "MyCars", ui.MyCars);
        Button(ui.MainP, "Stats", ui.Stats);
        Button(ui.MainP, "Adios", ui.Adios);
        Button(ui.MainP, "RaceTracks", ui.RaceTracks);
        Button(ui.MainP, "LeaderBoard", ui.LeaderBoard);
        Button(ui.MainP, "Qualify", ui.Qualify);
        Button(ui.ExitPanel, "YesQuit", ui.YesQuit);
        Button(ui.ExitPanel, "NoQuit", ui.NoQuit);
    }

    public static void MyCars()
    {
        CarsController cars = Child(null, "CarsController").AddComponent<CarsController>();
        // The twelve names Car0 to Car11 match CarsController.Stats case by case; any other name
        // would show zero on all three bars.
        cars.Cars = new GameObject[12];
        for (int i = 0; i < cars.Cars.Length; i++)
        {
            // The cars are children of the CarsController object. Its Start then leaves only Car0
            // active.
            cars.Cars[i] = Child(cars.gameObject, "Car" + i);
        }
        GameObject carSpecs = Child(null, "CarSpecs");
        cars.PowerBar = Child(carSpecs, "PowerBar");
        cars.WeightBar = Child(carSpecs, "WeightBar");
        cars.GripBar = Child(carSpecs, "GripBar");

        UpgradeController upgrade = Child(null, "UpgradeController").AddComponent<UpgradeController>();
        upgrade.CC = cars;
        // Matches CarsController's starting index 0.
        upgrade.ActiveCar = cars.Cars[0];
        upgrade.UpgradeBtn = Button(null, "UpgradeBtn", upgrade.OpenUpgrade);
        upgrade.CarsNextBtn = Button(null, "CarsNextBtn", cars.NextCar).gameObject;
        upgrade.CarsPrevBtn = Button(null, "CarsPrevBtn", cars.PrevCar).gameObject;

        upgrade.UpgradePanel = Child(null, "UpgradePanel");
        // This is the only non-zero local position in the scene. The world position of every child
        // of UpgradePanel includes this y offset, as Show prints it.
        upgrade.UpgradePanel.transform.localPosition = new Vector3(0f, -773.88f, 0f);
        Button(upgrade.UpgradePanel, "CloseUpgrade", upgrade.CloseUpgrade);
        Button(upgrade.UpgradePanel, "EngineSelection", upgrade.EngineSelection);
        Button(upgrade.UpgradePanel, "NitroSelection", upgrade.NitroSelection);
        Button(upgrade.UpgradePanel, "WheelsSelection", upgrade.WheelsSelection);
        Button(upgrade.UpgradePanel, "WeightSelection", upgrade.WeightSelection);
        // The bars come in power, weight, grip order, each built by Bar with x scale 0.
        upgrade.Specs = new[] { Bar(upgrade.UpgradePanel, "SpecsPower"), Bar(upgrade.UpgradePanel, "SpecsWeight"), Bar(upgrade.UpgradePanel, "SpecsGrip") };

        upgrade.EnginePanel = Child(upgrade.UpgradePanel, "EnginePanel");
        upgrade.Eng1 = Engine(upgrade.EnginePanel, "Eng1", true);
        upgrade.EngText1 = Owned(upgrade.Eng1, "EngText1");
        upgrade.EngBtn1 = Button(upgrade.Eng1, "EngBtn1", upgrade.SelectEng1);
        upgrade.Eng2 = Engine(upgrade.EnginePanel, "Eng2", false);
        upgrade.EngText2 = Owned(upgrade.Eng2, "EngText2");
        upgrade.EngBtn2 = Button(upgrade.Eng2, "EngBtn2", upgrade.SelectEng2);
        upgrade.NextEngBtn = Button(upgrade.EnginePanel, "NextEngBtn", upgrade.NextEngine).gameObject;
        upgrade.PrevEngBtn = Button(upgrade.EnginePanel, "PrevEngBtn", upgrade.PrevEngine).gameObject;
        // PrevEngBtn is hidden, so "click PrevEngBtn" reports no button until something activates
        // it.
        upgrade.PrevEngBtn.SetActive(false);

        // Of the four selection panels, only EnginePanel starts active.
        upgrade.NitroPanel = Child(upgrade.UpgradePanel, "NitroPanel", false);
        upgrade.NosText = Owned(upgrade.NitroPanel, "NosText");
        upgrade.NosBtn = Button(upgrade.NitroPanel, "NosBtn", upgrade.SelectNoS);
        upgrade.WheelsPanel = Child(upgrade.UpgradePanel, "WheelsPanel", false);
        upgrade.WheelsText = Owned(upgrade.WheelsPanel, "WheelsText");
        upgrade.WheelsBtn = Button(upgrade.WheelsPanel, "WheelsBtn", upgrade.SelectWheels);
        upgrade.WeightPanel = Child(upgrade.UpgradePanel, "WeightPanel", false);
        upgrade.WeightText = Owned(upgrade.WeightPanel, "WeightText");
        upgrade.WeightBtn = Button(upgrade.WeightPanel, "WeightBtn", upgrade.SelectWeight);

        upgrade.NF = Child(null, "Notification").AddComponent<Notification>();
        // The label stays hidden until Notification.MyText activates it for two seconds.
        upgrade.NF.Label = Child(upgrade.NF.gameObject, "NotificationLabel", false).AddComponent<UILabel>();
    }

    static GameObject Child(GameObject parent, string name, bool active = true)
    {
        // The constructor adds the object to the roots. Setting a parent moves it from the roots
        // into the parent's children.
        GameObject child = new GameObject(name);
        if (parent != null)
        {
            child.transform.parent = parent.transform;
        }
        // If this is false, Tree stops at this object, and its descendants drop out of
        // ActiveObjects, Find and the frame loop.
        child.SetActive(active);
        return child;
    }

    static UIButton Button(GameObject parent, string name, Action handler)
    {
        // Button objects are always created active. They are reachable whenever every ancestor is
        // active.
        UIButton button = Child(parent, name).AddComponent<UIButton>();
        button.onClick = handler;
        return button;
    }

    /// <summary>
    /// A preview bar, collapsed until an upgrade is previewed.
    /// </summary>
    static GameObject Bar(GameObject parent, string name)
    {
        GameObject bar = Child(parent, name);
        bar.transform.localScale = new Vector3(0f, 1f, 1f);
        return bar;
    }

    /// <summary>
    /// An engine tier with its picture and its lock; the lock shows until engine 1 is owned.
    /// </summary>
    static GameObject Engine(GameObject parent, string name, bool active)
    {
        GameObject engine = Child(parent, name, active);
        Child(engine, "IMG");
        // Lock starts hidden, while IMG starts visible.
        Child(engine, "Lock", false);
        return engine;
    }

    /// <summary>
    /// The text that says an upgrade is owned, hidden until it is.
    /// </summary>
    static GameObject Owned(GameObject parent, string name)
    {
        GameObject text = Child(parent, name, false);
        // The text is set at creation. Only activation makes it show.
        text.AddComponent<UILabel>().text = "Owned";
        return text;
    }
}
