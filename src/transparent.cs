/*
 * Fades out and removes this object once the player is within distance and E has been pressed.
 * start latches on the key press, but fading runs only on frames while the player stays in range.
 * Each frame lowers alpha by step/100, so step 2 gives 0.02 per frame regardless of frame time.
 */
using UnityEngine;

public class transparent : MonoBehaviour {
    public Transform player;
    public float distance;
    public float step;
    private Color _color;
    public bool start;

    void Update() {
        if (Vector3.Distance(gameObject.transform.position, player.position) <= distance) {
            if (Input.GetKey("e")) {
                start = true;
            }
            if (start) {
                _color = gameObject.GetComponent<Renderer>().material.color;
                if (_color.a > 0) {
                    _color.a -= step / 100;
                    gameObject.GetComponent<Renderer>().material.color = _color;
                }
                // Alpha is below 1 after the first fade step, so from then on the collider is
                // removed and the object is scheduled for destruction two seconds later.
                if (_color.a < 1) {
                    Destroy(gameObject.GetComponent<Collider>());
                    Destroy(gameObject, 2);
                }
            }
        }
    }
}
