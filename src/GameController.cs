using UnityEngine;

/// <summary>
/// The run's flow: the start, the score, the revive offer, the game over and the retry. Its
/// stored values are "scoreTemp" (this run), "score" (best), "CointLevel" (this run's coins),
/// "CoinTotal", "VidasTotal" and "Restart".
/// </summary>
public class GameController : MonoBehaviour {

	public GameObject PanelResucitar;
	public GameObject PanelGameOver;
	public float tiempoResucitar = 5f;

	private float tiempoRestante;
	private bool esperandoResucitar;
	private bool haComenzado;
	private bool empezarAlPrimerFrame;

	void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this, "EnviodePuntos");
		NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");
		NotificationCenter.DefaultCenter().AddObserver(this, "Restart");

		// A scene reloaded from the pause panel must not stay frozen.
		Time.timeScale = 1;
		PlayerPrefs.SetInt("scoreTemp", 0);
		PlayerPrefs.SetInt("CointLevel", 0);
		PanelResucitar.SetActive(false);
		PanelGameOver.SetActive(false);

		// Retry leaves "Restart" behind; home leaves "NoRestart" and the menu waits for the tap.
		if (PlayerPrefs.GetString("Restart") == "Restart") {
			PlayerPrefs.SetString("Restart", "NoRestart");
			empezarAlPrimerFrame = true;
		}
	}

	void Update () {
		// Posted from a frame, so the observers that register in Start hear it.
		if (empezarAlPrimerFrame) {
			empezarAlPrimerFrame = false;
			TocaParaEmpezar();
		}

		if (esperandoResucitar) {
			tiempoRestante -= Time.deltaTime;
			if (tiempoRestante <= 0) {
				GameOver();
			}
		}
	}

	/// <summary>
	/// The "tap to start" button.
	/// </summary>
	public void TocaParaEmpezar () {
		if (haComenzado) {
			return;
		}
		haComenzado = true;
		NotificationCenter.DefaultCenter().PostNotification(this, "JuegoHaComenzado");
	}

	void EnviodePuntos (Notification notification) {
		int puntos = PlayerPrefs.GetInt("scoreTemp") + (int)notification.data;
		PlayerPrefs.SetInt("scoreTemp", puntos);
		if (puntos > PlayerPrefs.GetInt("score")) {
			PlayerPrefs.SetInt("score", puntos);
		}
	}

	void ZBResucitar () {
		PanelResucitar.SetActive(true);
		NotificationCenter.DefaultCenter().PostNotification(this, "Clock");
		tiempoRestante = tiempoResucitar;
		esperandoResucitar = true;
	}

	/// <summary>
	/// The revive panel's button: a heart buys the run back, without one it only beeps.
	/// </summary>
	public void Resucitar () {
		int vidas = PlayerPrefs.GetInt("VidasTotal");
		if (vidas >= 1) {
			PlayerPrefs.SetInt("VidasTotal", vidas - 1);
			esperandoResucitar = false;
			PanelResucitar.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ZBResucitado");
		} else {
			NotificationCenter.DefaultCenter().PostNotification(this, "Beep");
		}
	}

	void GameOver () {
		esperandoResucitar = false;
		PanelResucitar.SetActive(false);
		NotificationCenter.DefaultCenter().PostNotification(this, "ZBMuerto");
		PlayerPrefs.SetInt("CoinTotal", PlayerPrefs.GetInt("CoinTotal") + PlayerPrefs.GetInt("CointLevel"));
		PlayerPrefs.Save();
		PanelGameOver.SetActive(true);
	}

	void Restart () {
		PlayerPrefs.SetString("Restart", "Restart");
	}
}
