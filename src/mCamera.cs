/*
 * Lets a one-finger drag orbit this object around a fixed point and lets a slider set the camera
 * field of view, while Start also seeds a table of integer values into PlayerPrefs. Start writes
 * those values, picks the starting field of view from the "s3" setting and locks dragging. UI
 * callbacks switch orbit mode: zoomChange and zoomOOn set i to 1 and unlock dragging, and zoomOn
 * relocks it while the slider is used. Update performs the orbit one drag frame at a time, and
 * unlocks dragging again once every finger is lifted, if i is still 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class mCamera : MonoBehaviour
{
    /// <summary>
    /// When zoomO is true, Update ignores drags; Start sets it true, so nothing orbits until a
    /// callback clears it.
    /// </summary>
    bool ro, zoomO;
    GameObject _cameraO;
    public GameObject View, ViewS, fix, bv;

    /// <summary>
    /// Radius is the orbit radius around the point (0, 0, 19); positionX is the current orbit angle
    /// in radians, not an X coordinate. At the starting angle cos is about 0 and sin about -1, so
    /// the first drag puts the object near the world origin.
    /// </summary>
    public float Radius = 19f, positionX = -1.570563f;
    /// <summary>
    /// i is 1 while orbit mode is on and 0 otherwise; Update reads it to decide whether lifting all
    /// fingers unlocks dragging.
    /// </summary>
    public int i, p, o;
    public Camera _camera;
    /// <summary>
    /// Field of view in degrees chosen from "s3"; zoomOn applies the slider value directly and
    /// leaves this field unchanged.
    /// </summary>
    public float zoom = 47;
    float timeTouchPhaseEnded;
    /// <summary>
    /// Yaw in degrees, recomputed from positionX on each drag frame.
    /// </summary>
    float y;
    public Slider sl;


    void Start()
    {
        #region Броня

        // Keys are "BBB", a category word, a group digit 1 to 6 named by the trailing comment,
        // then a digit 1 to 4. They are overwritten on every Start, so any value stored under
        // these keys elsewhere is replaced each time this component starts.
        UnityEngine.PlayerPrefs.SetInt("BBBbrona11", 1);    //Голова {1}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona12", 5); //Голова {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona13", 4); //Голова {4}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona14", 5); //Голова {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona21", 1);    //Туловище {1}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona22", 5); //Туловище {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona23", 8); //Туловище {8}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona24", 5); //Туловище {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona31", 1);    //Постамент {1}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona32", 7); //Постамент {7}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona33", 8); //Постамент {8}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona34", 10); //Постамент {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona41", 2);    //Основание {2}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona42", 5); //Основание {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona43", 6); //Основание {6}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona44", 5); //Основание {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona51", 3);    //Обелиск {3}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona52", 5); //Обелиск {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona53", 10); //Обелиск {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona54", 8); //Обелиск {8}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona61", 2);    //Цепи {2}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona62", 3); //Цепи {3}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona63", 14); //Цепи {14}
        UnityEngine.PlayerPrefs.SetInt("BBBbrona64", 7); //Цепи {7}

        #endregion

        #region Персонал

        UnityEngine.PlayerPrefs.SetInt("BBBpersonal11", 1);    //Голова {1}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal12", 4); //Голова {4}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal13", 4); //Голова {4}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal14", 5); //Голова {5}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal21", 5);    //Туловище {5}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal22", 7); //Туловище {7}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal23", 9); //Туловище {9}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal24", 7); //Туловище {7}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal31", 2);    //Постамент {2}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal32", 5); //Постамент {5}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal33", 6); //Постамент {6}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal34", 7); //Постамент {7}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal41", 2);    //Основание {2}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal42", 4); //Основание {4}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal43", 4); //Основание {4}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal44", 6); //Основание {6}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal51", 0);    //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal52", 0); //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal53", 2); //Обелиск {2}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal54", 0); //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal61", 10);    //Цепи {10}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal62", 15); //Цепи {15}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal63", 25); //Цепи {25}
        UnityEngine.PlayerPrefs.SetInt("BBBpersonal64", 10); //Цепи {10}

        #endregion

        #region Ускорение

        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie11", 1);    //Голова {1}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie12", 2); //Голова {2}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie13", 4); //Голова {4}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie14", 3); //Голова {3}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie21", 1);    //Туловище {1}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie22", 1); //Туловище {1}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie23", 3); //Туловище {3}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie24", 7); //Туловище {7}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie31", 1);    //Постамент {1}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie32", 1); //Постамент {1}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie33", 3); //Постамент {3}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie34", 7); //Постамент {7}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie41", 2);    //Основание {2}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie42", 2); //Основание {2}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie43", 4); //Основание {4}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie44", 3); //Основание {3}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie51", 10);    //Обелиск {10}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie52", 12); //Обелиск {12}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie53", 15); //Обелиск {15}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie54", 18); //Обелиск {18}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie61", 0);    //Цепи {0}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie62", 2); //Цепи {2}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie63", 4); //Цепи {4}
        UnityEngine.PlayerPrefs.SetInt("BBBuskorenie64", 12); //Цепи {12}

        #endregion

        #region Бак

        UnityEngine.PlayerPrefs.SetInt("BBBbak11", 1);    //Голова {1}
        UnityEngine.PlayerPrefs.SetInt("BBBbak12", 6); //Голова {6}
        UnityEngine.PlayerPrefs.SetInt("BBBbak13", 10); //Голова {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbak14", 8); //Голова {8}
        UnityEngine.PlayerPrefs.SetInt("BBBbak21", 3);    //Туловище {3}
        UnityEngine.PlayerPrefs.SetInt("BBBbak22", 0); //Туловище {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak23", 10); //Туловище {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbak24", 5); //Туловище {5}
        UnityEngine.PlayerPrefs.SetInt("BBBbak31", 7);    //Постамент {7}
        UnityEngine.PlayerPrefs.SetInt("BBBbak32", 10); //Постамент {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbak33", 10); //Постамент {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbak34", 10); //Постамент {10}
        UnityEngine.PlayerPrefs.SetInt("BBBbak41", 6);    //Основание {6}
        UnityEngine.PlayerPrefs.SetInt("BBBbak42", 12); //Основание {12}
        UnityEngine.PlayerPrefs.SetInt("BBBbak43", 20); //Основание {20}
        UnityEngine.PlayerPrefs.SetInt("BBBbak44", 12); //Основание {12}
        UnityEngine.PlayerPrefs.SetInt("BBBbak51", 0);    //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak52", 0); //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak53", 0); //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak54", 0); //Обелиск {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak61", 0);    //Цепи {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak62", 0); //Цепи {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak63", 0); //Цепи {0}
        UnityEngine.PlayerPrefs.SetInt("BBBbak64", 0); //Цепи {0}

        #endregion

        // Starts with orbit mode off and dragging locked.
        i = 0; p = 0; o = 0;
        zoomO = true;
        // Update moves and rotates this component's own GameObject, which need not be the one
        // holding _camera.
        _cameraO = gameObject;
        // GetInt returns 0 for a missing key, so an unset "s3" also gives 47 degrees; any nonzero
        // value gives 65. The slider is set to match so the first zoomOn call keeps the same view.
        if (UnityEngine.PlayerPrefs.GetInt("s3") == 0)
        {
            zoom = 47;
            sl.value = 47;
        }
        else
        {
            zoom = 65;
            sl.value = 65;
        }
        _camera.fieldOfView = zoom;
    }

    void Update()
    {
        Touch[] myTouches = Input.touches;
        // Only a single-finger drag orbits; two or more fingers, or a locked state, fall to the
        // else branch, which acts only when no finger is down.
        if (myTouches.Length == 1 && !zoomO)
        {
            if (myTouches[0].phase == TouchPhase.Moved)
            {
                Vector2 translationDirection = myTouches[0].deltaPosition;
                // Each pixel of horizontal drag turns the angle by 0.005 rad; a 100-pixel drag to
                // the right lowers positionX by 0.5 rad, about 28.6 degrees.
                positionX -= 0.005f * translationDirection.x;
                // 57.2956 converts radians to degrees; negating and adding 269.62 turns the object
                // toward the orbit centre. At positionX = 0 the object sits at (19, 0, 19) with y
                // = 269.62, facing -X toward (0, 0, 19); at the start angle y is about 359.6,
                // facing +Z.
                y = positionX * (-57.2956f) + 269.62f;
                // Height is pinned to 0, and the position is written only during a drag, so before
                // the first drag the object stays where the scene placed it.
                _cameraO.transform.position = new Vector3(Radius * Mathf.Cos(positionX), 0f, Radius * Mathf.Sin(positionX) + 19);
                // Only yaw is set; pitch and roll become 0.
                _cameraO.transform.rotation = Quaternion.Euler(0, y, 0);
            }
        }
        else if (myTouches.Length < 1 && i== 1)
        {
            // Lifting every finger unlocks dragging after zoomOn locked it, but only in orbit
            // mode.
            zoomO = false;
        }
    }

    /// <summary>
    /// Copies the slider value to the field of view and locks dragging so the same touch does not
    /// also orbit the object; Update unlocks it once fingers lift if i is 1.
    /// </summary>
    public void zoomOn()
    {
        _camera.fieldOfView = sl.value;
        zoomO = true;
    }

    /// <summary>
    /// true toggles orbit mode; false always leaves it, hiding both panels without writing "z".
    /// </summary>
    public void zoomChange(bool change)
    {
        if (change)
        {
            if (i == 0)
            {
                // The first toggle-on, while "priVe" is 0 or unset, only shows ViewS and sets
                // "priVe" to 1; i stays 0 and dragging stays locked, so a second call with true is
                // needed to show View and enter orbit mode.
                if (UnityEngine.PlayerPrefs.GetInt("priVe") == 0)
                {
                    ViewS.SetActive(true);
                    UnityEngine.PlayerPrefs.SetInt("z", 0);
                    UnityEngine.PlayerPrefs.SetInt("priVe", 1);
                }
                else
                {
                    View.SetActive(true);
                    UnityEngine.PlayerPrefs.SetInt("z", 0);
                    zoomO = false;
                    i = 1;
                }
            }
            else if (i == 1)
            {
                // Turning off hides both panels, stores "z" = 1 and locks dragging.
                ViewS.SetActive(false);
                View.SetActive(false);
                UnityEngine.PlayerPrefs.SetInt("z", 1);
                zoomO = true;
                i = 0;
            }
        }
        else
        {
            ViewS.SetActive(false);
            View.SetActive(false);
            zoomO = true;
            i = 0;
        }
    }

    /// <summary>
    /// Enters orbit mode without showing either panel or writing "z".
    /// </summary>
    public void zoomOOn()
    {
        zoomO = false;
        i = 1;
    }

    /// <summary>
    /// Resets zoom and the slider from "s3" as Start does, but does not write the camera's field of
    /// view, which changes only when zoomOn runs.
    /// </summary>
    public void ForVBzoom()
    {
        if (UnityEngine.PlayerPrefs.GetInt("s3") == 0)
        {
            zoom = 47;
            sl.value = 47;
        }
        else
        {
            zoom = 65;
            sl.value = 65;
        }
    }
}
