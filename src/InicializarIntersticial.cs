/*
 * Runs two independent ten-minute cooldowns around AdMob interstitials, one that rewards a life
 * and one that rewards 100 coins. Showing an ad sets that reward's pending flag and starts its
 * cooldown; the shared OnAdClosed handler grants whichever rewards are pending. FixedUpdate counts
 * each active cooldown down, hides its button meanwhile and saves the remaining time to
 * PlayerPrefs every step. On the next launch, Start reads that saved time back to resume the
 * countdown.
 */
using UnityEngine;
using UnityEngine.UI;

using GoogleMobileAds.Api;

public class InicializarIntersticial : MonoBehaviour {


	private bool Visto;

	public GameObject Ver1;

	public Text TimerText;

	/// <summary>
	/// Seconds left on the life cooldown; 600 is both the full length and the reset value.
	/// </summary>
	private float timer = 600;

	public bool FirstTime;

	private bool Visto2;

	public GameObject Ver2;

	public Text TimerText2;

	private float timer2 = 600;

	public bool FirstTime2;

	//AdMobs
	private bool isCorazones;

	private bool isMonedas;

	// Use this for initialization
	void Start () {

		//SI ENTRAS POR 1RA VEZ
		TimerText.text = string.Empty;

		Visto = false;

		isCorazones = false;
		isMonedas = false;

		// Resumes only a partly run cooldown: a finished one saves 600, which fails the "< timer"
		// test, so the button starts out shown.
		if (PlayerPrefs.GetInt ("GuardarTime") == 1 && PlayerPrefs.GetFloat("Tiempo") < timer) {

			Visto = true;
			timer = PlayerPrefs.GetFloat ("Tiempo");


		}


		
		TimerText2.text = string.Empty;

		Visto2 = false;

		if (PlayerPrefs.GetInt ("GuardarTime2") == 1 && PlayerPrefs.GetFloat("Tiempo2") < timer2) {

			Visto2 = true;

			timer2 = PlayerPrefs.GetFloat ("Tiempo2");


		}

		//ADMOB
		string[] Dispositivos = new string[2];
		Dispositivos [0] = "TEST_DEVICE_ID_1";
		Dispositivos [1] = "TEST_DEVICE_ID_2";

		//Activar dispositivos de test	
		EasyGoogleMobileAds.GetInterstitialManager().SetTestDevices(true, Dispositivos);
		// Se inicia
		EasyGoogleMobileAds.GetInterstitialManager().PrepareInterstitial(  "ADMOB_INTERSTITIAL_UNIT_ID");


		// A pending flag is cleared once its reward is paid, so each MostrarVideo call pays at
		// most once; both flags can be paid in a single close.
		EasyGoogleMobileAds.GetInterstitialManager().GetInterstitial().OnAdClosed = () => {
			if (isCorazones == true) {

				int Vida;

				Vida = PlayerPrefs.GetInt ("VidasTotal");
				Vida++;
				PlayerPrefs.SetInt ("VidasTotal", Vida);
				isCorazones = false;
			}
			if (isMonedas == true) {
				
				int Coins;
				
				Coins = PlayerPrefs.GetInt ("CoinTotal");
				Coins+=100;
				PlayerPrefs.SetInt ("CoinTotal", Coins);
				isMonedas = false;
			}
			NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");

		};
	
	}
	
	void FixedUpdate () {


	
		//FIN DE EVENTO PRIMERA VEZ
		if (Visto == true) {

			// Saving on every step lets a restart resume close to where the count stopped.
			timer -= Time.deltaTime;

			Ver1.SetActive (false);

			PlayerPrefs.SetFloat ("Tiempo", timer);

			// For example, 125.4 seconds gives Floor(125.4/60)=2 and Floor(125.4%60)=5, which
			// shows as "2:05".
			TimerText.text = string.Format ("{0:0}:{1:00}", Mathf.Floor (timer / 60), Mathf.Floor (timer % 60));

			if (timer <= 0) {
				Visto = false;
				Ver1.SetActive (true);
				TimerText.text = string.Empty;

			
				timer = 600;
				PlayerPrefs.SetFloat ("Tiempo", timer);

			}



		} 
		
//FIN DE EVENTO SEGUNDA VEZ
		if (Visto2 == true) {

			timer2 -= Time.deltaTime;

			Ver2.SetActive (false);


			PlayerPrefs.SetFloat ("Tiempo2", timer2);

			TimerText2.text = string.Format ("{0:0}:{1:00}", Mathf.Floor (timer2 / 60), Mathf.Floor (timer2 % 60));

			if (timer2 <= 0) {
				Visto2 = false;
				Ver2.SetActive (true);
				TimerText2.text = string.Empty;

				
				timer2 = 600;
				PlayerPrefs.SetFloat ("Tiempo2", timer2);

			}



		} 
	
	}

	public void MostrarVideoCorazones() {

		EasyGoogleMobileAds.GetInterstitialManager().ShowInterstitial();

		NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");

		// Starting the cooldown here hides the button on the next FixedUpdate, even before the ad
		// closes.
		Visto = true;

		PlayerPrefs.SetInt ("GuardarTime", 1);


		isCorazones = true;

	}

	public void MostrarVideoMonedas() {

		EasyGoogleMobileAds.GetInterstitialManager().ShowInterstitial ();

		NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");

		Visto2 = true;

		PlayerPrefs.SetInt ("GuardarTime2", 1);


		isMonedas = true;
	}
}
