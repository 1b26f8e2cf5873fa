/// <summary>
/// The cars' stats, each between 0 and 1 at the start, as the spec bars show them. Car0 to Car11 are,
/// in order, Rebel, Rhino, ADP, ForceZ, Meister, Eclipse, Sunny, Vulcan, Tsunami, Juggernaut, Hound and
/// Boca. Upgrades change them through UpgradeController.setUpGrade.
/// </summary>
public static class CarsSpecigications
{
    public static float Rebel_Power = 0.5f;
    public static float Rebel_Weight = 0.6f;
    public static float Rebel_Grip = 0.5f;

    public static float Rhino_Power = 0.55f;
    public static float Rhino_Weight = 0.7f;
    public static float Rhino_Grip = 0.45f;

    public static float ADP_Power = 0.5f;
    public static float ADP_Weight = 0.55f;
    public static float ADP_Grip = 0.55f;

    public static float ForceZ_Power = 0.6f;
    public static float ForceZ_Weight = 0.6f;
    public static float ForceZ_Grip = 0.5f;

    public static float Meister_Power = 0.6f;
    public static float Meister_Weight = 0.5f;
    public static float Meister_Grip = 0.6f;

    public static float Eclipse_Power = 0.65f;
    public static float Eclipse_Weight = 0.55f;
    public static float Eclipse_Grip = 0.55f;

    public static float Sunny_Power = 0.55f;
    public static float Sunny_Weight = 0.45f;
    public static float Sunny_Grip = 0.65f;

    public static float Vulcan_Power = 0.7f;
    public static float Vulcan_Weight = 0.6f;
    public static float Vulcan_Grip = 0.5f;

    public static float Tsunami_Power = 0.7f;
    public static float Tsunami_Weight = 0.5f;
    public static float Tsunami_Grip = 0.6f;

    public static float Juggernaut_Power = 0.75f;
    public static float Juggernaut_Weight = 0.8f;
    public static float Juggernaut_Grip = 0.45f;

    public static float Hound_Power = 0.8f;
    public static float Hound_Weight = 0.5f;
    public static float Hound_Grip = 0.6f;

    public static float Boca_Power = 0.85f;
    public static float Boca_Weight = 0.55f;
    public static float Boca_Grip = 0.65f;
}
