/*
 * Switches the game to quality level 1 as soon as this object starts.
 */
using UnityEngine;

public class qualitytestdeneme : MonoBehaviour {
    void Start () {
        QualitySettings.SetQualityLevel(1);
    }
    void Update () {
    
    }
}
