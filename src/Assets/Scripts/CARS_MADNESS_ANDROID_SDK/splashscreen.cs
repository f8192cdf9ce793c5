/*
 * Sets player preferences when the splash scene wakes, then makes the ad script's first-entry call
 * in Start. When startgame is called, it loads build scene 1 in the background and holds
 * activation until loading reaches 0.9.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class splashscreen : MonoBehaviour {

    public static splashscreen Instance { get; private set; }

    AdmobAds admobscript;
    GameObject AdMobadobject;
    AsyncOperation ao;

    void Start () {
        AdmobAds.Instance.ilkgiris();
    }
    void Awake () {
        Instance = this;
        PlayerPrefs.SetInt("starttobeginmi", 1);
        PlayerPrefs.SetInt("ilkacilis", 1);
        // Keys guarded by HasKey keep their saved value across launches; the other keys are reset
        // on every launch.
        if (!PlayerPrefs.HasKey("kontrolsensor")) {
            PlayerPrefs.SetInt("kontrolsensor", 0);
        }
        if (!PlayerPrefs.HasKey("menukacincigiris"))
            PlayerPrefs.SetInt("menukacincigiris", 0);
        PlayerPrefs.SetInt("multiplayeroyunmu", 5);
        PlayerPrefs.SetInt("kacincireklam", 2);
        if (!PlayerPrefs.HasKey("kacinciharitaacik"))
            PlayerPrefs.SetInt("kacinciharitaacik", 1);
    }
    private void Update () {
        
    }
    public void startgame () {
        StartCoroutine(LoadLevelWithRealProgress());
    }
    IEnumerator LoadLevelWithRealProgress() {
        ao = SceneManager.LoadSceneAsync(1);
        ao.allowSceneActivation = false;
        while (!ao.isDone) {
            // Unity stops reporting progress at 0.9 while activation is held back, so the loop
            // releases activation there; it then keeps running until the scene switches.
            if (ao.progress >= 0.9f) {
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
