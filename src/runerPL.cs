/*
 * Raises the benz animator flag for about 0.1 seconds each time the static Plus signal is set to
 * 1.
 */
using UnityEngine;

public class runerPL : MonoBehaviour {
    /// <summary>
    /// This is a one-shot signal: the first instance whose Update sees 1 resets it to 0.
    /// </summary>
    public static int Plus = 0;
    public float timer = -200f;

    private void Update() {
        if (Plus == 1) {
            GetComponent<Animator>().SetBool("benz", true);
            // A timer of 1 starts the countdown. It grows by frame time until it passes 1.1, then
            // the flag clears and -200 parks the timer below the 1.0 threshold.
            timer = 1;
            Plus = 0;
        }

        if (timer >= 1.0f) {
            timer = timer + Time.deltaTime;
        }
        if (timer > 1.1f) {
            GetComponent<Animator>().SetBool("benz", false);
            timer = -200f;
        }
    }
}
