// Stand-in for the iTween animation library: MoveTo and ScaleTo tween the local position or local scale
// with the two easings the game uses, as a component on the target that the frame loop runs. Not iTween's
// code; positions and scales are always local.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        easeOutCubic,
        easeOutExpo
    }

    bool scales;

    Vector3 from;

    Vector3 to;

    float duration;

    float elapsed;

    EaseType ease;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, false, args);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, true, args);
    }

    /// <summary>
    /// Ends a tween of the same kind still running on the target, then starts the new one from the
    /// current value toward the axes that the hash holds.
    /// </summary>
    static void Launch(GameObject target, bool scales, Hashtable args)
    {
        foreach (iTween running in target.GetComponents<iTween>())
        {
            if (running.scales == scales)
            {
                Destroy(running);
            }
        }
        iTween tween = target.AddComponent<iTween>();
        tween.scales = scales;
        tween.from = tween.Value;
        tween.to = new Vector3(Axis(args, "x", tween.from.x), Axis(args, "y", tween.from.y), Axis(args, "z", tween.from.z));
        tween.duration = Convert.ToSingle(args["time"]);
        tween.ease = (EaseType)args["easetype"];
    }

    static float Axis(Hashtable args, string axis, float current)
    {
        return args.ContainsKey(axis) ? Convert.ToSingle(args[axis]) : current;
    }

    Vector3 Value
    {
        get { return scales ? transform.localScale : transform.localPosition; }
        set
        {
            if (scales)
            {
                transform.localScale = value;
            }
            else
            {
                transform.localPosition = value;
            }
        }
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration > 0f ? Math.Min(elapsed / duration, 1f) : 1f;
        if (t >= 1f)
        {
            Value = to;
            Destroy(this);
            return;
        }
        float eased = ease == EaseType.easeOutCubic ? 1f - (1f - t) * (1f - t) * (1f - t) : 1f - (float)Math.Pow(2, -10 * t);
        Value = from + (to - from) * eased;
    }
}
