/*
 * A static stop flag for scripts; each new Host resets it to false.
 */
using UnityEngine;

public class polet : MonoBehaviour {
    public static bool stop;
}
