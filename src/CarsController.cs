using UnityEngine;

/// <summary>
/// Shows one car of the MyCars screen at a time, with its power, weight and grip on three bars. The
/// cars are the objects Car0 to Car11, the names that UpgradeController maps to CarsSpecigications.
/// </summary>
public class CarsController : MonoBehaviour
{
    public GameObject[] Cars;

    public GameObject PowerBar;

    public GameObject WeightBar;

    public GameObject GripBar;

    int active;

    void Start()
    {
        ShowCar(0);
    }

    public GameObject GetActiveCar()
    {
        return Cars[active];
    }

    /// <summary>
    /// The handler of CarsNextBtn: shows the next car, after the last the first.
    /// </summary>
    public void NextCar()
    {
        ShowCar((active + 1) % Cars.Length);
    }

    /// <summary>
    /// The handler of CarsPrevBtn: shows the previous car, before the first the last.
    /// </summary>
    public void PrevCar()
    {
        ShowCar((active + Cars.Length - 1) % Cars.Length);
    }

    void ShowCar(int index)
    {
        active = index;
        for (int i = 0; i < Cars.Length; i++)
        {
            Cars[i].SetActive(i == index);
        }
        SetSpecs();
    }

    /// <summary>
    /// Sets each bar's x scale to the shown car's stat.
    /// </summary>
    public void SetSpecs()
    {
        float[] stats = Stats(GetActiveCar().name);
        PowerBar.transform.localScale = new Vector3(stats[0], 1f, 1f);
        WeightBar.transform.localScale = new Vector3(stats[1], 1f, 1f);
        GripBar.transform.localScale = new Vector3(stats[2], 1f, 1f);
    }

    static float[] Stats(string carName)
    {
        switch (carName)
        {
            case "Car0": return new[] { CarsSpecigications.Rebel_Power, CarsSpecigications.Rebel_Weight, CarsSpecigications.Rebel_Grip };
            case "Car1": return new[] { CarsSpecigications.Rhino_Power, CarsSpecigications.Rhino_Weight, CarsSpecigications.Rhino_Grip };
            case "Car2": return new[] { CarsSpecigications.ADP_Power, CarsSpecigications.ADP_Weight, CarsSpecigications.ADP_Grip };
            case "Car3": return new[] { CarsSpecigications.ForceZ_Power, CarsSpecigications.ForceZ_Weight, CarsSpecigications.ForceZ_Grip };
            case "Car4": return new[] { CarsSpecigications.Meister_Power, CarsSpecigications.Meister_Weight, CarsSpecigications.Meister_Grip };
            case "Car5": return new[] { CarsSpecigications.Eclipse_Power, CarsSpecigications.Eclipse_Weight, CarsSpecigications.Eclipse_Grip };
            case "Car6": return new[] { CarsSpecigications.Sunny_Power, CarsSpecigications.Sunny_Weight, CarsSpecigications.Sunny_Grip };
            case "Car7": return new[] { CarsSpecigications.Vulcan_Power, CarsSpecigications.Vulcan_Weight, CarsSpecigications.Vulcan_Grip };
            case "Car8": return new[] { CarsSpecigications.Tsunami_Power, CarsSpecigications.Tsunami_Weight, CarsSpecigications.Tsunami_Grip };
            case "Car9": return new[] { CarsSpecigications.Juggernaut_Power, CarsSpecigications.Juggernaut_Weight, CarsSpecigications.Juggernaut_Grip };
            case "Car10": return new[] { CarsSpecigications.Hound_Power, CarsSpecigications.Hound_Weight, CarsSpecigications.Hound_Grip };
            case "Car11": return new[] { CarsSpecigications.Boca_Power, CarsSpecigications.Boca_Weight, CarsSpecigications.Boca_Grip };
            default: return new[] { 0f, 0f, 0f };
        }
    }
}
