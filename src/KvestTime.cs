/*
 * Holds static state, stop and ubr, that scripts share; each new Host zeroes both.
 */
using UnityEngine;

public class KvestTime : MonoBehaviour {
    public static bool stop;
    public static int ubr;
}
