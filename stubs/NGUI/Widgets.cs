// Stand-in for the NGUI interface kit: the button, texture and label widgets that the game's scripts and
// the example host use. A click is delivered by the host through onClick. Not NGUI's code.
using System;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    /// <summary>
    /// The handler that the scene binds to the button.
    /// </summary>
    public Action onClick;
}

public class UITexture : MonoBehaviour
{
    public Texture mainTexture;
}

public class UILabel : MonoBehaviour
{
    public string text;
}
