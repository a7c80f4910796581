/*
 * Drives the left and stop animator flags from two static one-shot signals. Setting either signal
 * to 1 raises its flag and starts a timer, which clears only the left flag after about 0.1
 * seconds. The stop flag stays raised until stop is set to 2.
 */
using UnityEngine;

public class runerStop : MonoBehaviour {
    public static int left = 0;
    public static int stop;
    public float timer = -200f;

    void Update() {
        if (left == 1) {
            GetComponent<Animator>().SetBool("left", true);
            timer = 1;
            left = 0;
        }
        if (stop == 1) {
            GetComponent<Animator>().SetBool("stop", true);
            timer = 1;
            stop = 0;
        }
        // Example: a timer set to 1 becomes about 1.017 the same frame at 60 fps and passes 1.1 on
        // the seventh frame.
        if (timer >= 1.0f) {
            timer = timer + Time.deltaTime;
        }
        if (timer > 1.1f) {
            GetComponent<Animator>().SetBool("left", false);
            timer = -200f;
        }
        if (stop == 2) {
            GetComponent<Animator>().SetBool("stop", false);
            stop = 0;
        }
    }
}
