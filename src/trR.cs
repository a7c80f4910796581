/*
 * Handles the sp object entering this trigger while runer.Lstop is 0, branching on the saved brrrr
 * count. With a count of 0 or no key, it signals the stop animation through runerStop.stop and
 * sprite.spritee and sets several runer fields. Otherwise it spends one brrrr (3 becomes 2, for
 * example) and signals the left animation instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class trR : MonoBehaviour {
    public GameObject sp;

    void OnTriggerEnter(Collider col) {
        if (col.gameObject == sp)
        {
            if (runer.Lstop == 0)
            {
                if (PlayerPrefs.GetInt("brrrr") == 0)
                {
                    runerStop.stop = 1;
                    runer.speed = 7;
                    runer.sss = 0.0001f;
                    runer.Lstop = 1;
                    sprite.spritee = 1;
                    runer.s2 = 1;
                }
                else
                {
                    PlayerPrefs.SetInt("brrrr", PlayerPrefs.GetInt("brrrr") - 1);
                    runer.Rstop = 1;
                    runerStop.left = 1;
                    sprite.spritee = 1;
                    runer.s1 = 1;
                }
            }
        }
    }
}
