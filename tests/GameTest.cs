/*
 * Runs the game in-process through Host for each test. The constructor points PlayerPrefs at a
 * prefs file in a fresh temp folder and captures Console output. Start seeds that file and starts
 * the host, Play feeds it commands, and the helpers query scene objects. Dispose restores the
 * console, clears every setting the tests set and deletes the folder. Tests run one at a time
 * because environment settings and Console.Out are shared by the whole process.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game through the example host, with its own prefs file, and reads what it printed.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Folder = Directory.CreateTempSubdirectory().FullName;

    readonly StringWriter output = new StringWriter();

    readonly TextWriter console = Console.Out;

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Folder, "prefs.txt"));
        Console.SetOut(output);
    }

    protected string Output
    {
        get { return output.ToString(); }
    }

    protected void Start(params string[] prefs)
    {
        // Written before Host.Start so the game reads these key=value lines; no arguments leaves
        // an empty file.
        File.WriteAllLines(Environment.GetEnvironmentVariable("PLAYERPREFS"), prefs);
        Host.Start();
    }

    protected void OpenMyCars(params string[] prefs)
    {
        Start(prefs);
        Play("click MyCars", "wait 1.1");
    }

    protected static void Play(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Execute(command);
        }
    }

    protected static string Pref(string key)
    {
        return PlayerPrefs.GetString(key, null);
    }

    protected static bool Shown(string name)
    {
        return GameObject.Find(name) != null;
    }

    protected static float ScaleX(string name)
    {
        return GameObject.Find(name).transform.localScale.x;
    }

    protected static bool Enabled(string button)
    {
        return GameObject.Find(button).GetComponent<UIButton>().enabled;
    }

    public void Dispose()
    {
        Console.SetOut(console);
        foreach (string setting in new[] { "PLAYERPREFS", "INSTAGRAM_DIR", "ADVERTISING_ID", "LIMIT_AD_TRACKING" })
        {
            Environment.SetEnvironmentVariable(setting, null);
        }
        Directory.Delete(Folder, true);
    }
}
