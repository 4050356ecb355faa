/*
 * Sets menu labels, a language name and a flag sprite from the saved "Idioma" preference. Values
 * 1, 2 and 3 each select one set of texts and one of F1, F2 or F3. Any other value, including the
 * 0 that PlayerPrefs returns for an unset key, leaves every label and the flag as they are. Awake
 * applies the saved value once at load. ChangeIdioma moves to the next language, saves it,
 * reapplies both methods and posts "ChecarIdiomas".
 */
using UnityEngine;
using UnityEngine.UI;


public class Idiomas : MonoBehaviour {

	/// <summary>
	/// Every one of these labels must be assigned, since ChangeText writes all of them for
	/// languages 1 to 3.
	/// </summary>
	public Text TextTouch, TituloMisiones, TituloAjustes, TituloAudio, TituloSonidos, MasJuegos, 
	Creditos, TituloTienda, TituloSombreros, TituloPoderes, TituloVidasCoins, TituloTrajes, MonedasInsuficientes,
	TituloPausa;

	int IdiomaInt;
	public Text TextoIdioma;
	public Image Flag;
	public Sprite F1,F2,F3;
	public Text Monedas, Corazones, SeguroSalir, ResucitarText;


	void Awake () {
	
		ChangeText ();
		checarbanderas();
	}


	void ChangeText () {	
		

		// The key is read again in each branch, and an unset key gives 0, which matches no branch.
		if (PlayerPrefs.GetInt ("Idioma") == 1) {
			TextTouch.text = "TOCA PARA EMPEZAR";
			TituloMisiones.text = "MISIONES";
			TituloAjustes.text = "OPCIONES";
			TituloAudio.text = "Música:";
			TituloSonidos.text = "Sonidos:";
			MasJuegos.text = "Más Juegos";
			Creditos.text = "Créditos";
			TituloTienda.text = "TIENDA";
			TituloSombreros.text = "Sombreros";
			TituloPoderes.text = "Poderes";
			TituloVidasCoins.text = "Objetos";
			TituloTrajes.text = "Trajes";
			MonedasInsuficientes.text = "Monedas Insuficientes";
			TituloPausa.text = "PAUSA";
			Monedas.text = "Monedas";
			Corazones.text = "Corazones";
			ResucitarText.text = "Resucitar";
			SeguroSalir.text = "¿Seguro quieres salir de Zombie Bananas?"; 

		} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
			TextTouch.text = "TAP TO START";
			TituloMisiones.text = "MISSIONS";
			TituloAjustes.text = "OPTIONS";
			TituloAudio.text = "Music:";
			TituloSonidos.text = "Sounds:";
			MasJuegos.text = "More Games";
			Creditos.text = "Credits";
			TituloTienda.text = "SHOP";
			TituloSombreros.text = "Hats";
			TituloPoderes.text = "Powers";
			TituloVidasCoins.text = "Objects";
			TituloTrajes.text = "Suits";
			MonedasInsuficientes.text = "Insufficient coins";
			TituloPausa.text = "PAUSE";
			Monedas.text = "Coins";
			Corazones.text = "Hearts";
			ResucitarText.text = "Revive";
			SeguroSalir.text = "Are you sure you want to close Zombie Bananas?";

		} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
			TextTouch.text = "TOUCH TO DÉPART";
			TituloMisiones.text = "MISSIONS";
			TituloAjustes.text = "OPTIONS";
			TituloAudio.text = "Musique:";
			TituloSonidos.text = "Sons:";
			MasJuegos.text = "Plus de Jeux";
			Creditos.text = "Crédits";
			TituloTienda.text = "BOUTIQUE";
			TituloSombreros.text = "Chapeaux";
			TituloPoderes.text = "Pouvoirs";
			TituloVidasCoins.text = "Objets";
			TituloTrajes.text = "Costumes";
			MonedasInsuficientes.text = "Pièces insuffisantes";
			TituloPausa.text = "PAUSE";
			Monedas.text = "Pièces";
			Corazones.text = "Cœurs";
			ResucitarText.text = "Ressusciter";
			SeguroSalir.text = "Etes-vous sûr de vouloir quitter Zombie bananes?";

		} 

	}

	/// <summary>
	/// Follows the same 1, 2, 3 mapping as ChangeText, pairing each value with F1, F2 or F3.
	/// </summary>
	void checarbanderas(){

		if(PlayerPrefs.GetInt("Idioma") == 1){

			TextoIdioma.text = "Español";
			Flag.sprite = F1;

		}else if(PlayerPrefs.GetInt("Idioma") == 2){

			TextoIdioma.text = "English";
			Flag.sprite = F2;


		}else if(PlayerPrefs.GetInt("Idioma") == 3){

			TextoIdioma.text = "Français";
			Flag.sprite = F3;

		}

	}


	/// <summary>
	/// Cycles the language 1 to 2, 2 to 3 and 3 back to 1; any other stored value matches no
	/// branch, so the language is never changed from there.
	/// </summary>
	public void ChangeIdioma(){
		// This is posted before the language check, so it fires even when no branch runs.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		if (PlayerPrefs.GetInt ("Idioma") == 1) {

			// The next value is saved first because checarbanderas and ChangeText read PlayerPrefs
			// rather than taking an argument.
			PlayerPrefs.SetInt("Idioma", 2);
			checarbanderas();
			ChangeText ();
			// ChecarIdiomas is posted after the save so other listeners read the new language.
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarIdiomas");


		} else if (PlayerPrefs.GetInt ("Idioma") == 2) {

			PlayerPrefs.SetInt("Idioma", 3);
			checarbanderas();
			ChangeText ();
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarIdiomas");


		} else if (PlayerPrefs.GetInt ("Idioma") == 3) {

			PlayerPrefs.SetInt("Idioma", 1);
			checarbanderas();
			ChangeText ();
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarIdiomas");

		}

	}


}
