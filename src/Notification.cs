using UnityEngine;

/// <summary>
/// Shows a short message, such as "Less Cash", on its label for two seconds.
/// </summary>
public class Notification : MonoBehaviour
{
    public UILabel Label;

    float shownFor;

    public void MyText(string text)
    {
        Label.text = text;
        Label.gameObject.SetActive(true);
        shownFor = 2f;
    }

    void Update()
    {
        if (shownFor > 0f)
        {
            shownFor -= Time.deltaTime;
            if (shownFor <= 0f)
            {
                Label.gameObject.SetActive(false);
            }
        }
    }
}
