// The engine's part of a running game: starts the first scene, runs frames of 1/60 s, and turns a player's
// typed commands into clicks, input and calls of the plug-in.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
    public const float Frame = 1f / 60f;

    static Host()
    {
        Scenes.Register();
        AndroidInstagramManager.OnPostingCompleteAction += result => Console.WriteLine("Instagram: " + result);
        GooglePlayUtils.ActionAdvertisingIdLoaded += result => Console.WriteLine(result.IsSucceeded
            ? "Advertising id: " + result.id + ", limit ad tracking: " + result.isLimitAdTrackingEnabled
            : "Advertising id: not loaded");
    }

    /// <summary>
    /// Loads MainMenu, then runs its first frame.
    /// </summary>
    public static void Start()
    {
        Application.LoadLevel("MainMenu");
        Application.RunFrame(0f);
        Application.RunFrame(Frame);
    }

    public static void Execute(string line)
    {
        string[] words = line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "click" when words.Length == 2:
                Click(words[1]);
                break;
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                for (int frames = (int)Math.Round(seconds / Frame); frames > 0; frames--)
                {
                    Application.RunFrame(Frame);
                }
                break;
            case "axis" when words.Length == 3 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float value):
                Input.SetAxis(words[1], value);
                break;
            case "share" when words.Length >= 3 && int.TryParse(words[1], out int width) && int.TryParse(words[2], out int height):
                AndroidInstagramManager.Instance.Share(new Texture2D(width, height), words.Length > 3 ? words[3] : string.Empty);
                break;
            case "adid" when words.Length == 1:
                GooglePlayUtils.Instance.GetAdvertisingId();
                break;
            case "show" when words.Length == 1:
                foreach (GameObject shown in GameObject.ActiveObjects())
                {
                    Show(shown);
                }
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }

    /// <summary>
    /// Runs the handler bound to the button, where it is active in the hierarchy and enabled.
    /// </summary>
    static void Click(string name)
    {
        UIButton button = GameObject.Find(name)?.GetComponent<UIButton>();
        if (button == null || !button.enabled)
        {
            Console.WriteLine(name + ": no button to click");
            return;
        }
        button.onClick();
    }

    /// <summary>
    /// One line for an object: its path, what is not default of its transform, a label's text, a
    /// texture's name, a button's state.
    /// </summary>
    static void Show(GameObject shown)
    {
        Transform transform = shown.transform;
        string line = Path(transform);
        if (!transform.localPosition.Equals(new Vector3()))
        {
            line += " position " + transform.position;
        }
        if (!transform.localScale.Equals(new Vector3(1f, 1f, 1f)))
        {
            line += " scale " + transform.localScale;
        }
        if (!transform.localEulerAngles.Equals(new Vector3()))
        {
            line += " rotation " + transform.localEulerAngles;
        }
        if (shown.GetComponent<UILabel>() is UILabel label)
        {
            line += " text \"" + label.text + "\"";
        }
        if (shown.GetComponent<UITexture>() is UITexture texture)
        {
            line += " texture " + texture.mainTexture.name;
        }
        if (shown.GetComponent<UIButton>() is UIButton button)
        {
            line += button.enabled ? " button enabled" : " button disabled";
        }
        Console.WriteLine(line);
    }

    static string Path(Transform transform)
    {
        return transform.parent == null ? transform.name : Path(transform.parent) + "/" + transform.name;
    }
}
