/*
 * Runs a backdrop of three copies of spacee that slide along the x=z diagonal at a speed derived
 * from the saved uskorenie value. Each copy is recycled to the back once it passes 1300. Start
 * builds the copies only when pervyVhod is nonzero, picking and saving a random galaxy index.
 * spaceoff toggles the backdrop off and on, and the static gek flag tears it down. kek holds the
 * state: 1 while running and 0 when torn down, and Update moves objects only at 1.
 */
using UnityEngine;

public class space : MonoBehaviour {
    private float XZ = 0f;
    public float speed1;
    private float speed;
    public GameObject spacee;
    public GameObject g1;
    public GameObject g2;
    public GameObject g3;
    public GameObject g4;
    public GameObject g5;
    private GameObject ob;
    private GameObject ob1;
    private GameObject ob2;
    public int kek;
    /// <summary>
    /// These starting offsets for ob1 and ob2 sit behind ob's 0 and match their spawn z in Start.
    /// Teardown restores the same values.
    /// </summary>
    private float XZ1 = -1200f;
    private float XZ2 = -2600f;
    public static int gek = 0;
    private int g;

    void Start() {
        kek = 1;
        // PlayerPrefs.GetInt returns 0 for a missing key, so the backdrop is skipped until
        // pervyVhod has been saved as nonzero.
        if (PlayerPrefs.GetInt("pervyVhod") == 0) {
            kek = 0;
        }
        if (kek == 1) {
            // The integer overload excludes the upper bound, so g is 0 to 5, and 0 enables none of
            // g1 to g5. The choice is saved as galaxy so that spaceoff can rebuild with the same
            // one.
            g = Random.Range(0, 6);
            PlayerPrefs.SetInt("galaxy", g);
            // The chosen g object is active only while ob is instantiated, and it is turned off
            // again before ob1 and ob2 are created.
            if (g == 1) {
                g1.SetActive(true);
            }
            else if (g == 2) {
                g2.SetActive(true);
            }
            else if (g == 3) {
                g3.SetActive(true);
            }
            else if (g == 4) {
                g4.SetActive(true);
            }
            else if (g == 5) {
                g5.SetActive(true);
            }
            ob = Instantiate(spacee, new Vector3(-58f, 0f, 200f), Quaternion.identity) as GameObject; // если меняется координата z пересчитать XZ в апдейте!(чем больше смещение z, тем больше XZ)
            ob.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            if (g == 1) {
                g1.SetActive(false);
            }
            else if (g == 2) {
                g2.SetActive(false);
            }
            else if (g == 3) {
                g3.SetActive(false);
            }
            else if (g == 4) {
                g4.SetActive(false);
            }
            else if (g == 5) {
                g5.SetActive(false);
            }
            ob1 = Instantiate(spacee, new Vector3(-1457f, 0f, -1200f), Quaternion.identity) as GameObject;
            ob1.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            ob2 = Instantiate(spacee, new Vector3(-2856f, 0f, -2600f), Quaternion.identity) as GameObject;
            ob2.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            // Save writes the galaxy choice to disk right away instead of waiting for application
            // exit.
            PlayerPrefs.Save();
        }
        // A doubled value of 10 or below gives speed 6, exactly 100 gives 60, and values in
        // between scale by 0.6. For example, uskorenie 20 gives speed1 40 and speed 24. Above 100
        // no branch matches, so speed keeps its previous value.
        speed1 = PlayerPrefs.GetInt("uskorenie") * 2;
        if (speed1 <= 10f) {
            speed = 6f;
        }
        if (speed1 == 100f) {
            speed = 60f;
        }
        if (speed1 > 10f && speed1 < 100f) {
            speed = speed1 *0.6f;
        }
    }
    void Update() {
        if (kek == 1) {
            // Speed is in units per second; at speed 6, ob goes from 0 to past 1300 in about 217
            // seconds.
            XZ = XZ + Time.deltaTime * speed; 
            // x trails z by 258 (257 for the other two), so each copy moves along the x=z
            // diagonal, the direction its 45 degree yaw faces.
            ob.transform.position = new Vector3(XZ - 258f, 0f, XZ);
            ob.transform.rotation = Quaternion.Euler(0f, 45f, 0f);

            // ob1 and ob2 are placed before their offsets advance, so they lag one frame of
            // movement behind ob.
            ob1.transform.position = new Vector3(XZ1 - 257, 0f, XZ1);
            ob1.transform.rotation = Quaternion.Euler(0f, 45f, 0f);

            ob2.transform.position = new Vector3(XZ2 - 257, 0f, XZ2);
            ob2.transform.rotation = Quaternion.Euler(0f, 45f, 0f);

            XZ1 = XZ1 + Time.deltaTime * speed;
            XZ2 = XZ2 + Time.deltaTime * speed;
            
            // A copy past 1300 is destroyed and respawned at offset -2600, the back of the line,
            // so the three keep cycling. Its spawn position is overwritten by the next Update.
            if (XZ1 > 1300f) {
                Destroy(ob1);
                XZ1 = -2600f;
                ob1 = Instantiate(spacee, new Vector3(-2856f, 0f, -2600f), Quaternion.identity) as GameObject;
                ob1.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            }
            if (XZ > 1300f) {
                Destroy(ob);
                XZ = -2600f;
                ob = Instantiate(spacee, new Vector3(-2856f, 0f, -2600f), Quaternion.identity) as GameObject;
                ob.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            }
            if (XZ2 > 1300f) {
                Destroy(ob2);
                XZ2 = -2600f;
                ob2 = Instantiate(spacee, new Vector3(-2856f, 0f, -2600f), Quaternion.identity) as GameObject;
                ob2.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            }
        }
        // gek is a one-shot signal: the first Update that sees 1 destroys all three copies,
        // restores the starting offsets, stops movement by setting kek to 0, then clears gek.
        if (gek == 1) {
            Destroy(ob);
            Destroy(ob1);
            Destroy(ob2);
            XZ2 = -2600f;
            XZ1 = -1200f;
            XZ = 0f;
            kek = 0;
            gek = 0;
        }
    }

    /// <summary>
    /// Toggles the backdrop. While running, it destroys the copies and sets KvestTime.stop to true.
    /// When torn down, it rebuilds all three with the saved galaxy choice and sets KvestTime.stop
    /// to false. A kek of 2 only switches back to running.
    /// </summary>
    public void spaceoff() {
        // Repeats the speed mapping from Start, so a changed uskorenie value takes effect on each
        // toggle.
        speed1 = PlayerPrefs.GetInt("uskorenie") * 2;
        if (speed1 <= 10f)
        {
            speed = 6f;
        }
        if (speed1 == 100f)
        {
            speed = 60f;
        }
        if (speed1 > 10f && speed1 < 100f)
        {
            speed = speed1 * 0.6f;
        }
        if (kek == 1) {
            KvestTime.stop = true;
            Destroy(ob);
            Destroy(ob1);
            Destroy(ob2);
            XZ2 = -2600f;
            XZ1 = -1200f;
            XZ = 0f;
            kek = 0;
        }
        else if (kek == 0) {
            KvestTime.stop = false;
            // GetInt returns 0 if galaxy was never saved, and then no g object is enabled.
            g = PlayerPrefs.GetInt("galaxy");
            if (g == 1) {
                g1.SetActive(true);
            }
            if (g == 2) {
                g2.SetActive(true);
            }
            if (g == 3) {
                g3.SetActive(true);
            }
            if (g == 4) {
                g4.SetActive(true);
            }
            if (g == 5) {
                g5.SetActive(true);
            }
            // ob spawns far off, but the next Update moves it to offset XZ, which every teardown
            // path leaves at 0.
            ob = Instantiate(spacee, new Vector3(-5800f, 0f, 20000f), Quaternion.identity) as GameObject;
            ob.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            if (g == 1) {
                g1.SetActive(false);
            }
            if (g == 2) {
                g2.SetActive(false);
            }
            if (g == 3) {
                g3.SetActive(false);
            }
            if (g == 4) {
                g4.SetActive(false);
            }
            if (g == 5) {
                g5.SetActive(false);
            }
            ob1 = Instantiate(spacee, new Vector3(-1457f, 0f, -1200f), Quaternion.identity) as GameObject;
            ob1.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            ob2 = Instantiate(spacee, new Vector3(-2856f, 0f, -2600f), Quaternion.identity) as GameObject;
            ob2.transform.rotation = Quaternion.Euler(0f, 45f, 0f);
            kek = 1;
        }
        else if (kek == 2) {
            kek = 1;
        }

    }
}
