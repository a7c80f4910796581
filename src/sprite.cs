/*
 * Raises the sprite animator flag for about 0.1 seconds whenever the static spritee signal is 1.
 * The timer starts at 1 and advances by frame time; once above 1.1, it clears the flag and parks
 * at -200.
 */
using UnityEngine;

public class sprite : MonoBehaviour {
    /// <summary>
    /// The first instance whose Update sees 1 resets it, so one signal drives a single instance.
    /// </summary>
    public static int spritee = 0;
    public float timer = -200f;

    void Update() {
        if (spritee == 1) {
            GetComponent<Animator>().SetBool("sprite", true);
            timer = 1;
            spritee = 0;
        }

        if (timer >= 1.0f) {
            timer = timer + Time.deltaTime;
        }
        if (timer > 1.1f) {
            GetComponent<Animator>().SetBool("sprite", false);
            timer = -200f;
        }
    }
}
