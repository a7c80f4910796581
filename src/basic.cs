using UnityEngine;
using System;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;


public class BASIC : MonoBehaviour {
	public static int hhhh;
	public GameObject upr;
	string leadb = LB.leaderboard_the_distance;
	private InterstitialAd interstitial;
	public Material[] MS11;
	public Material[] MS12;
	public Material[] MS13;
	public Material[] MS14;
	public Material[] MS21;
	public Material[] MS22;
	public Material[] MS23;
	public Material[] MS24;
	public Material[] MS31;
	public Material[] MS32;
	public Material[] MS33;
	public Material[] MS34;
	public Material[] MS41;
	public Material[] MS42;
	public Material[] MS43;
	public Material[] MS44;
	public Material[] MS51;
	public Material[] MS52;
	public Material[] MS53;
	public Material[] MS54;
	public Material[] MS61;
	public Material[] MS62;
	public Material[] MS63;
	public Material[] MS64;
	public GameObject[] dpocup;
	public GameObject Exit;
	public GameObject Exit1;
	public GameObject har;
	public GameObject space;
	public GameObject earth;
	public GameObject butb;
	public GameObject camb;
	public GameObject camv;
	public GameObject butv;
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	public GameObject g5;
	public GameObject chitV;
	public GameObject _spaceShip;
	public GameObject NetInet;
	public GameObject[] Ship1;
	public GameObject[] Ship2;
	public GameObject[] Ship3;
	public GameObject[] Ship4;
	public GameObject[] Ship5;
	public GameObject[] Ship6;
	public GameObject[] Ship7;
	public Scrollbar brP;
	public Scrollbar brM;
	public Scrollbar persP;
	public Scrollbar persM;
	public Scrollbar uskP;
	public Scrollbar uskM;
	public Scrollbar bakP;
	public Scrollbar bakM;
	public Scrollbar usk;
	public Scrollbar pers;
	public Scrollbar br;
	public Scrollbar bak;
	public GameObject buy;
	public GameObject buyC;
	public GameObject _set;
	public GameObject Mark;
	bool viewOpen;
	int galaxy;
	int g;
	int ex;
	public int raz;
	float timer;
	float timer2;
	public Text _d;
	public Text _g;
	public Text dostup;
	public Text gold;
	int showAds;
	public GameObject AdsNoT;
	public Text AdsNot;
	public Text adss;
	public Text kvestZv;
	public Text materialsss;
	public Text golddd;
	public GameObject _materialsss;
	public GameObject _golddd;
	public GameObject nul;
	GameObject sett;
	GameObject ope;
	GameObject close;
	public AudioClip set;
	public AudioClip op;
	public AudioClip cl;
	public GameObject Bsell;

	void Start(){
		if (PlayerPrefs.GetInt ("chitversion") == 1) {
			chitV.SetActive (true);
		}
		hhhh = 0;
		PlayerPrefs.SetInt ("LastMark", 0);
		adss.text = "0";
		ex = 0;
		timer = 0f;
		timer2 = 0f;
		raz = 1;
		showAds = 0;
		brP.size = 0f;
		brM.size = 0f;
		persP.size = 0f;
		persM.size = 0f;
		uskP.size = 0f;
		uskM.size = 0f;
		bakP.size = 0f;
		bakM.size = 0f;
		RequestInterstitial ();
		sett = (GameObject)Instantiate(nul, transform.position, Quaternion.identity);
		sett.GetComponent<AudioSource> ().clip = set;
		close = (GameObject)Instantiate(nul, transform.position, Quaternion.identity);
		close.GetComponent<AudioSource> ().clip = cl;
		ope = (GameObject)Instantiate(nul, transform.position, Quaternion.identity);
		ope.GetComponent<AudioSource> ().clip = op;
		GooglePlayGames.PlayGamesPlatform.Activate();
		Social.localUser.Authenticate((bool c)=>{
		});
		if (PlayerPrefs.GetInt("aks")==0){
			upr.SetActive(false);
		} else {
			upr.SetActive(true);
		}
		_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("shipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("shipN")*1.6334f);

		galaxy = PlayerPrefs.GetInt ("galaxy");
		PlayerPrefs.SetInt ("s0", 1);
		if (PlayerPrefs.GetInt ("dostup") == 0) {
			galaxy = 0;
			PlayerPrefs.SetInt ("plD", 0);
			PlayerPrefs.SetInt ("HJN", 1);
			PlayerPrefs.SetInt ("mGlobal", 5);
			PlayerPrefs.SetFloat ("gold", 2565f);
			gold.text = "150";
			PlayerPrefs.SetInt ("dostup", 1);
			PlayerPrefs.SetFloat ("k", 1f);
			PlayerPrefs.SetFloat ("benzin", 1f);
			PlayerPrefs.SetInt ("brona1", 1);
			PlayerPrefs.SetInt ("personal1", 1);
			PlayerPrefs.SetInt ("uskorenie1", 1);
			PlayerPrefs.SetInt ("bak1", 1);
		}
		PlayerPrefs.SetInt ("brona", PlayerPrefs.GetInt ("brona1")+PlayerPrefs.GetInt ("brona2")+PlayerPrefs.GetInt ("brona3")+PlayerPrefs.GetInt ("brona4")+PlayerPrefs.GetInt ("brona5")+PlayerPrefs.GetInt ("brona6"));
		PlayerPrefs.SetInt ("personal", PlayerPrefs.GetInt ("personal1")+PlayerPrefs.GetInt ("personal2")+PlayerPrefs.GetInt ("personal3")+PlayerPrefs.GetInt ("personal4")+PlayerPrefs.GetInt ("personal5")+PlayerPrefs.GetInt ("personal6"));
		PlayerPrefs.SetInt ("uskorenie", PlayerPrefs.GetInt ("uskorenie1")+PlayerPrefs.GetInt ("uskorenie2")+PlayerPrefs.GetInt ("uskorenie3")+PlayerPrefs.GetInt ("uskorenie4")+PlayerPrefs.GetInt ("uskorenie5")+PlayerPrefs.GetInt ("uskorenie6"));
		PlayerPrefs.SetInt ("bak", PlayerPrefs.GetInt ("bak1")+PlayerPrefs.GetInt ("bak2")+PlayerPrefs.GetInt ("bak3")+PlayerPrefs.GetInt ("bak4")+PlayerPrefs.GetInt ("bak5")+PlayerPrefs.GetInt ("bak6"));
		PlayerPrefs.SetInt ("Amax", 101+Mathf.RoundToInt (38.776f * (PlayerPrefs.GetInt ("uskorenie")-1)));
		br.size = PlayerPrefs.GetInt ("brona")*0.02f;
		usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
		pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
		bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
		gold.text=System.Convert.ToString(Mathf.RoundToInt((PlayerPrefs.GetFloat("gold")-15)/17));
		dostup.text=System.Convert.ToString(PlayerPrefs.GetInt("dostup"));
		PlayerPrefs.Save ();
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		Ship1[0].GetComponent<Renderer>().material = MS11[PlayerPrefs.GetInt("m11")];
		Ship1[1].GetComponent<Renderer>().material = MS12[PlayerPrefs.GetInt("m12")];
		Ship1[2].GetComponent<Renderer>().material = MS13[PlayerPrefs.GetInt("m13")];
		Ship1[3].GetComponent<Renderer>().material = MS14[PlayerPrefs.GetInt("m14")];
		Ship2[0].GetComponent<Renderer>().material = MS21[PlayerPrefs.GetInt("m21")];
		Ship2[1].GetComponent<Renderer>().material = MS22[PlayerPrefs.GetInt("m22")];
		Ship2[2].GetComponent<Renderer>().material = MS23[PlayerPrefs.GetInt("m23")];
		Ship2[3].GetComponent<Renderer>().material = MS24[PlayerPrefs.GetInt("m24")];
		Ship3[0].GetComponent<Renderer>().material = MS31[PlayerPrefs.GetInt("m31")];
		Ship3[1].GetComponent<Renderer>().material = MS32[PlayerPrefs.GetInt("m32")];
		Ship3[2].GetComponent<Renderer>().material = MS33[PlayerPrefs.GetInt("m33")];
		Ship3[3].GetComponent<Renderer>().material = MS34[PlayerPrefs.GetInt("m34")];
		Ship4[0].GetComponent<Renderer>().material = MS41[PlayerPrefs.GetInt("m41")];
		Ship4[1].GetComponent<Renderer>().material = MS42[PlayerPrefs.GetInt("m42")];
		Ship4[2].GetComponent<Renderer>().material = MS43[PlayerPrefs.GetInt("m43")];
		Ship4[3].GetComponent<Renderer>().material = MS44[PlayerPrefs.GetInt("m44")];
		Ship5[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship5[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship5[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship5[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship6[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship6[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship6[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship6[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship7[0].GetComponent<Renderer>().material = MS61[PlayerPrefs.GetInt("m61")];
		Ship7[1].GetComponent<Renderer>().material = MS62[PlayerPrefs.GetInt("m62")];
		Ship7[2].GetComponent<Renderer>().material = MS63[PlayerPrefs.GetInt("m63")];
		Ship7[3].GetComponent<Renderer>().material = MS64[PlayerPrefs.GetInt("m64")];
		if (PlayerPrefs.GetInt ("m11") != 0) {
			dpocup [0].SetActive (true);
		} else {
			dpocup [0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			dpocup [1].SetActive (true);
		} else {
			dpocup [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			dpocup [2].SetActive (true);
		} else {
			dpocup [2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			dpocup [3].SetActive (true);
		} else {
			dpocup [3].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			dpocup [4].SetActive (true);
		} else {
			dpocup [4].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			dpocup [5].SetActive (true);
		} else {
			dpocup [5].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			dpocup [6].SetActive (true);
		} else {
			dpocup [6].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			dpocup [7].SetActive (true);
		} else {
			dpocup [7].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			dpocup [8].SetActive (true);
		} else {
			dpocup [8].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			dpocup [9].SetActive (true);
		} else {
			dpocup [9].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			dpocup [10].SetActive (true);
		} else {
			dpocup [10].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			dpocup [11].SetActive (true);
		} else {
			dpocup [11].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			dpocup [12].SetActive (true);
		} else {
			dpocup [12].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			dpocup [13].SetActive (true);
		} else {
			dpocup [13].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			dpocup [14].SetActive (true);
		} else {
			dpocup [14].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			dpocup [15].SetActive (true);
		} else {
			dpocup [15].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			dpocup [16].SetActive (true);
		} else {
			dpocup [16].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			dpocup [17].SetActive (true);
		} else {
			dpocup [17].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			dpocup [18].SetActive (true);
		} else {
			dpocup [18].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			dpocup [19].SetActive (true);
		} else {
			dpocup [19].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			dpocup [20].SetActive (true);
		} else {
			dpocup [20].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			dpocup [21].SetActive (true);
		} else {
			dpocup [21].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			dpocup [22].SetActive (true);
		} else {
			dpocup [22].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			dpocup [23].SetActive (true);
		} else {
			dpocup [23].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("pervyVhod") == 0) {
			space.SetActive (false);
			camb.SetActive (false);
			camv.SetActive (true);
			butv.SetActive (true);
			butb.SetActive (false);
			earth.SetActive (true);
			har.SetActive (false);
			viewOpen = true;
		}
	}

	void Update () {
		if (kvestZv.text == "1") {
			if (PlayerPrefs.GetInt ("sound") == 0) {
				ope.GetComponent<AudioSource> ().Play ();
			}
			kvestZv.text = "0";
		}
		if (timer2>=1f){
			timer2 += Time.deltaTime;
		}
		if (adss.text == "1") {
 			interstitial.Show();
 			adss.text = "0";
		}
		timer += Time.deltaTime;
		if (showAds == 1){
			if (interstitial.IsLoaded ()) {
				interstitial.Show();
				showAds = 0;
				PlayerPrefs.SetInt ("ads", PlayerPrefs.GetInt ("ads") + 1);
				PlayerPrefs.SetInt ("TimeAds", (int)(System.DateTime.Now-new System.DateTime(2010,1,1)).TotalSeconds);
				timer2 = 1f;
				PlayerPrefs.Save ();
				RequestInterstitial ();
			} else {
				RequestInterstitial ();
				NetInet.SetActive (true);
				showAds = 0;
			}
		}
		if (timer > 20) {
			System.DateTime now = System.DateTime.Now;
			if ((int)(now-new System.DateTime(2010,1,1)).TotalSeconds - PlayerPrefs.GetInt ("LastMark")>=1200&&Time.time>=220f&&PlayerPrefs.GetInt ("pervyVo")==0&&hhhh==0){
				Mark.SetActive (true);
				PlayerPrefs.SetInt ("LastMark", (int)(now-new System.DateTime(2010,1,1)).TotalSeconds);
			}
			if(Social.localUser.authenticated){
				Social.ReportScore(Mathf.RoundToInt(PlayerPrefs.GetInt("polet")/17000), leadb, (bool c)=>{
				});
				timer = 0;
			}
		}
		if (timer2 >= 4f) {
			_g.text="1";
			PlayerPrefs.SetFloat ("gold", PlayerPrefs.GetFloat ("gold")+UnityEngine.Random.Range(250, 550)*17);
			gold.text=System.Convert.ToString((PlayerPrefs.GetFloat("gold")-15)/17);
			PlayerPrefs.Save ();
			timer2 = 0;
		}
		if (Input.GetKeyDown(KeyCode.Escape)){
			if (ex==1){
				if (PlayerPrefs.GetInt ("sound") == 0) {
					close.GetComponent<AudioSource> ().Play ();
				}
				Exit.SetActive (false);
				Exit1.SetActive (false);
				ex = 0;
				runer.st = 0;
				KvestTime.stop = false;
			} else {
				if (PlayerPrefs.GetInt ("sound") == 0) {
					ope.GetComponent<AudioSource> ().Play ();
				}
				Exit.SetActive (true);
				Exit1.SetActive (true);
				ex = 1;
				KvestTime.ubr = 1;
				runer.st = 1;
				KvestTime.stop = true;
			}
		}
	}

	public void ViwSpaceship(){
		buy.SetActive (false);
		PlayerPrefs.SetInt ("BBBshipN", PlayerPrefs.GetInt ("shipN"));
		if (PlayerPrefs.GetInt ("s4") != 0) {
			PlayerPrefs.SetInt ("shipN", 3);
		} else if (PlayerPrefs.GetInt ("s3") != 0) {
			PlayerPrefs.SetInt ("shipN", 2);
		} else if (PlayerPrefs.GetInt ("s2") != 0) {
			PlayerPrefs.SetInt ("shipN", 1);
		} else {
			PlayerPrefs.SetInt ("shipN", 0);
		}
		_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("shipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("shipN")*1.6334f);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		Ship1[0].GetComponent<Renderer>().material = MS11[PlayerPrefs.GetInt("m11")];
		Ship1[1].GetComponent<Renderer>().material = MS12[PlayerPrefs.GetInt("m12")];
		Ship1[2].GetComponent<Renderer>().material = MS13[PlayerPrefs.GetInt("m13")];
		Ship1[3].GetComponent<Renderer>().material = MS14[PlayerPrefs.GetInt("m14")];
		Ship2[0].GetComponent<Renderer>().material = MS21[PlayerPrefs.GetInt("m21")];
		Ship2[1].GetComponent<Renderer>().material = MS22[PlayerPrefs.GetInt("m22")];
		Ship2[2].GetComponent<Renderer>().material = MS23[PlayerPrefs.GetInt("m23")];
		Ship2[3].GetComponent<Renderer>().material = MS24[PlayerPrefs.GetInt("m24")];
		Ship3[0].GetComponent<Renderer>().material = MS31[PlayerPrefs.GetInt("m31")];
		Ship3[1].GetComponent<Renderer>().material = MS32[PlayerPrefs.GetInt("m32")];
		Ship3[2].GetComponent<Renderer>().material = MS33[PlayerPrefs.GetInt("m33")];
		Ship3[3].GetComponent<Renderer>().material = MS34[PlayerPrefs.GetInt("m34")];
		Ship4[0].GetComponent<Renderer>().material = MS41[PlayerPrefs.GetInt("m41")];
		Ship4[1].GetComponent<Renderer>().material = MS42[PlayerPrefs.GetInt("m42")];
		Ship4[2].GetComponent<Renderer>().material = MS43[PlayerPrefs.GetInt("m43")];
		Ship4[3].GetComponent<Renderer>().material = MS44[PlayerPrefs.GetInt("m44")];
		Ship5[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship5[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship5[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship5[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship6[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship6[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship6[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship6[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship7[0].GetComponent<Renderer>().material = MS61[PlayerPrefs.GetInt("m61")];
		Ship7[1].GetComponent<Renderer>().material = MS62[PlayerPrefs.GetInt("m62")];
		Ship7[2].GetComponent<Renderer>().material = MS63[PlayerPrefs.GetInt("m63")];
		Ship7[3].GetComponent<Renderer>().material = MS64[PlayerPrefs.GetInt("m64")];

		br.size = PlayerPrefs.GetInt ("brona")*0.02f;
		usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
		pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
		bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
		PlayerPrefs.SetInt ("Amax", 101+Mathf.RoundToInt (38.776f * (PlayerPrefs.GetInt ("uskorenie")-1)));
		brP.size = 0f;
		brM.size = 0f;
		persP.size = 0f;
		persM.size = 0f;
		uskP.size = 0f;
		uskM.size = 0f;
		bakP.size = 0f;
		bakM.size = 0f;
	}

	public void View (){
		g = PlayerPrefs.GetInt ("galaxy");
		if (viewOpen == false) {
			if (g==1){
				g1.SetActive (true);
			}
			if (g==2){
				g2.SetActive (true);
			}
			if (g==3){
				g3.SetActive (true);
			}
			if (g==4){
				g4.SetActive (true);
			}
			if (g==5){
				g5.SetActive (true);
			}
			space.SetActive (false);
			camb.SetActive (false);
			camv.SetActive (true);
			butv.SetActive (true);
			butb.SetActive (false);
			viewOpen = true;
		} else {
			if (g==1){
				g1.SetActive (false);
			}
			if (g==2){
				g2.SetActive (false);
			}
			if (g==3){
				g3.SetActive (false);
			}
			if (g==4){
				g4.SetActive (false);
			}
			if (g==5){
				g5.SetActive (false);
			}
			space.SetActive (true);
			earth.SetActive (false);
			camb.SetActive (true);
			camv.SetActive (false);
			butv.SetActive (false);
			butb.SetActive (true);
			viewOpen = false;
		}
	}

	public void Col (){
		_spaceShip.GetComponent<CapsuleCollider>().center = new Vector3 (0, 0, 0);
		_spaceShip.GetComponent<CapsuleCollider>().radius=37;
		_spaceShip.GetComponent<CapsuleCollider>().height=113;
		if (PlayerPrefs.GetInt ("s2") != 0) {
			_spaceShip.GetComponent<CapsuleCollider>().center = new Vector3 (0, 0, -38);
			_spaceShip.GetComponent<CapsuleCollider>().radius=38;
			_spaceShip.GetComponent<CapsuleCollider>().height=212;
		}
		if (PlayerPrefs.GetInt ("s3") != 0) {
			_spaceShip.GetComponent<CapsuleCollider>().center = new Vector3 (0, 0, -88);
			_spaceShip.GetComponent<CapsuleCollider>().radius=41;
			_spaceShip.GetComponent<CapsuleCollider>().height=295;
		}
		if (PlayerPrefs.GetInt ("s5") != 0) {
			_spaceShip.GetComponent<CapsuleCollider>().center = new Vector3 (0, 0, -113);
			_spaceShip.GetComponent<CapsuleCollider>().radius=63;
			_spaceShip.GetComponent<CapsuleCollider>().height=294;
		}
		Time.timeScale=1;
	}

	public void ship1 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 1);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship1 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship1 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship1 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship1 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship1 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship1 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship1 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship1 [3].SetActive (true);
		}
		int m = 1;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		_spaceShip.SetActive (true);
		if (PlayerPrefs.GetInt ("s2") == 0) {
			PlayerPrefs.SetInt ("BBBshipN", 0);
			PlayerPrefs.Save();
			_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("BBBshipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("BBBshipN")*1.6334f);
		}
		if (newShip != 1) {
			if (PlayerPrefs.GetInt ("m1" + System.Convert.ToString (newShip)) == 0) {
				buy.SetActive (true);
				_set.SetActive (false);
				Bsell.SetActive (false);
			} else {
				if (newShip != PlayerPrefs.GetInt ("s1")) {
					_set.SetActive (true);
					buy.SetActive (false);
					Bsell.SetActive (true);
				}
			}
			if (newShip == PlayerPrefs.GetInt ("s1")) {
				_set.SetActive (false);
				buy.SetActive (false);
				Bsell.SetActive (true);
			}
		} else {
			if (PlayerPrefs.GetInt ("m1" + System.Convert.ToString (newShip)) == 0) {
				buy.SetActive (true);
				_set.SetActive (false);
				Bsell.SetActive (false);
			} else {
				if (newShip != PlayerPrefs.GetInt ("s1")) {
					_set.SetActive (true);
					buy.SetActive (false);
					Bsell.SetActive (false);
				}
			}
			if (newShip == PlayerPrefs.GetInt ("s1")) {
				_set.SetActive (false);
				buy.SetActive (false);
				Bsell.SetActive (false);
			}
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ship2 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 2);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship2 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship2 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship2 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship2 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship2 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship2 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship2 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship2 [3].SetActive (true);
		}
		int m = 2;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("s3") == 0 && newShip != 0) {
			PlayerPrefs.SetInt ("BBBshipN", 1);
			PlayerPrefs.Save();
		}
		_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("BBBshipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("BBBshipN")*1.6334f);
		if (PlayerPrefs.GetInt ("m2" + System.Convert.ToString (newShip)) == 0) {
			buy.SetActive (true);
			_set.SetActive (false);
			Bsell.SetActive (false);
		} else {
			if (newShip != PlayerPrefs.GetInt ("s2")) {
				_set.SetActive (true);
				buy.SetActive (false);
				Bsell.SetActive (true);
			}
		}
		if (newShip == PlayerPrefs.GetInt ("s2")) {
			_set.SetActive (false);
			buy.SetActive (false);
			Bsell.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ship3 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 3);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship3 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship3 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship3 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship3 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship3 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship3 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship3 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship3 [3].SetActive (true);
		}
		int m = 3;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("s4") == 0 && newShip != 0) {
			PlayerPrefs.SetInt ("BBBshipN", 2);
			PlayerPrefs.Save();
		}
		_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("BBBshipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("BBBshipN")*1.6334f);
		if (PlayerPrefs.GetInt ("m3" + System.Convert.ToString (newShip)) == 0) {
			buy.SetActive (true);
			_set.SetActive (false);
			Bsell.SetActive (false);
		} else {
			if (newShip != PlayerPrefs.GetInt ("s3")) {
				_set.SetActive (true);
				Bsell.SetActive(true);
				buy.SetActive (false);
			}
		}
		if (newShip == PlayerPrefs.GetInt ("s3")) {
			_set.SetActive (false);
			buy.SetActive (false);
			Bsell.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ship4 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 4);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship4 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship4 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship4 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship4 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship4 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship4 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship4 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship4 [3].SetActive (true);
		}
		int m = 4;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		if (newShip != 0) {
			PlayerPrefs.SetInt ("BBBshipN", 3);
			PlayerPrefs.Save();
			_spaceShip.transform.position = new Vector3 (0-PlayerPrefs.GetInt("BBBshipN")*2.4667f,-6f,19-PlayerPrefs.GetInt("BBBshipN")*1.6334f);
		}
		if (PlayerPrefs.GetInt ("m4" + System.Convert.ToString (newShip)) == 0) {
			buy.SetActive (true);
			_set.SetActive (false);
			Bsell.SetActive (false);
		} else {
			if (newShip != PlayerPrefs.GetInt ("s4")) {
				_set.SetActive (true);
				buy.SetActive (false);
				Bsell.SetActive(false);
				Bsell.SetActive (true);
			}
		}
		if (newShip == PlayerPrefs.GetInt ("s4")) {
			_set.SetActive (false);
			buy.SetActive (false);
			Bsell.SetActive(false);
			Bsell.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ship5 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 5);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship5 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship5 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship5 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship5 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship5 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship5 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship5 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship5 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship6 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship6 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship6 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship6 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship6 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship6 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship6 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship6 [3].SetActive (true);
		}
		int m = 5;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("s4") == 0 && newShip != 0) {
			PlayerPrefs.SetInt ("BBBshipN", 2);
			PlayerPrefs.Save();
		}
		if (PlayerPrefs.GetInt ("m5" + System.Convert.ToString (newShip)) == 0) {
			buy.SetActive (true);
			_set.SetActive (false);
			Bsell.SetActive (false);
		} else {
			if (newShip != PlayerPrefs.GetInt ("s5")) {
				_set.SetActive (true);
				buy.SetActive (false);
				Bsell.SetActive (true);
			}
		}
		if (newShip == PlayerPrefs.GetInt ("s5")) {
			_set.SetActive (false);
			buy.SetActive (false);
			Bsell.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ship6 (int newShip){
		PlayerPrefs.SetInt ("BBBn", newShip);
		PlayerPrefs.SetInt ("BBBN", 6);
		if (PlayerPrefs.GetInt ("s1")!=1) {
			Ship1 [0].SetActive (false);
		} else {
			Ship1 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=2) {
			Ship1 [1].SetActive (false);
		} else {
			Ship1 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=3) {
			Ship1 [2].SetActive (false);
		} else {
			Ship1 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s1")!=4) {
			Ship1 [3].SetActive (false);
		} else {
			Ship1 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=1) {
			Ship2 [0].SetActive (false);
		} else {
			Ship2 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=2) {
			Ship2 [1].SetActive (false);
		} else {
			Ship2 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=3) {
			Ship2 [2].SetActive (false);
		} else {
			Ship2 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s2")!=4) {
			Ship2 [3].SetActive (false);
		} else {
			Ship2 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=1) {
			Ship3 [0].SetActive (false);
		} else {
			Ship3 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=2) {
			Ship3 [1].SetActive (false);
		} else {
			Ship3 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=3) {
			Ship3 [2].SetActive (false);
		} else {
			Ship3 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s3")!=4) {
			Ship3 [3].SetActive (false);
		} else {
			Ship3 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=1) {
			Ship4 [0].SetActive (false);
		} else {
			Ship4 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=2) {
			Ship4 [1].SetActive (false);
		} else {
			Ship4 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=3) {
			Ship4 [2].SetActive (false);
		} else {
			Ship4 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s4")!=4) {
			Ship4 [3].SetActive (false);
		} else {
			Ship4 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=1) {
			Ship5 [0].SetActive (false);
			Ship6 [0].SetActive (false);
		} else {
			Ship5 [0].SetActive (true);
			Ship6 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=2) {
			Ship5 [1].SetActive (false);
			Ship6 [1].SetActive (false);
		} else {
			Ship5 [1].SetActive (true);
			Ship6 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=3) {
			Ship5 [2].SetActive (false);
			Ship6 [2].SetActive (false);
		} else {
			Ship5 [2].SetActive (true);
			Ship6 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s5")!=4) {
			Ship5 [3].SetActive (false);
			Ship6 [3].SetActive (false);
		} else {
			Ship5 [3].SetActive (true);
			Ship6 [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=1) {
			Ship7 [0].SetActive (false);
		} else {
			Ship7 [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=2) {
			Ship7 [1].SetActive (false);
		} else {
			Ship7 [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=3) {
			Ship7 [2].SetActive (false);
		} else {
			Ship7 [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("s6")!=4) {
			Ship7 [3].SetActive (false);
		} else {
			Ship7 [3].SetActive (true);
		}
		if (newShip != 1) {
			Ship7 [0].SetActive (false);
		}
		if (newShip != 2) {
			Ship7 [1].SetActive (false);
		}
		if (newShip != 3) {
			Ship7 [2].SetActive (false);
		}
		if (newShip != 4) {
			Ship7 [3].SetActive (false);
		}
		if (newShip == 1) {
			Ship7 [0].SetActive (true);
		}
		if (newShip == 2) {
			Ship7 [1].SetActive (true);
		}
		if (newShip == 3) {
			Ship7 [2].SetActive (true);
		}
		if (newShip == 4) {
			Ship7 [3].SetActive (true);
		}
		int m = 6;
		if (PlayerPrefs.GetInt ("brona"+m) >= PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			brM.size = PlayerPrefs.GetInt ("brona")*0.02f;
			br.size = (PlayerPrefs.GetInt ("brona")-(PlayerPrefs.GetInt ("brona"+m)-PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			brP.size = 0f;
		} else {
			brM.size = 0f;
			br.size = PlayerPrefs.GetInt ("brona")*0.02f;
			brP.size = (PlayerPrefs.GetInt ("brona")+(PlayerPrefs.GetInt ("BBBbrona"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("brona"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("personal"+m) >= PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			persM.size = PlayerPrefs.GetInt ("personal")*0.02f;
			pers.size = (PlayerPrefs.GetInt ("personal")-(PlayerPrefs.GetInt ("personal"+m)-PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			persP.size = 0f;
		} else {
			persM.size = 0f;
			pers.size = PlayerPrefs.GetInt ("personal")*0.02f;
			persP.size = (PlayerPrefs.GetInt ("personal")+(PlayerPrefs.GetInt ("BBBpersonal"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("personal"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("bak"+m) >= PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			bakM.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bak.size = (PlayerPrefs.GetInt ("bak")-(PlayerPrefs.GetInt ("bak"+m)-PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			bakP.size = 0f;
		} else {
			bakM.size = 0f;
			bak.size = PlayerPrefs.GetInt ("bak")*0.02f;
			bakP.size = (PlayerPrefs.GetInt ("bak")+(PlayerPrefs.GetInt ("BBBbak"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("bak"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("uskorenie"+m) >= PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))) {
			uskM.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			usk.size = (PlayerPrefs.GetInt ("uskorenie")-(PlayerPrefs.GetInt ("uskorenie"+m)-PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))))*0.02f;
			uskP.size = 0f;
		} else {
			uskM.size = 0f;
			usk.size = PlayerPrefs.GetInt ("uskorenie")*0.02f;
			uskP.size = (PlayerPrefs.GetInt ("uskorenie")+(PlayerPrefs.GetInt ("BBBuskorenie"+System.Convert.ToString(m)+System.Convert.ToString(newShip))-PlayerPrefs.GetInt ("uskorenie"+m)))*0.02f;
		}
		if (PlayerPrefs.GetInt ("s4") == 0 && newShip != 0) {
			PlayerPrefs.SetInt ("BBBshipN", 2);
			PlayerPrefs.Save();
		}
		if (PlayerPrefs.GetInt ("m6" + System.Convert.ToString (newShip)) == 0) {
			buy.SetActive (true);
			_set.SetActive (false);
			Bsell.SetActive (false);
		} else {
			if (newShip != PlayerPrefs.GetInt ("s6")) {
				_set.SetActive (true);
				buy.SetActive (false);
				Bsell.SetActive (true);
			}
		}
		if (newShip == PlayerPrefs.GetInt ("s6")) {
			_set.SetActive (false);
			buy.SetActive (false);
			Bsell.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("sound") == 0) {
			sett.GetComponent<AudioSource>().Play();
		}
	}

	public void ChangeColor (){
		Ship1[0].GetComponent<Renderer>().material = MS11[PlayerPrefs.GetInt("m11")];
		Ship1[1].GetComponent<Renderer>().material = MS12[PlayerPrefs.GetInt("m12")];
		Ship1[2].GetComponent<Renderer>().material = MS13[PlayerPrefs.GetInt("m13")];
		Ship1[3].GetComponent<Renderer>().material = MS14[PlayerPrefs.GetInt("m14")];
		Ship2[0].GetComponent<Renderer>().material = MS21[PlayerPrefs.GetInt("m21")];
		Ship2[1].GetComponent<Renderer>().material = MS22[PlayerPrefs.GetInt("m22")];
		Ship2[2].GetComponent<Renderer>().material = MS23[PlayerPrefs.GetInt("m23")];
		Ship2[3].GetComponent<Renderer>().material = MS24[PlayerPrefs.GetInt("m24")];
		Ship3[0].GetComponent<Renderer>().material = MS31[PlayerPrefs.GetInt("m31")];
		Ship3[1].GetComponent<Renderer>().material = MS32[PlayerPrefs.GetInt("m32")];
		Ship3[2].GetComponent<Renderer>().material = MS33[PlayerPrefs.GetInt("m33")];
		Ship3[3].GetComponent<Renderer>().material = MS34[PlayerPrefs.GetInt("m34")];
		Ship4[0].GetComponent<Renderer>().material = MS41[PlayerPrefs.GetInt("m41")];
		Ship4[1].GetComponent<Renderer>().material = MS42[PlayerPrefs.GetInt("m42")];
		Ship4[2].GetComponent<Renderer>().material = MS43[PlayerPrefs.GetInt("m43")];
		Ship4[3].GetComponent<Renderer>().material = MS44[PlayerPrefs.GetInt("m44")];
		Ship5[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship5[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship5[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship5[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship6[0].GetComponent<Renderer>().material = MS51[PlayerPrefs.GetInt("m51")];
		Ship6[1].GetComponent<Renderer>().material = MS52[PlayerPrefs.GetInt("m52")];
		Ship6[2].GetComponent<Renderer>().material = MS53[PlayerPrefs.GetInt("m53")];
		Ship6[3].GetComponent<Renderer>().material = MS54[PlayerPrefs.GetInt("m54")];
		Ship7[0].GetComponent<Renderer>().material = MS61[PlayerPrefs.GetInt("m61")];
		Ship7[1].GetComponent<Renderer>().material = MS62[PlayerPrefs.GetInt("m62")];
		Ship7[2].GetComponent<Renderer>().material = MS63[PlayerPrefs.GetInt("m63")];
		Ship7[3].GetComponent<Renderer>().material = MS64[PlayerPrefs.GetInt("m64")];
	}

	public void Color1 (int cena){
		int m = 1;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color2 (int cena){
		int m = 2;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color3 (int cena){
		int m = 3;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color4 (int cena){
		int m = 4;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color5 (int cena){
		int m = 5;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color6 (int cena){
		int m = 6;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color7 (int cena){
		int m = 7;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void Color8 (int cena){
		int m = 8;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorGM (int cena){
		int m = 9;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorEM (int cena){
		int m = 10;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorPM (int cena){
		int m = 11;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorGG (int cena){
		int m = 12;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorEG (int cena){
		int m = 13;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ColorPG (int cena){
		int m = 14;
		if (PlayerPrefs.GetInt ("m11") != 0) {
			Ship1[0].GetComponent<Renderer>().material = MS11[m];
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			Ship1[1].GetComponent<Renderer>().material = MS12[m];
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			Ship1[2].GetComponent<Renderer>().material = MS13[m];
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			Ship1[3].GetComponent<Renderer>().material = MS14[m];
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			Ship2[0].GetComponent<Renderer>().material = MS21[m];
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			Ship2[1].GetComponent<Renderer>().material = MS22[m];
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			Ship2[2].GetComponent<Renderer>().material = MS23[m];
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			Ship2[3].GetComponent<Renderer>().material = MS24[m];
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			Ship3[0].GetComponent<Renderer>().material = MS31[m];
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			Ship3[1].GetComponent<Renderer>().material = MS32[m];
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			Ship3[2].GetComponent<Renderer>().material = MS33[m];
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			Ship3[3].GetComponent<Renderer>().material = MS34[m];
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			Ship4[0].GetComponent<Renderer>().material = MS41[m];
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			Ship4[1].GetComponent<Renderer>().material = MS42[m];
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			Ship4[2].GetComponent<Renderer>().material = MS43[m];
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			Ship4[3].GetComponent<Renderer>().material = MS44[m];
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			Ship5[0].GetComponent<Renderer>().material = MS51[m];
			Ship6[0].GetComponent<Renderer>().material = MS51[m];
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			Ship5[1].GetComponent<Renderer>().material = MS52[m];
			Ship6[1].GetComponent<Renderer>().material = MS52[m];
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			Ship5[2].GetComponent<Renderer>().material = MS53[m];
			Ship6[2].GetComponent<Renderer>().material = MS53[m];
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			Ship5[3].GetComponent<Renderer>().material = MS54[m];
			Ship6[3].GetComponent<Renderer>().material = MS54[m];
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			Ship7[0].GetComponent<Renderer>().material = MS61[m];
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			Ship7[1].GetComponent<Renderer>().material = MS62[m];
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			Ship7[2].GetComponent<Renderer>().material = MS63[m];
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			Ship7[3].GetComponent<Renderer>().material = MS64[m];
		}
		PlayerPrefs.SetFloat ("cenaC", cena);
		PlayerPrefs.SetInt ("BBBmGlobal", m);
		buyC.SetActive (true);
	}

	public void ChangeCG (){
		int m = PlayerPrefs.GetInt ("mGlobal");
		if (PlayerPrefs.GetInt ("m11") != 0) {
			PlayerPrefs.SetInt ("m11", m);
		}
		if (PlayerPrefs.GetInt ("m12") != 0) {
			PlayerPrefs.SetInt ("m12", m);
		}
		if (PlayerPrefs.GetInt ("m13") != 0) {
			PlayerPrefs.SetInt ("m13", m);
		}
		if (PlayerPrefs.GetInt ("m14") != 0) {
			PlayerPrefs.SetInt ("m14", m);
		}
		if (PlayerPrefs.GetInt ("m21") != 0) {
			PlayerPrefs.SetInt ("m21", m);
		}
		if (PlayerPrefs.GetInt ("m22") != 0) {
			PlayerPrefs.SetInt ("m22", m);
		}
		if (PlayerPrefs.GetInt ("m23") != 0) {
			PlayerPrefs.SetInt ("m23", m);
		}
		if (PlayerPrefs.GetInt ("m24") != 0) {
			PlayerPrefs.SetInt ("m24", m);
		}
		if (PlayerPrefs.GetInt ("m31") != 0) {
			PlayerPrefs.SetInt ("m31", m);
		}
		if (PlayerPrefs.GetInt ("m32") != 0) {
			PlayerPrefs.SetInt ("m32", m);
		}
		if (PlayerPrefs.GetInt ("m33") != 0) {
			PlayerPrefs.SetInt ("m33", m);
		}
		if (PlayerPrefs.GetInt ("m34") != 0) {
			PlayerPrefs.SetInt ("m34", m);
		}
		if (PlayerPrefs.GetInt ("m41") != 0) {
			PlayerPrefs.SetInt ("m41", m);
		}
		if (PlayerPrefs.GetInt ("m42") != 0) {
			PlayerPrefs.SetInt ("m42", m);
		}
		if (PlayerPrefs.GetInt ("m43") != 0) {
			PlayerPrefs.SetInt ("m43", m);
		}
		if (PlayerPrefs.GetInt ("m44") != 0) {
			PlayerPrefs.SetInt ("m44", m);
		}
		if (PlayerPrefs.GetInt ("m51") != 0) {
			PlayerPrefs.SetInt ("m51", m);
		}
		if (PlayerPrefs.GetInt ("m52") != 0) {
			PlayerPrefs.SetInt ("m52", m);
		}
		if (PlayerPrefs.GetInt ("m53") != 0) {
			PlayerPrefs.SetInt ("m53", m);
		}
		if (PlayerPrefs.GetInt ("m54") != 0) {
			PlayerPrefs.SetInt ("m54", m);
		}
		if (PlayerPrefs.GetInt ("m61") != 0) {
			PlayerPrefs.SetInt ("m61", m);
		}
		if (PlayerPrefs.GetInt ("m62") != 0) {
			PlayerPrefs.SetInt ("m62", m);
		}
		if (PlayerPrefs.GetInt ("m63") != 0) {
			PlayerPrefs.SetInt ("m63", m);
		}
		if (PlayerPrefs.GetInt ("m64") != 0) {
			PlayerPrefs.SetInt ("m64", m);
		}
		PlayerPrefs.Save ();
	}

	public void ForStart (){
		Ship1[0].SetActive (true);
		_spaceShip.SetActive (true);
		PlayerPrefs.SetFloat ("gold", 865f);
		PlayerPrefs.SetInt ("m11", 5);
		Ship1[0].GetComponent<Renderer>().material = MS11[PlayerPrefs.GetInt("m11")];
		PlayerPrefs.SetInt ("shipN", 0);
		PlayerPrefs.SetInt ("s1", 1);
		PlayerPrefs.Save ();
		gold.text=System.Convert.ToString((PlayerPrefs.GetFloat("gold")-15)/17);
	}

	private void RequestInterstitial(){
		#if UNITY_ANDROID
		string adUnitId = "YOUR_AD_UNIT_ID";

		if (interstitial != null) {
			interstitial.Destroy ();
		}
		interstitial = new InterstitialAd(adUnitId);

		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
		#endif
	}

	public void ShowInterstitiale(){
		System.DateTime now = System.DateTime.Now;
		if ((int)(now-new System.DateTime(2010,1,1)).TotalSeconds - PlayerPrefs.GetInt ("TimeAds")>=1200){
			showAds = 1;
		} else {
			AdsNoT.SetActive (true);
			int sek = 1200 - ((int)(now-new System.DateTime(2010,1,1)).TotalSeconds - PlayerPrefs.GetInt ("TimeAds"));
			int chas = Mathf.RoundToInt (sek / 3600);
			int min = Mathf.RoundToInt ((sek - chas * 60*60)/60)+1;
			if (Application.systemLanguage == SystemLanguage.Russian||Application.systemLanguage == SystemLanguage.Ukrainian||Application.systemLanguage == SystemLanguage.Belarusian) {
				AdsNot.text="До открытия следующей рекламы осталось " + System.Convert.ToString(min) + " минут(ы).";
			} else {
				AdsNot.text="Prior to the opening of the next advertising " + System.Convert.ToString(min) + " minutes.";
			}
			AdsNoT.SetActive (true);
		}
	}

	public void ShowMark(){
		Application.OpenURL ("market://details?id=com.example.game");
	}

	public void VceMark(){
		PlayerPrefs.SetInt ("pervyVo", 1);
		Mark.SetActive (false);
		Application.OpenURL ("market://details?id=com.example.game");
	}

	public void NeVceMark(){
		if (PlayerPrefs.GetInt ("pervyVo") == 0) {
			Mark.SetActive (true);
		}
	}

	public void Lb(){
		if (Social.localUser.authenticated) {
			Social.ReportScore(Mathf.RoundToInt(PlayerPrefs.GetInt("polet")/17000), leadb, (bool c)=>{
				if (c) {
					((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leadb);
				}
			});
		}
	}

	public void Ach(){
		if (Social.localUser.authenticated) {
			Social.ShowAchievementsUI();
		}
	}

	public void _Ope1(){
		if (PlayerPrefs.GetInt ("sound") == 0) {
			ope.GetComponent<AudioSource>().Play();
		}
	}

	public void _Close1(){
		if (PlayerPrefs.GetInt ("sound") == 0) {
			close.GetComponent<AudioSource>().Play();
		}
	}

	public void _Ope(){
		ex = 1;
		if (PlayerPrefs.GetInt ("sound") == 0) {
			ope.GetComponent<AudioSource>().Play();
		}
		KvestTime.ubr = 1;
		runer.st = 1;
		KvestTime.stop = true;
	}

	public void _Close(){
		ex = 0;
		if (PlayerPrefs.GetInt ("sound") == 0) {
			close.GetComponent<AudioSource>().Play();
		}
		KvestTime.ubr = 1;
		runer.st = 0;
		KvestTime.stop = false;
	}
		
	public void _exit (){
		PlayerPrefs.Save ();
		Application.Quit ();
	}

	public void _cancel (){
		if (ex == 1) {
			Exit.SetActive (false);
			Exit1.SetActive (false);
			ex = 0;
		} else {
			Exit.SetActive (true);
			Exit1.SetActive (true);
			ex = 1;
		}
	}

	public void goldddd(){
		if (Application.systemLanguage == SystemLanguage.Russian||Application.systemLanguage == SystemLanguage.Ukrainian||Application.systemLanguage == SystemLanguage.Belarusian) {
			golddd.text="На вашем счету " + System.Convert.ToString(Mathf.RoundToInt((PlayerPrefs.GetFloat("gold")-15)/17)) + " 000 G$.";
		} else {
			golddd.text="You have " + System.Convert.ToString(Mathf.RoundToInt((PlayerPrefs.GetFloat("gold")-15)/17)) + " 000 G$ on your account.";
		}
		_golddd.SetActive(true);
	}

	public void viewShare (){
		PlayerPrefs.SetInt ("z", 1);
	}

	public void Aupravl(){
		runer.aks = 0;
		PlayerPrefs.SetInt ("aks", 0);
		upr.SetActive(false);
	}

	public void Tupravl(){
		runer.aks = 1;
		PlayerPrefs.SetInt ("aks", 1);
		upr.SetActive(true);
	}

	public void lbb(){
		Social.ShowLeaderboardUI();
	}	

	public void materialssss (){
		if (Application.systemLanguage == SystemLanguage.Russian||Application.systemLanguage == SystemLanguage.Ukrainian||Application.systemLanguage == SystemLanguage.Belarusian) {
			materialsss.text="У вас " + System.Convert.ToString(PlayerPrefs.GetInt("dostup")) + " разнообразных материалов.";
		} else {
			materialsss.text="You have " + System.Convert.ToString(PlayerPrefs.GetInt("dostup")) + " different materials.";
		}
		_materialsss.SetActive(true);
	}

	public void finishCont (){
		if (interstitial.IsLoaded ()) {
			interstitial.Show();
			runer.continAds ();
			runer.closeF = 1;
			RequestInterstitial ();
		} else {
			RequestInterstitial ();
			NetInet.SetActive (true);
			showAds = 0;
		}
	}
}
