/*
 * Fills a shop item's title and its buy, use and remove labels for the language stored under
 * "Idioma", and refreshes them whenever "ChecarIdiomas" is posted.
 */
using UnityEngine;
using UnityEngine.UI;

public class PFItemIdioma : MonoBehaviour {
	public Text Titulo;
	public Text ButtonComprar;
	public Text ButtonUsar;
	public Text ButtonQuitar;
	public string[] Titulos;

	void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this, "ChecarIdiomas");
		ChecarIdiomas ();
	}
	/// <summary>
	/// Codes 1–3 read Titulos[0..2], so the array needs three entries; any other code leaves the
	/// text unchanged.
	/// </summary>
	void ChecarIdiomas(){
		if (PlayerPrefs.GetInt ("Idioma") == 1) {
			Titulo.text = Titulos [0];
			ButtonComprar.text = "Comprar";
			ButtonUsar.text = "Usar";
			ButtonQuitar.text = "Quitar";
		} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
			Titulo.text = Titulos [1];
			ButtonComprar.text = "Buy";
			ButtonUsar.text = "Use";
			ButtonQuitar.text = "Remove";
		} else if(PlayerPrefs.GetInt ("Idioma") == 3) {
			Titulo.text = Titulos [2];
			ButtonComprar.text = "Acheter";
			ButtonUsar.text = "Utiliser";
			ButtonQuitar.text = "Quitter";
		}

	}

}
