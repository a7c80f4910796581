/*
 * Holds one static int, change, shared by scripts; zeroed by each Host.
 */
using UnityEngine;

public class SoundMusic : MonoBehaviour {
    public static int change;
}
