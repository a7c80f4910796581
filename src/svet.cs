/*
 * Shows light objects in sv according to saved progress keys, acting once per request signalled
 * through the static _svet flag. Start hides the first six entries, so sv needs at least six
 * elements. When _svet is 1, an i of 0 enables entries chosen from keys s2 to s5, any other i
 * hides all six, and _svet is then reset.
 */
using UnityEngine;

public class svet : MonoBehaviour {
    public static int _svet;
    public GameObject [] sv;
    public static int i;
    
    void Start() {
        for (int a = 0; a <= 5; a++) {
            sv[a].SetActive(false);
        }
    }
    
    void Update() {
        if (_svet == 1) {
            if (i == 0) {
                // Missing keys read as 0. Entries 0 to 2 follow the checks on s2, s3 and s4, while
                // entry 3 and the pair 4 and 5 are added independently. Several entries can
                // therefore be on at once, and none are hidden in this branch.
                if (PlayerPrefs.GetInt("s2") == 0) {
                    sv[0].SetActive(true);
                }
                if (PlayerPrefs.GetInt("s2") != 0 && PlayerPrefs.GetInt("s3") == 0) {
                    sv[1].SetActive(true);
                }
                if (PlayerPrefs.GetInt("s3") != 0 && PlayerPrefs.GetInt("s4") == 0) {
                    sv[2].SetActive(true);
                }
                if (PlayerPrefs.GetInt("s4") != 0) {
                    sv[3].SetActive(true);
                }
                if (PlayerPrefs.GetInt("s5") != 0) {
                    sv[4].SetActive(true);
                    sv[5].SetActive(true);
                }
            }
            else {
                for (int a = 0; a <= 5; a++) {
                    sv[a].SetActive(false);
                }
            }
            _svet = 0;
        }
    }
}
