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
        float number = 0f;
        int width = 0;
        int height = 0;
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "click" when words.Length == 2:
                Click(words[1]);
                break;
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number):
                for (int frames = (int)Math.Round(number / Frame); frames > 0; frames--)
                {
                    Application.RunFrame(Frame);
                }
                break;
            case "axis" when words.Length == 3 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out number):
                Input.SetAxis(words[1], number);
                break;
            case "share" when words.Length >= 3 && int.TryParse(words[1], out width) && int.TryParse(words[2], out height):
                AndroidInstagramManager.Instance.Share(new Texture2D(width, height), words.Length > 3 ? words[3] : string.Empty);
                break;
            case "adid" when words.Length == 1:
                GooglePlayUtils.Instance.GetAdvertisingId();
                break;
            case "show" when words.Length == 1:
                foreach (GameObject root in GameObject.Roots.ToArray())
                {
                    Show(root.transform, root.name);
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
    /// One line for the object and each below it that is active: what is not default of its
    /// transform, a label's text, a texture's name, a button's state.
    /// </summary>
    static void Show(Transform transform, string path)
    {
        if (!transform.gameObject.activeSelf)
        {
            return;
        }
        string line = path;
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
        GameObject shown = transform.gameObject;
        if (shown.GetComponent<UILabel>() != null)
        {
            line += " text \"" + shown.GetComponent<UILabel>().text + "\"";
        }
        if (shown.GetComponent<UITexture>() != null)
        {
            line += " texture " + shown.GetComponent<UITexture>().mainTexture.name;
        }
        if (shown.GetComponent<UIButton>() != null)
        {
            line += shown.GetComponent<UIButton>().enabled ? " button enabled" : " button disabled";
        }
        Console.WriteLine(line);
        for (int i = 0; i < transform.childCount; i++)
        {
            Show(transform.GetChild(i), path + "/" + transform.GetChild(i).name);
        }
    }
}
