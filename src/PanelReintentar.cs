/*
 * Every frame, copies the run score, best score, level coins, total coins and lives from
 * PlayerPrefs into the retry panel's texts.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelReintentar : MonoBehaviour {



    //SCORE
    public Text ScoreText;
    public Text HighscoreText;
    public Text CoinsText;
    public Text CoinsTotal;
    public Text VidasTotal;


    /// <summary>
    /// Polling means the labels pick up saved values without any notification.
    /// </summary>
    void Update()
    {
        ScoreText.text = PlayerPrefs.GetInt("scoreTemp").ToString();
        HighscoreText.text = PlayerPrefs.GetInt("score").ToString();
        CoinsText.text = PlayerPrefs.GetInt("CointLevel").ToString();
        CoinsTotal.text = PlayerPrefs.GetInt("CoinTotal").ToString();
        VidasTotal.text = PlayerPrefs.GetInt("VidasTotal").ToString();

    }
   

}
