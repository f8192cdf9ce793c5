/*
 * Forwards press and release of a UI element to the velocitytest component on surucu, passing true
 * on pointer down and false on pointer up.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class oyunsolui : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    bool pressing;
    public GameObject surucu;
    velocitytest mainscript;
    void Awake () {
        // surucu must be assigned and carry a velocitytest component before Awake runs.
        mainscript = surucu.GetComponent<velocitytest> ();
    }
    public void OnPointerDown (PointerEventData eventData) {
        pressing = true;
        mainscript.solabas (pressing);
    }
    public void OnPointerUp (PointerEventData eventData) {
        pressing = false;
        mainscript.solabas (pressing);
    }
}
