/*
 * Handles in-game pause, restart, going home and opening the shop. It also refreshes the score and
 * coin labels from PlayerPrefs every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class PauseScript : MonoBehaviour {

    public Animator PausaPanel;
    public GameObject ImageCoin;
    public GameObject ImageScore;
    public GameObject ImagePausa;
    public GameObject ImagePoder;

    //SCORE
    public Text ScoreText;
    public Text HighscoreText;
    public Text CoinsText;
	public Text CoinsTotal;
	public Text VidasTotal;

    //TIENDA
    public GameObject TiendaPanel;
    private Animator TiendaAnimator;

    // Use this for initialization
    void Start () {

        // Cached in Start, so Tienda only works after Start has run.
        TiendaAnimator = TiendaPanel.GetComponent<Animator>();

	}

    /// <summary>
    /// Update still runs while timeScale is 0, so these labels stay live while the game is paused.
    /// </summary>
    void Update()
    {
        ScoreText.text = PlayerPrefs.GetInt("scoreTemp").ToString();
        HighscoreText.text = PlayerPrefs.GetInt("score").ToString();
        CoinsText.text = PlayerPrefs.GetInt("CointLevel").ToString();
		CoinsTotal.text = PlayerPrefs.GetInt("CoinTotal").ToString();
		VidasTotal.text = PlayerPrefs.GetInt("VidasTotal").ToString();

    }
   

    public void EnablePausePanel()
    {
        PausaPanel.SetBool("isDisplayed", true);
    }

    public void DisablePausePanel()
    {
        PausaPanel.SetBool("isDisplayed", false);
    }

    /// <summary>
    /// Observers of "Pausa" are told first; then the HUD icons are hidden and timeScale 0 halts
    /// scaled time and FixedUpdate.
    /// </summary>
    public void Pause()
    {
        
		NotificationCenter.DefaultCenter().PostNotification(this, "Pausa");

        ImageCoin.SetActive(false);
        ImageScore.SetActive(false);
        ImagePausa.SetActive(false);
        ImagePoder.SetActive(false);

        Time.timeScale = 0;
    }

    public void UnPause()
    {
        
		NotificationCenter.DefaultCenter().PostNotification(this, "UnPausa");

        ImageCoin.SetActive(true);
        ImageScore.SetActive(true);
        ImagePausa.SetActive(true);
        ImagePoder.SetActive(true);

        Time.timeScale = 1;
    }
    
	/// <summary>
	/// Writes the "NoRestart" marker before reloading the same scene that reloadScene uses, so
	/// whatever reads "Restart" can tell the two apart.
	/// </summary>
	public void HomeScene()
	{
		PlayerPrefs.SetString ("Restart", "NoRestart");
        recargar();
	}

    //RELOAD SCENE
    public void reloadScene()
    {
		
		// Posted before the load so observers in the current scene receive it before they are torn
		// down.
		NotificationCenter.DefaultCenter().PostNotification(this, "Restart");

		recargar();

    }

	void recargar()
	{
		Application.LoadLevel("GameScene");

	}

  
    //TIENDA
    public void Tienda()
    {
        TiendaAnimator.SetBool("isTienda", true);
    }

}
