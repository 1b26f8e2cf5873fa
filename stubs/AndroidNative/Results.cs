// Stand-in for the Android plug-in's result types of Instagram sharing and the advertising id. Not the
// plug-in's code.
public enum InstagramPostResult
{
    RESULT_OK,
    NO_APPLICATION_INSTALLED,
    INTERNAL_EXCEPTION
}

public class GP_AdvertisingIdLoadResult
{
    public string id;

    public bool isLimitAdTrackingEnabled;

    public GP_AdvertisingIdLoadResult(bool isSucceeded)
    {
        IsSucceeded = isSucceeded;
    }

    public bool IsSucceeded { get; }
}
