// Stand-in for the Android plug-in's native side: the device's Instagram app and Google Play services. Each
// answers the game's object by SendMessage, as the native side does. Not the plug-in's code.
using System;
using System.IO;
using UnityEngine;

public static class AN_SocialSharingProxy
{
    /// <summary>
    /// With the setting INSTAGRAM_DIR naming a folder, writes the decoded PNG (post.png) and the caption
    /// (caption.txt) there and answers OnPostSuccess; with none, OnPostFailed("1"), no app installed; a
    /// write that fails answers OnPostFailed("2").
    /// </summary>
    public static void InstagramPostImage(string encodedMedia, string message)
    {
        GameObject manager = GameObject.Find("AndroidInstagramManager");
        string folder = Environment.GetEnvironmentVariable("INSTAGRAM_DIR");
        if (string.IsNullOrEmpty(folder))
        {
            manager.SendMessage("OnPostFailed", "1");
            return;
        }
        try
        {
            File.WriteAllBytes(Path.Combine(folder, "post.png"), Convert.FromBase64String(encodedMedia));
            File.WriteAllText(Path.Combine(folder, "caption.txt"), message);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            manager.SendMessage("OnPostFailed", "2");
            return;
        }
        manager.SendMessage("OnPostSuccess");
    }
}

public static class AN_GooglePlayUtilsProxy
{
    /// <summary>
    /// Answers OnAdvertisingIdLoaded("id|flag"): the id from the setting ADVERTISING_ID (empty when
    /// unset), the flag from LIMIT_AD_TRACKING (False when unset).
    /// </summary>
    public static void GetAdvertisingId()
    {
        string id = Environment.GetEnvironmentVariable("ADVERTISING_ID") ?? string.Empty;
        string limited = Environment.GetEnvironmentVariable("LIMIT_AD_TRACKING");
        GameObject.Find("GooglePlayUtils").SendMessage("OnAdvertisingIdLoaded", id + "|" + (string.IsNullOrEmpty(limited) ? "False" : limited));
    }
}
