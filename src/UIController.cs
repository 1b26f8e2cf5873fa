/*
 * Runs the main menu: buttons hide the menu panels, show a loading overlay and load another scene,
 * while Update animates the overlay by cycling textures. Start records default car ownership in
 * PlayerPrefs and plays the menu sound once. The exit buttons switch between the menu objects and
 * a confirmation panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
public class UIController : MonoBehaviour
{
    public string GamePlaySceneName = "0";
    public AudioClip MainSound;
    public Texture2D[] LoadingSprite;
    public UITexture L;
    int ind;
    bool StartLoading;
    float LoadTimer;
    public GameObject[] OtherThanLoading;
    public GameObject Loading;
    public GameObject LoadingP;
    public GameObject MainP;
    public GameObject ExitPanel;

    void Awake()
    {

    }
    void Start()
    {
        DefaultCarSeting();

        AudioSource.PlayClipAtPoint(MainSound, Camera.main.transform.position);
    }

    void Update()
    {
        if (StartLoading)
        {
            LoadTimer += Time.deltaTime;
            // Advances one frame every 0.1 seconds of accumulated time. With 4 textures, ind runs
            // 0,1,2,3,0 and wraps through the modulo.
            if (LoadTimer > 0.1f)
            {
                LoadTimer = 0;
                ind = (ind + 1) % LoadingSprite.Length;
                L.mainTexture = LoadingSprite[ind];
            }
        }
    }


    #region MainMenu
    public void RaceNow()
    {
        LoadingP.SetActive(true);
        Loading.SetActive(true);
        MainP.SetActive(false);
        // Grows Loading's local x scale to 1 over two seconds, matching the two-second Invoke
        // delay below.
        iTween.ScaleTo(Loading, iTween.Hash("x", 1, "islocal", true, "easetype", iTween.EaseType.easeOutCubic, "time", 2.0f));
        PlayerPrefs.SetInt("SelectedTrack", 0);
        // Invoke finds the method by name, so this string must match the lowercase method start
        // exactly.
        Invoke("start", 2);
    }
    void start()
    {
        Application.LoadLevel("MyCars");
    }
    public void PowerUp()
    {
        // Each async loader shows L's parent, hides every menu object and sets StartLoading so
        // that Update animates L while the scene loads.
        L.transform.parent.gameObject.SetActive(true);
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(false);
        }
        StartLoading = true;
        Application.LoadLevelAsync("PowerUps");
    }
    public void Rate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.prinevik.cardragrace3d");
    }
    public void MyCars()
    {
        L.transform.parent.gameObject.SetActive(true);
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(false);
        }
        StartLoading = true;
        Application.LoadLevelAsync("MyCars");
    }
    public void Stats()
    {
        L.transform.parent.gameObject.SetActive(true);
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(false);
        }
        StartLoading = true;
        Application.LoadLevelAsync("Stats");
    }
    public void Adios()
    {
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(false);
        }
        // NoQuit reverses this by reactivating every entry in OtherThanLoading.
        ExitPanel.SetActive(true);
    }
    public void YesQuit()
    {
        Application.Quit();
    }
    public void NoQuit()
    {
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(true);
        }
        ExitPanel.SetActive(false);
    }
    public void RaceTracks()
    {
        L.transform.parent.gameObject.SetActive(true);
        for (int i = 0; i < OtherThanLoading.Length; i++)
        {
            OtherThanLoading[i].SetActive(false);
        }
        StartLoading = true;
        Application.LoadLevelAsync("RaceTracks");
    }
    public void LeaderBoard()
    {
    }
    public void Qualify()
    {
    }
    #endregion

    void DefaultCarSeting()
    {

        PlayerPrefs.SetString("InCollectionCar0", "True");
        // Car 0 always ends up in the collection. Its key "Car00" is set to "Choosen" unless it
        // already holds "Purchased". A missing key returns the default "Choosen", so it is written
        // as "Choosen".
        string c = "Car" + "00";
        if (PlayerPrefs.GetString(c, "Choosen") == "Purchased") return;
        PlayerPrefs.SetString(c, "Choosen");
    }
}
