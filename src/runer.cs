/*
 * Runs an endless flight mode in which the ship steers in a small X/Y window while three recycled
 * obstacles and two star backdrops slide toward it along Z. A run starts through runon, UprAKS or
 * UprTouch, which reset all state, spawn the objects and set kek to 1. Each frame, Update then
 * reads touch or tilt input, moves the track and scores an obstacle when it reaches Z 0. When
 * Lstop is set, the next obstacle reaching Z 0 shows the finish panel instead, saves the best
 * score and reports it. Calling runon again during a run pays out earnings and returns to the menu
 * view. Flags such as Lstop, Rstop, closeF, s1, s2 and speed are public statics, so other classes
 * can read and change them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GooglePlayGames;

/// <summary>
/// Update dereferences ob, ob1, ob2, star, star1 and spacee1 with no null checks once kek is 1 and
/// st is 0, so a run must be set up through one of the start methods before kek becomes 1.
/// </summary>
public class runer : MonoBehaviour {
	public GameObject upr; //управление
	/// <summary>
	/// When an obstacle is reached while this is 1, the pass is not scored: Rstop is cleared and
	/// the lives text is reloaded from the "brrrr" pref.
	/// </summary>
	public static int Rstop; //0-движение 1-остановка
	/// <summary>
	/// Z units per second that obstacles close in (stars move at three times this); a run starts at
	/// 25, gains 1 every 2.5 s while Lstop is 0, and continAds sets 28.
	/// </summary>
	public static float speed; //скорость
	public static float speed1; //скорость вращения
	public GameObject spacee; //префаб космического объекта
	public GameObject spacee1; //префаб космического объекта
	public GameObject _star; //префаб звезды
	private GameObject star; //звезда
	private GameObject star1; //звезда
	private GameObject ob; //космический объект
	private GameObject ob1; //космический объект
	private GameObject ob2; //космический объект
	public GameObject upravlenie; //управление
	public GameObject nettopliva;
	public GameObject finish;
	public GameObject finish1;
	/// <summary>
	/// Update runs the gameplay only when this is 1 and st is 0; runon uses it to choose between
	/// ending a run and starting one.
	/// </summary>
	public static int kek; // 0-меню 1-игра
	public static int aks; // 0-касания 1-акселерометр
	public GameObject sp;
	public GameObject camr;
	public GameObject camb;
	public GameObject bl;
	public GameObject v1;
	public GameObject v2;
	public GameObject v3;
	public GameObject v4;
	/// <summary>
	/// Leaderboard id passed to Social.ReportScore and ShowLeaderboardUI.
	/// </summary>
	private string reting = LB.leaderboard_rating;
	public GameObject pl;
	public Text N; //количество очков
	public Text erned; //текст заработка
	public Text kvestzv;
	public Text Result;
	public Text Reting;
	public Text _g;
	public Text goldt;
	public Text live;
	/// <summary>
	/// XZ, XZ1 and XZ2 are the current Z of ob, ob1 and ob2, and XZ4 is the Z of spacee1; a run
	/// starts them at 220, 320 and 420, and each is sent back to 280 once it falls to -5.5.
	/// </summary>
	private float XZ= 20f; //расстояния между объектами
	private float XZ1= 120f;
	private float XZ2= 220f;
	private float XZ4= 220f;
	/// <summary>
	/// Scales the per-frame steering step in both control modes; set from the "uskorenie" level
	/// when a run starts.
	/// </summary>
	private float stepFactor;
	/// <summary>
	/// One flag shared by all three obstacles: set when any of them scores and cleared only when
	/// one is recycled.
	/// </summary>
	private int passCounted;
	/// <summary>
	/// Pause flag: 1 (STO) freezes the gameplay part of Update, 0 (CON) resumes it.
	/// </summary>
	public static int st;
	/// <summary>
	/// Seconds since the last speed increase.
	/// </summary>
	private float t;
	/// <summary>
	/// Fixed Z depth of the ship for the current run, chosen from the s2 to s4 prefs.
	/// </summary>
	private int z;
	/// <summary>
	/// x and y are the ship position, clamped to -7..7 and 0..8 every frame.
	/// </summary>
	private float x;
	private float y;
	/// <summary>
	/// In touch mode, this frame's change to xxxx/yyyy; in tilt mode, the velocity added to x/y and
	/// clamped to ±sss.
	/// </summary>
	private float maxx;
	private float maxy;
	/// <summary>
	/// Velocity cap for both control modes.
	/// </summary>
	public static float sss;
	private float lim;
	/// <summary>
	/// 1 once a touch has been held for at least one frame; it selects the sign-based step in the
	/// touch branch.
	/// </summary>
	private int touch;
	/// <summary>
	/// Z of star and star1; they wrap from -316 back to 949, a loop of 1265, which is about twice
	/// their 633 spacing, so the two stay roughly evenly spread.
	/// </summary>
	private float st1= 220f;
	private float st2= 220f;
	/// <summary>
	/// Integer lanes: randx1..3 and randy1..3 belong to ob, ob1 and ob2, and randx4/randy4 hold a
	/// copy for spacee1.
	/// </summary>
	private int randx1;
	private int randy1;
	private int randx2;
	private int randy2;
	private int randx3;
	private int randy3;
	private int randx4;
	private int randy4;
	/// <summary>
	/// Grows by 34 per scored pass; the pass count is gold/34, and the stored best "reting" uses
	/// the same units.
	/// </summary>
	private int gold;
	/// <summary>
	/// In touch mode, the ship's velocity per frame clamped to ±sss; in tilt mode, only the signed
	/// step for this frame.
	/// </summary>
	public float xxxx;
	public float yyyy;
	/// <summary>
	/// Instantiated twice as sound emitters, so this prefab needs an AudioSource.
	/// </summary>
	public GameObject nul;
	private GameObject b1;
	private GameObject b2;
	public AudioClip bb1;
	public AudioClip bb2;
	/// <summary>
	/// Each is a one-shot request: Update plays bb1 or bb2 and clears it, but only while the
	/// "sound" pref is 0.
	/// </summary>
	public static int s1;
	public static int s2;
	private int scoreReported;
	
	//метод для вызова во время старта приложения
	void Start () {
		s1=0;
		s2=0;
		// Using one emitter per clip lets both sounds play at the same time without cutting each
		// other off.
		b1 = Instantiate (nul, transform.position, Quaternion.identity) as GameObject; 
		b1.GetComponent<AudioSource>().clip=bb1;
		b2 = Instantiate (nul, transform.position, Quaternion.identity) as GameObject; 
		b2.GetComponent<AudioSource>().clip=bb2;
		kek=0;
		passCounted=0;
		st = 0;
		// Start stores the opposite of the "aks" pref; runon re-reads it with the direct mapping
		// before each later run, and UprAKS/UprTouch set aks outright.
		if (PlayerPrefs.GetInt ("aks") == 0) {
			aks=1;
		} else {
			aks=0;		
		}
	}
	/// <summary>
	/// Each is read once per frame and cleared by the code that acts on it.
	/// </summary>
	public static int closeF = 0;
	public static int Lstop = 0;
	
	//метод для вызова в каждом кадре
	void Update () {
		// Rebuilds the track in place: the finish panel is hidden, the stars are recreated, and
		// obstacle Z values go back to 220/320/420. Gold, score text, speed and lanes are kept.
		// ob, ob1 and ob2 are only re-rotated, so they must still exist.
		if (closeF == 1) {
			scoreReported=0;
			finish.SetActive(false);
			v4.SetActive(true);
			Destroy(star);
			Destroy(star1);
			closeF = 0;
			
			XZ2 = 420f;
			XZ1 = 320f;
			XZ = 220f;
			XZ4 = 220f;
			t = 0;
			x = 0;
			st1 = 316.0f;
			st2 = 949.0f;
			int randx = UnityEngine.Random.Range (-7,8);
			int randy = UnityEngine.Random.Range (2,8);
			int randx11 = UnityEngine.Random.Range (-7,8);
			int randy11 = UnityEngine.Random.Range (2,8);
			int randx22 = UnityEngine.Random.Range (-7,8);
			int randy22 = UnityEngine.Random.Range (2,8);
			star = Instantiate (_star, new Vector3 (0.0f, 0.0f, 316.0f), Quaternion.identity) as GameObject;
			star1 = Instantiate (_star, new Vector3 (0.0f, 0.0f, 949.0f), Quaternion.identity) as GameObject;
			star1.transform.rotation =Quaternion.Euler(0,0, UnityEngine.Random.Range(0,360));
			spacee1.transform.position = new Vector3(randx4,randy4,XZ4);
			ob.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
			ob1.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
			ob2.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		}
		// The requests clear only when sound is on, so with sound off a pending request stays at 1
		// until sound is turned on.
		if (s1 == 1 && PlayerPrefs.GetInt("sound")==0) {
			b1.GetComponent<AudioSource>().Play();
			s1=0;
		}
		if (s2 == 1 && PlayerPrefs.GetInt("sound")==0) {
			b2.GetComponent<AudioSource>().Play();
			s2=0;
		}
		if (kek == 1 && st == 0) {
			
			//TOUCH SYSTEM
			if(aks==0)
			{
				// Only the first touch steers; any extra touches are ignored.
				Touch[] myTouches = Input.touches;//получаем массив касаний
				if(myTouches.Length >= 1 )//если касания есть, то двигаем корабль по первому из них
				{
					// Only Moved frames change the velocity. Example: with stepFactor 0.5 and sss
					// 0.027, each rightward Moved frame adds 0.0015, so xxxx reaches the cap after
					// 18 frames.
					if(myTouches[0].phase == TouchPhase.Moved)
					{
						Vector2 touchDeltaPosition = myTouches[0].deltaPosition;
						// On the first frame of a drag touch is still 0, so the delta only builds
						// maxx/maxy; from then on only the sign of each delta counts, and the
						// drift speed changes by a fixed 0.003*stepFactor step, or not at all on a
						// zero delta.
						if(touch==1)
						{
							if(touchDeltaPosition.x>0)
							{maxx=0.003f*stepFactor;
							}
							else if(touchDeltaPosition.x<0)
							{maxx=-0.003f*stepFactor;
							}
							else
							{maxx=0;
							}
							if(touchDeltaPosition.y>0)
							{maxy=0.003f*stepFactor;
							}
							else if(touchDeltaPosition.y<0)
							{maxy=-0.003f*stepFactor;
							}
							else
							{maxy=0;
							}
							
							xxxx=xxxx+maxx*1;
							yyyy=yyyy+maxy*1;
							if(xxxx>=sss)
							{
								xxxx=sss;
							}
							if(xxxx<=-sss)
							{
								xxxx=-sss;
							}
							if(yyyy>=sss)
							{
								yyyy=sss;
							}
							if(yyyy<=-sss)
							{
								yyyy=-sss;
							}
						}
						else
						{
							// These values matter only for the next frame: the sign-based step
							// overwrites maxx/maxy there.
							maxx=maxx+0.001f*touchDeltaPosition.x;
							maxy=maxy+0.001f*touchDeltaPosition.y;
						}
					}
					// Drift is applied on every frame a finger is down, even when it is still.
					// xxxx/yyyy are not cleared on release, so the next touch resumes at the old
					// velocity.
					x=x+xxxx;
					if(x<-7){x=-7;}else if(x>7){x=7;}
					y=y+yyyy;
					if(y<0){y=0;}else if(y>8){y=8;}
					sp.transform.position=new Vector3(x,y,z);
					// Set after the first frame so later Moved frames take the sign-based path.
					touch=1;
				}
				else
				{
					// With no touch, only the per-frame change is cleared; the velocity in
					// xxxx/yyyy is kept.
					touch=0;
					maxx=0;
					maxy=0;
				}
			}
			else
			{
				//ACCEL SYSTEM
				if(Input.acceleration.y<=0)
				{
					// An x tilt of exactly 0 counts as negative, but the 0.06 dead zone below
					// discards it anyway.
					if(Input.acceleration.x>0)
					{xxxx=0.002f*stepFactor;
					}
					else
					{xxxx=-0.002f*stepFactor;
					}
					
					// In this branch the resting y tilt is taken as -0.7, and the y step follows
					// its offset from that value.
					if(Input.acceleration.y+0.7f>0)
					{yyyy=0.002f*stepFactor;
					}
					else
					{yyyy=-0.002f*stepFactor;
					}
					
					// Inside the 0.06 dead zone the velocity drops to 0 at once, with no decay.
					// Example: stepFactor 0.5 gives a 0.001 step, so reaching sss 0.027 takes 27
					// tilted frames.
					if(Mathf.Abs(Input.acceleration.x)>=0.06f)
					{
						maxx=maxx+xxxx;
						if(maxx>=sss)
						{
							maxx=sss;
						}
						if(maxx<=-sss)
						{
							maxx=-sss;
						}
					}
					else
					{
						maxx=0;
					}
					
					if(Mathf.Abs(Input.acceleration.y+0.7f)>=0.06f)
					{
						maxy=maxy+yyyy;
						if(maxy>=sss)
						{
							maxy=sss;
						}
						if(maxy<=-sss)
						{
							maxy=-sss;
						}
					}
					else
					{
						maxy=0;
					}
					
					// Position is velocity-integrated per frame, not scaled by Time.deltaTime, so
					// steering speed depends on frame rate.
					x=x+maxx;
					y=y+maxy;
					if(x<-7){x=-7;}else if(x>7){x=7;}
					if(y<0){y=0;}else if(y>8){y=8;}
					
					sp.transform.position=new Vector3(x,y,z);
				}
				else
				{
					
					// Mirror of the branch above for positive acceleration.y: rest is taken as
					// +0.7, and the velocity is subtracted below, so both axes steer the opposite
					// way.
					if(Input.acceleration.x>0)
					{xxxx=0.002f*stepFactor;
					}
					else
					{xxxx=-0.002f*stepFactor;
					}
					
					if(Input.acceleration.y-0.7f>0)
					{yyyy=0.002f*stepFactor;
					}
					else
					{yyyy=-0.002f*stepFactor;
					}
					
					
					if(Mathf.Abs(Input.acceleration.x)>=0.06f)
					{
						maxx=maxx+xxxx;
						
						if(maxx>=sss)
						{
							maxx=sss;
						}
						if(maxx<=-sss)
						{
							maxx=-sss;
						}
					}
					else
					{
						maxx=0;
					}
					
					if(Mathf.Abs(Input.acceleration.y-0.7f)>=0.06f)
					{
						maxy=maxy+yyyy;
						
						if(maxy>=sss)
						{
							maxy=sss;
						}
						if(maxy<=-sss)
						{
							maxy=-sss;
						}
					}
					else
					{
						maxy=0;
					}
					
					// Subtracting here flips steering to match the reversed tilt of this branch.
					x=x-maxx;
					y=y-maxy;
					if(x<-7){x=-7;}else if(x>7){x=7;}
					if(y<0){y=0;}else if(y>8){y=8;}
					
					sp.transform.position=new Vector3(x,y,z);
				}
				
			}
			
			
			// Example: starting at 25, speed is 29 after 10 s. While Lstop is 1, t keeps growing
			// without reset and speed stays where it is.
			t=t+Time.deltaTime;
			if(t>=2.5f)
			{
				if(Lstop==0)
				{
					speed=speed+1;
					t=0;
				}
			}
			
			// XZ is advanced before the positions are applied and XZ1, XZ2, XZ4 after, so ob is
			// placed at this frame's Z and the others at last frame's.
			XZ=XZ-Time.deltaTime*speed;
			ob.transform.position=new Vector3(randx1,randy1,XZ);
			ob1.transform.position=new Vector3(randx2,randy2,XZ1);
			ob2.transform.position=new Vector3(randx3,randy3,XZ2);
			spacee1.transform.position=new Vector3(randx4,randy4,XZ4);
			star.transform.position=new Vector3(0.0f,0.0f,st1);
			star1.transform.position=new Vector3(0.0f,0.0f,st2);
			
			XZ1=XZ1-Time.deltaTime*speed;
			XZ2=XZ2-Time.deltaTime*speed;
			XZ4=XZ4-Time.deltaTime*speed;
			// Stars move at three times obstacle speed, which gives the backdrop its parallax.
			st1=st1-(Time.deltaTime*speed)*3;
			st2=st2-(Time.deltaTime*speed)*3;
			if(st1<=-316)
			{
				st1=949;
			}
			// Only star1 gets a new roll angle when it wraps; star keeps its orientation.
			if(st2<=-316)
			{
				st2=949;
				star1.transform.rotation =Quaternion.Euler(0,0, UnityEngine.Random.Range(0,360));
			}
			
			//первый объект
			if(XZ1<=0)	
			{
				
				// The shared passCounted works because obstacles are spaced far apart. When ob1
				// reaches 0 it scores; it is recycled at -5.5, which clears the flag while the
				// next obstacle is still far away. Nothing re-checks the flag before then.
				if(passCounted==0)
				{
					if(Lstop==0)
					{
						if(Rstop==0)
						{
							// N.text is parsed as a 16-bit integer, so it must hold a decimal
							// number no larger than 32767.
							N.text=Convert.ToString(Convert.ToInt16(N.text)+1);
							runerPL.Plus=1;
							// passCounted marks the current pass as counted so the same object does
							// not score again on each frame it stays at Z <= 0; it is cleared only
							// when an object is recycled.
							passCounted=1;
							gold+=34;
							kvestzv.text="1";
						}
						else
						{
							Rstop=0;
							passCounted=1;
							live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
						}
					}
					else
					{
						// This branch does not set passCounted, so it runs on every frame while
						// the obstacle is between 0 and -5.5. The prefs and texts are rewritten
						// each time; only the score report is guarded by scoreReported.
						finish.SetActive(true);
						v4.SetActive(false);
						// The best is kept in gold units; it is replaced only by a strictly higher
						// run.
						if(PlayerPrefs.GetInt("reting")<gold)
						{
							PlayerPrefs.SetInt("reting", gold);
						}
						
						if (Social.localUser.authenticated) {
							if(scoreReported==0)
							{
								// The stored best is kept in gold units (34 per pass), so dividing
								// by 34 reports the pass count; scoreReported stops the report
								// repeating while the object stays past zero in later frames.
								Social.ReportScore(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34), reting, (bool c) => {return;} );
								scoreReported=1;
							}
						}
						// Example: gold 340 shows 10 here. The earnings text uses integer 340/8 =
						// 42, plus 2, giving "Earned 44 000 G$".
						Result.text=Convert.ToString((gold/34));
						Reting.text=Convert.ToString(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34));
						// Russian, Ukrainian and Belarusian system languages get the Russian text;
						// every other language gets English.
						if(Application.systemLanguage==SystemLanguage.Russian||Application.systemLanguage==SystemLanguage.Ukrainian||Application.systemLanguage==SystemLanguage.Belarusian)
						{
							erned.text="Заработано "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
						else
						{
							erned.text="Earned "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
					}
				}
				
			}
			
			// New lanes are drawn away from the old one. Example: an X below -2 is redrawn from
			// -2..7, and a Y below 4 from 5..7, because Random.Range excludes its integer maximum.
			// At speed 25, one loop from 280 to -5.5 takes about 11.4 s.
			if(XZ1<=-5.5f) 
			{
				if (randx2 < -2)
				{
					randx2 =UnityEngine.Random.Range(-2,8);
				}
				else if (randx2 >= -2 && randx2 <= 2)
				{
					randx2 =UnityEngine.Random.Range(-7,8);
				}
				else if (randx2 >2)
				{
					randx2 =UnityEngine.Random.Range(-7,2);
				}
				
				if (randy2 < 4)
				{
					randy2 =UnityEngine.Random.Range(5,8);
				}
				else if (randy2 >= 4 && randy2 <= 5)
				{
					randy2 =UnityEngine.Random.Range(2,8);
				}
				else if (randy2 >5)
				{
					randy2 =UnityEngine.Random.Range(2,5);
				}
				Destroy(ob1);
				XZ1=280;
				// spacee1 jumps to the Z and lane of ob2, which is now the next obstacle to
				// arrive, and then moves at the same speed as it.
				XZ4=XZ2;
				randx4 = randx3;
				randy4 = randy3;
				
				passCounted = 0;
				// A fresh instance replaces the destroyed one, so any changes made to the old
				// instance are lost.
				ob1 = Instantiate (spacee, new Vector3(randx2,randy2,280), Quaternion.identity) as GameObject;
				ob1.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
			}
			
			//второй объект
			if(XZ<=0)	
			{
				
				// Same scoring and finish logic as for ob1, applied to ob at XZ.
				if(passCounted==0)
				{
					if(Lstop==0)
					{
						if(Rstop==0)
						{
							N.text=Convert.ToString(Convert.ToInt16(N.text)+1);
							runerPL.Plus=1;
							passCounted=1;
							gold+=34;
							kvestzv.text="1";
						}
						else
						{
							Rstop=0;
							passCounted=1;
							live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
						}
					}
					else
					{
						finish.SetActive(true);
						v4.SetActive(false);
						if(PlayerPrefs.GetInt("reting")<gold)
						{
							PlayerPrefs.SetInt("reting", gold);
						}
						if (Social.localUser.authenticated) {
							if(scoreReported==0)
							{
								Social.ReportScore(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34), reting, (bool c) => {return;} );
								scoreReported=1;
							}
						}
						Result.text=Convert.ToString((gold/34));
						Reting.text=Convert.ToString(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34));
						if(Application.systemLanguage==SystemLanguage.Russian||Application.systemLanguage==SystemLanguage.Ukrainian||Application.systemLanguage==SystemLanguage.Belarusian)
						{
							erned.text="Заработано "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
						else
						{
							erned.text="Earned "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
					}
				}
				
			}
			
			// Same recycling as ob1; spacee1 then takes over ob1's Z and lane.
			if(XZ<=-5.5f) 
			{
				if (randx1 < -2)
				{
					randx1 =UnityEngine.Random.Range(-2,8);
				}
				else if (randx1 >= -2 && randx1 <= 2)
				{
					randx1 =UnityEngine.Random.Range(-7,8);
				}
				else if (randx1 >2)
				{
					randx1 =UnityEngine.Random.Range(-7,2);
				}
				
				if (randy1 < 4)
				{
					randy1 =UnityEngine.Random.Range(5,8);
				}
				else if (randy1 >= 4 && randy1 <= 5)
				{
					randy1 =UnityEngine.Random.Range(2,8);
				}
				else if (randy1 >5)
				{
					randy1 =UnityEngine.Random.Range(2,5);
				}
				Destroy(ob);
				XZ=280;
				XZ4=XZ1;
				randx4 = randx2;
				randy4 = randy2;
				passCounted = 0;
				ob = Instantiate (spacee, new Vector3(randx1,randy1,280), Quaternion.identity) as GameObject;
				ob.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
			}
			
			//третий объект
			if(XZ2<=0)	
			{
				
				// Same scoring and finish logic, applied to ob2 at XZ2.
				if(passCounted==0)
				{
					if(Lstop==0)
					{
						if(Rstop==0)
						{
							N.text=Convert.ToString(Convert.ToInt16(N.text)+1);
							runerPL.Plus=1;
							passCounted=1;
							gold+=34;
							kvestzv.text="1";
						}
						else
						{
							Rstop=0;
							passCounted=1;
							live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
						}
					}
					else
					{
						finish.SetActive(true);
						v4.SetActive(false);
						if(PlayerPrefs.GetInt("reting")<gold)
						{
							PlayerPrefs.SetInt("reting", gold);
						}
						
						if (Social.localUser.authenticated) {
							if(scoreReported==0)
							{
								Social.ReportScore(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34), reting, (bool c) => {return;} );
								scoreReported=1;
							}
						}
						
						Result.text=Convert.ToString((gold/34));
						Reting.text=Convert.ToString(Mathf.RoundToInt(PlayerPrefs.GetInt("reting")/34));
						if(Application.systemLanguage==SystemLanguage.Russian||Application.systemLanguage==SystemLanguage.Ukrainian||Application.systemLanguage==SystemLanguage.Belarusian)
						{
							erned.text="Заработано "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
						else
						{
							erned.text="Earned "+Convert.ToString(Mathf.RoundToInt((gold/8))+2)+" 000 G$";
						}
					}
				}
				
			}
			
			// Same recycling; spacee1 then takes over ob's Z and lane.
			if(XZ2<=-5.5f) 
			{
				if (randx3 < -2)
				{
					randx3 =UnityEngine.Random.Range(-2,8);
				}
				else if (randx3 >= -2 && randx3 <= 2)
				{
					randx3 =UnityEngine.Random.Range(-7,8);
				}
				else if (randx3 >2)
				{
					randx3 =UnityEngine.Random.Range(-7,2);
				}
				
				if (randy3 < 4)
				{
					randy3 =UnityEngine.Random.Range(5,8);
				}
				else if (randy3 >= 4 && randy3 <= 5)
				{
					randy3 =UnityEngine.Random.Range(2,8);
				}
				else if (randy3 >5)
				{
					randy3 =UnityEngine.Random.Range(2,5);
				}
				Destroy(ob2);
				XZ2=280;
				XZ4=XZ;
				randx4 = randx1;
				randy4 = randy1;
				passCounted = 0;
				ob2 = Instantiate (spacee, new Vector3(randx3,randy3,280), Quaternion.identity) as GameObject;
				ob2.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
			}			
			
		}
	}
	
	
	//Метод вызывается при нажатии на кнопку
	public void runon () {
		// During a run (kek 1), this ends the run and restores the hangar view. From the menu, it
		// starts a run only if the "pervyVhod" pref is nonzero.
		if (kek == 1) {
			svet.i=1;
			svet._svet=1;
			SoundMusic.change=1;
			// Example: ending after 10 passes (gold 340) adds (42+2)*17 = 748 to the stored
			// "gold". The label then shows (stored-15)/17, rounded.
			PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold")+(Mathf.RoundToInt((gold/8))+2)*17);
			goldt.text=Convert.ToString(Mathf.RoundToInt((PlayerPrefs.GetFloat("gold")-15)/17));
			// spacee1 is not destroyed, only parked at Z 500, because the start paths reuse it
			// without instantiating it again.
			spacee1.transform.position = new Vector3(0f,0f,500);
			BASIC.hhhh=0;
			runerStop.stop=2;
			_g.text="1";
			// Destroying these is safe for Update, because kek becomes 0 below and the gameplay
			// block stops referencing them.
			Destroy(ob);
			Destroy(ob1);
			Destroy(ob2);
			Destroy(star);
			Destroy(star1);
			XZ2=100;
			XZ1=60;
			XZ=20;
			kek=0;
			// The ship goes back to its hangar spot, worked out from the selected ship index "shipN".
			sp.transform.position=new Vector3(-PlayerPrefs.GetInt("shipN")*2.4667f,-6f,19f-PlayerPrefs.GetInt("shipN")*1.6334f);
			sp.transform.rotation=Quaternion.Euler(359.5f,235,0);
			sp.transform.localScale=new Vector3(0.05737f,0.05737f,0.05737f);
			RenderSettings.fogDensity = 0.00015f;
			camr.SetActive(false);
			camb.SetActive(true);
			bl.SetActive(true);
			v1.SetActive(true);
			v2.SetActive(true);
			v3.SetActive(true);
			v4.SetActive(false);
			// The timestamp counts the seconds since 1 January 2010 and subtracts 5 s; other
			// readers of "TimeLast1" must use the same formula.
			PlayerPrefs.SetInt("TimeLast1",(int)(System.DateTime.Now-new System.DateTime(2010,1,1)).TotalSeconds-5);
			polet.stop=false;
			KvestTime.stop=false;
		} else if (kek == 0 && PlayerPrefs.GetInt("pervyVhod") != 0) {
			// With a "benzin" value of 0, no run starts; the nettopliva and pl objects are shown
			// instead.
			if(PlayerPrefs.GetFloat("benzin")!=0)
			{
				// Until a control scheme is picked, this only shows the upravlenie panel; UprAKS
				// or UprTouch then start the run and set "firstRuner" to 1.
				if(PlayerPrefs.GetInt("firstRuner")==0)
				{
					upravlenie.SetActive(true);
				}
				else
				{
					// Unlike Start, the mapping here is direct: pref 0 selects touch and any other
					// value selects tilt.
					if (PlayerPrefs.GetInt ("aks") == 0) {
						aks = 0;
					} else {
						aks = 1;	
					}
					finish1.SetActive(true);
					scoreReported=0;
					svet.i=0;
					svet._svet=1;
					SoundMusic.change=1;
					gold = 0;
					space.gek=1;
					BASIC.hhhh=1;
					polet.stop=true;
					KvestTime.stop=true;
					// Handling grows with the "uskorenie" level: at level 0 the speed cap is
					// 0.027, stepFactor is 0.5; level 10 gives 0.097 and 1.2.
					sss=0.027f+0.007f*PlayerPrefs.GetInt("uskorenie");
					lim=0.01f +0.0016f*PlayerPrefs.GetInt("uskorenie");
					stepFactor=0.5f +0.07f*PlayerPrefs.GetInt("uskorenie");
					speed = 25.0f; 
					t=0;
					x=0;
					y=0;
					touch=0;
					maxx=0;
					maxy=0;
					XZ2= 420.0f;
					XZ1= 320.0f;
					XZ= 220.0f;
					XZ4= 220.0f;
					st1= 316.0f;
					st2= 949.0f;
					// Lanes start at X -7..7 and Y 2..7; spacee1 copies ob's lane, and its Z of
					// 220 matches ob's.
					randx1 = UnityEngine.Random.Range (-7,8);
					randy1 = UnityEngine.Random.Range (2,8);
					randx2 = UnityEngine.Random.Range (-7,8);
					randy2 = UnityEngine.Random.Range (2,8);
					randx3 = UnityEngine.Random.Range (-7,8);
					randy3 = UnityEngine.Random.Range (2,8);
					randx4 = randx1;
					randy4 = randy1;
					N.text = "0";
					Lstop = 0;
					Rstop = 0;
					gold = 0;
					// Lives come from the "brona" level: brona 0 to 2 gives 0, and brona 3 gives
					// round(0.532) = 1.
					PlayerPrefs.SetInt("brrrr",Mathf.RoundToInt(0.4f+0.044f*PlayerPrefs.GetInt("brona")));
					live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
					ob = Instantiate (spacee, new Vector3 (randx1, randy1, 220.0f), Quaternion.identity) as GameObject;
					ob1 = Instantiate (spacee, new Vector3 (randx2, randy2, 320.0f), Quaternion.identity) as GameObject;
					ob2 = Instantiate (spacee, new Vector3 (randx3, randy3, 420.0f), Quaternion.identity) as GameObject;
					star = Instantiate (_star, new Vector3 (0.0f, 0.0f, 316.0f), Quaternion.identity) as GameObject;
					star1 = Instantiate (_star, new Vector3 (0.0f, 0.0f, 949.0f), Quaternion.identity) as GameObject;
					star1.transform.rotation =Quaternion.Euler(0,0, UnityEngine.Random.Range(0,360));
					ob.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
					ob1.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
					ob2.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
					// kek is raised only after every object exists, so the first gameplay Update
					// has all the references it uses.
					kek = 1;
					// Depth defaults to 8. s2, s3 and s4 are checked in order and the last nonzero
					// one wins: with s2 and s4 both set, z is 28 while the scale stays at s2's
					// 0.05737.
					sp.transform.position = new Vector3 (0.0f, 0.0f, 8f);
					z = 8;
					passCounted=0;
					if (PlayerPrefs.GetInt("s2") != 0) {
						sp.transform.position = new Vector3(0.0f,0.0f,15f);
						z=15;
						sp.transform.localScale=new Vector3(0.05737f,0.05737f,0.05737f);
					}
					if (PlayerPrefs.GetInt("s3") != 0) {
						sp.transform.position = new Vector3(0.0f,0.0f,22f);
						z=22;
						sp.transform.localScale=new Vector3(0.0535f,0.0535f,0.0535f);
					}
					if (PlayerPrefs.GetInt("s4") != 0) {
						sp.transform.position = new Vector3(0.0f,0.0f,28f);
						z=28;
					}
					if (PlayerPrefs.GetInt("s5") != 0) {
						sp.transform.localScale=new Vector3(0.045f,0.045f,0.045f);
					}
					
					sp.transform.rotation=Quaternion.Euler(0,0,0);
					// Denser fog and the camera swap switch the scene from the hangar view to the
					// run view; runon's end branch reverses both.
					RenderSettings.fogDensity = 0.006f;
					camr.SetActive(true);
					camb.SetActive(false);
					bl.SetActive(false);
					v1.SetActive(false);
					v2.SetActive(false);
					v3.SetActive(false);
					v4.SetActive(true);
				}
			}
			else
			{
				nettopliva.SetActive(true);
				pl.SetActive(true);
			}
		}
	}
	/// <summary>
	/// Starts the first run with tilt steering. It saves "aks" as 1, shows upr, repeats runon's
	/// start-branch reset and spawn, and sets "firstRuner" so later runs start through runon. It
	/// does not check "benzin" or "pervyVhod".
	/// </summary>
	public void UprAKS()
	{
		finish1.SetActive(true);
		svet.i=0;
		svet._svet=1;
		scoreReported=0;
		svet._svet=1;
		SoundMusic.change=1;
		space.gek=1;
		BASIC.hhhh=1;
		upr.SetActive(true);
		// Saving 1 makes runon pick tilt steering on later runs.
		PlayerPrefs.SetInt ("aks", 1);
		aks = 1;
		st1= 316.0f;
		st2= 949.0f;
		polet.stop=true;
		KvestTime.stop=true;
		sss=0.027f+0.007f*PlayerPrefs.GetInt("uskorenie");
		lim=0.01f +0.0016f*PlayerPrefs.GetInt("uskorenie");
		stepFactor=0.5f +0.07f*PlayerPrefs.GetInt("uskorenie");
		speed = 25.0f; 
		t=0;
		x=0;
		y=0;
		touch=0;
		maxx=0;
		maxy=0;
		XZ2= 420.0f;
		XZ1= 320.0f;
		XZ= 220.0f;
		XZ4= 220.0f;
		randx1 = UnityEngine.Random.Range (-7,8);
		randy1 = UnityEngine.Random.Range (2,8);
		randx2 = UnityEngine.Random.Range (-7,8);
		randy2 = UnityEngine.Random.Range (2,8);
		randx3 = UnityEngine.Random.Range (-7,8);
		randy3 = UnityEngine.Random.Range (2,8);
		randx4 = randx1;
		randy4 = randy1;
		N.text = "0";
		Lstop = 0;
		Rstop = 0;
		gold = 0;
		PlayerPrefs.SetInt("brrrr",Mathf.RoundToInt(0.4f+0.044f*PlayerPrefs.GetInt("brona")));
		live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
		ob = Instantiate (spacee, new Vector3 (randx1, randy1, 220.0f), Quaternion.identity) as GameObject;
		ob1 = Instantiate (spacee, new Vector3 (randx2, randy2, 320.0f), Quaternion.identity) as GameObject;
		ob2 = Instantiate (spacee, new Vector3 (randx3, randy3, 420.0f), Quaternion.identity) as GameObject;
		star = Instantiate (_star, new Vector3 (0.0f, 0.0f, 316.0f), Quaternion.identity) as GameObject;
		star1 = Instantiate (_star, new Vector3 (0.0f, 0.0f, 949.0f), Quaternion.identity) as GameObject;
		star1.transform.rotation =Quaternion.Euler(0,0, UnityEngine.Random.Range(0,360));
		ob.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		ob1.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		ob2.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		kek = 1;
		sp.transform.position = new Vector3 (0.0f, 0.0f, 8f);
		z = 8;
		passCounted=0;
		if (PlayerPrefs.GetInt("s2") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,15f);
			z=15;
			sp.transform.localScale=new Vector3(0.05737f,0.05737f,0.05737f);
		}
		if (PlayerPrefs.GetInt("s3") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,22f);
			z=22;
			sp.transform.localScale=new Vector3(0.0535f,0.0535f,0.0535f);
		}
		if (PlayerPrefs.GetInt("s4") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,28f);
			z=28;
		}
		if (PlayerPrefs.GetInt("s5") != 0) {
			sp.transform.localScale=new Vector3(0.045f,0.045f,0.045f);
		}
		sp.transform.rotation=Quaternion.Euler(0,0,0);
		RenderSettings.fogDensity = 0.006f;
		camr.SetActive(true);
		camb.SetActive(false);
		bl.SetActive(false);
		v1.SetActive(false);
		v2.SetActive(false);
		v3.SetActive(false);
		v4.SetActive(true);
		PlayerPrefs.SetInt("firstRuner",1);
	}
	/// <summary>
	/// Same as UprAKS but for touch steering: saves "aks" as 0 and hides upr.
	/// </summary>
	public void UprTouch()
	{
		finish1.SetActive(true);
		scoreReported=0;
		svet.i=0;
		svet._svet=1;
		SoundMusic.change=1;
		space.gek=1;
		PlayerPrefs.SetInt ("aks", 0);
		upr.SetActive(false);
		aks = 0;
		BASIC.hhhh=1;
		polet.stop=true;
		KvestTime.stop=true;
		sss=0.027f+0.007f*PlayerPrefs.GetInt("uskorenie");
		lim=0.01f +0.0016f*PlayerPrefs.GetInt("uskorenie");
		stepFactor=0.5f +0.07f*PlayerPrefs.GetInt("uskorenie");
		speed = 25.0f; 
		t=0;
		x=0;
		st1= 316.0f;
		st2= 949.0f;
		y=0;
		touch=0;
		maxx=0;
		maxy=0;
		XZ2= 420.0f;
		XZ1= 320.0f;
		XZ= 220.0f;
		XZ4= 220.0f;
		randx1 = UnityEngine.Random.Range (-7,8);
		randy1 = UnityEngine.Random.Range (2,8);
		randx2 = UnityEngine.Random.Range (-7,8);
		randy2 = UnityEngine.Random.Range (2,8);
		randx3 = UnityEngine.Random.Range (-7,8);
		randy3 = UnityEngine.Random.Range (2,8);
		randx4 = randx1;
		randy4 = randy1;
		N.text = "0";
		Lstop = 0;
		Rstop = 0;
		gold = 0;
		PlayerPrefs.SetInt("brrrr",Mathf.RoundToInt(0.4f+0.044f*PlayerPrefs.GetInt("brona")));
		live.text=Convert.ToString(PlayerPrefs.GetInt("brrrr"));
		ob = Instantiate (spacee, new Vector3 (randx1, randy1, 220.0f), Quaternion.identity) as GameObject;
		ob1 = Instantiate (spacee, new Vector3 (randx2, randy2, 320.0f), Quaternion.identity) as GameObject;
		ob2 = Instantiate (spacee, new Vector3 (randx3, randy3, 420.0f), Quaternion.identity) as GameObject;
		star = Instantiate (_star, new Vector3 (0.0f, 0.0f, 316.0f), Quaternion.identity) as GameObject;
		star1 = Instantiate (_star, new Vector3 (0.0f, 0.0f, 949.0f), Quaternion.identity) as GameObject;
		star1.transform.rotation =Quaternion.Euler(0,0, UnityEngine.Random.Range(0,360));
		ob.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		ob1.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		ob2.transform.rotation =Quaternion.Euler(UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360), UnityEngine.Random.Range(0,360));
		kek = 1;
		sp.transform.position = new Vector3 (0.0f, 0.0f, 8f);
		z = 8;
		passCounted=0;
		if (PlayerPrefs.GetInt("s2") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,15f);
			z=15;
			sp.transform.localScale=new Vector3(0.05737f,0.05737f,0.05737f);
		}
		if (PlayerPrefs.GetInt("s3") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,22f);
			z=22;
			sp.transform.localScale=new Vector3(0.0535f,0.0535f,0.0535f);
		}
		if (PlayerPrefs.GetInt("s4") != 0) {
			sp.transform.position = new Vector3(0.0f,0.0f,28f);
			z=28;
		}
		if (PlayerPrefs.GetInt("s5") != 0) {
			sp.transform.localScale=new Vector3(0.045f,0.045f,0.045f);
		}
		sp.transform.rotation=Quaternion.Euler(0,0,0);
		RenderSettings.fogDensity = 0.006f;
		camr.SetActive(true);
		camb.SetActive(false);
		bl.SetActive(false);
		v1.SetActive(false);
		v2.SetActive(false);
		v3.SetActive(false);
		v4.SetActive(true);
		PlayerPrefs.SetInt("firstRuner",1);
	}
	/// <summary>
	/// Only the gameplay block of Update stops; sounds and the closeF rebuild still run while
	/// paused.
	/// </summary>
	public void STO()
	{
		st=1;
		KvestTime.stop=true;
	}
	/// <summary>
	/// Movement resumes from the stored positions and timer, since pausing resets nothing.
	/// </summary>
	public void CON()
	{
		st=0;
		KvestTime.stop=false;
	}
	/// <summary>
	/// The explicit cast requires PlayGamesPlatform to be the active Social platform; with any
	/// other platform it throws InvalidCastException.
	/// </summary>
	public void RATING()
	{
		((PlayGamesPlatform) Social.Active).ShowLeaderboardUI(reting);
	}
	/// <summary>
	/// Resets only static state: the stop flags, speed 28 and sss. sss uses 0.005 per "uskorenie"
	/// level instead of 0.007, so level 10 gives 0.077 rather than 0.097. passCounted, gold and
	/// positions are left as they were.
	/// </summary>
	public static void continAds() {
		runerStop.stop = 2;
		speed = 28.0f;
		sss=0.027f + 0.005f * PlayerPrefs.GetInt ("uskorenie");
		Lstop = 0;
		Rstop = 0;
	}
}
