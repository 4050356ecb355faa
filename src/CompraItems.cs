/*
 * Runs a 24-hat shop screen and keeps each hat's buy, equip and unequip buttons in step with
 * values stored in PlayerPrefs. ComprarP1 compares the saved CoinTotal with the hat's price and
 * opens the shared PanelCompra as either a Si/No confirmation or an Ok-only notice, storing the
 * chosen index in PerID. AceptarCompra reads PerID, deducts that price and writes ItemnComprado.
 * UsarSombrero1 and QuitarSombrero1 change the isUsed flags and selectedItem1 through one helper
 * per hat. ItemsLocked turns the stored flags back into button visibility from Awake, after each
 * purchase and on every FixedUpdate, so the buttons follow whatever PlayerPrefs holds.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Hat index n, from 1 to 24, links the fields ending in n, the PlayerPrefs keys ItemnComprado and
/// isUsedn, and the int argument of ComprarP1, UsarSombrero1 and QuitarSombrero1. The public
/// references are never assigned in this class, so they must be set from outside it, for example in
/// the Inspector. PanelCompra is the only object this script finds by itself.
/// </summary>
public class CompraItems : MonoBehaviour {
	//------------------Sombreros----------------------
	public int selectedItem1;
	//----Primeros 6----
	public GameObject ButtonUsar1, ButtonQuitar1, ButtonComprar1,Precio1;
	public GameObject ButtonUsar2, ButtonQuitar2, ButtonComprar2,Precio2;
	public GameObject ButtonUsar3, ButtonQuitar3, ButtonComprar3,Precio3;
	public GameObject ButtonUsar4, ButtonQuitar4, ButtonComprar4,Precio4;
	public GameObject ButtonUsar5, ButtonQuitar5, ButtonComprar5,Precio5;
	/// <summary>
	/// Hat 6 sits in the first field group, but ComprarP1 and AceptarCompra price it with hats 7 to
	/// 10 at 800 coins, so these group headings do not mark price tiers.
	/// </summary>
	public GameObject ButtonUsar6, ButtonQuitar6, ButtonComprar6,Precio6;
	//------------------
	public GameObject ButtonUsar7, ButtonQuitar7, ButtonComprar7,Precio7;
	/// <summary>
	/// Hats 6 to 10 cost 800 coins and hats 11 to 15 cost 1100, so this field group spans two price
	/// tiers.
	/// </summary>
	public GameObject ButtonUsar8, ButtonQuitar8, ButtonComprar8,Precio8;
	public GameObject ButtonUsar9, ButtonQuitar9, ButtonComprar9,Precio9;
	public GameObject ButtonUsar10, ButtonQuitar10, ButtonComprar10,Precio10;
	public GameObject ButtonUsar11, ButtonQuitar11, ButtonComprar11,Precio11;
	public GameObject ButtonUsar12, ButtonQuitar12, ButtonComprar12,Precio12;
	public GameObject ButtonUsar13, ButtonQuitar13, ButtonComprar13,Precio13;
	//------------------
	public GameObject ButtonUsar14, ButtonQuitar14, ButtonComprar14,Precio14;
	/// <summary>
	/// Hat 15 is the last of the 1100-coin tier; hats 16 to 18 cost 1500 and hats 19 to 21 cost
	/// 1750.
	/// </summary>
	public GameObject ButtonUsar15, ButtonQuitar15, ButtonComprar15,Precio15;
	public GameObject ButtonUsar16, ButtonQuitar16, ButtonComprar16,Precio16;
	public GameObject ButtonUsar17, ButtonQuitar17, ButtonComprar17,Precio17;
	public GameObject ButtonUsar18, ButtonQuitar18, ButtonComprar18,Precio18;
	public GameObject ButtonUsar19, ButtonQuitar19, ButtonComprar19,Precio19;
	public GameObject ButtonUsar20, ButtonQuitar20, ButtonComprar20,Precio20;
	//------------------
	public GameObject ButtonUsar21, ButtonQuitar21, ButtonComprar21,Precio21;
	/// <summary>
	/// Hats 22 to 24 form the top tier at 2000 coins in both ComprarP1 and AceptarCompra.
	/// </summary>
	public GameObject ButtonUsar22, ButtonQuitar22, ButtonComprar22,Precio22;
	public GameObject ButtonUsar23, ButtonQuitar23, ButtonComprar23,Precio23;
	/// <summary>
	/// Hat 24 is the highest index; ComprarP1, AceptarCompra, UsarSombrero1 and QuitarSombrero1 all
	/// ignore any number above it, and every SelectedSombrero method writes exactly 24 isUsed keys.
	/// </summary>
	public GameObject ButtonUsar24, ButtonQuitar24, ButtonComprar24,Precio24;
	//------------------Sombreros----------------------
	public Text CoinsTotal, VidasTotal;
	/// <summary>
	/// Index waiting for the Si answer. ComprarP1 sets it only on the affordable path, and
	/// AceptarCompra reads it to decide which price to charge and which ItemnComprado key to set.
	/// It starts at 0, which matches no branch in AceptarCompra, and an unaffordable attempt leaves
	/// the earlier value as it was.
	/// </summary>
	public int PerID;
	/// <summary>
	/// Receives either a seguroText or an insuficienteText string, chosen in ComprarP1 by the saved
	/// Idioma value.
	/// </summary>
	public Text TextPanelCompra; //Texto a mostrar en el PanelCompra
	/// <summary>
	/// ComprarP1 shows Si and No together and hides Ok when the hat is affordable, and does the
	/// reverse when it is not, so each opening of the panel offers exactly one of the two answer
	/// sets.
	/// </summary>
	public GameObject Si; //Boton "Si"(Confirmacion) del PanelCompra
	public GameObject No; //Boton "No"(Negacion) del PanelCompra
	public GameObject Ok; //Boton que se muestra en caso de no alcanzar las monedas necesarias para comprar el item
	/// <summary>
	/// Holds the new balance in AceptarCompra: the stored CoinTotal minus the price, computed
	/// before it is written back. For example, 1200 coins buying hat 11 stores 1200 − 1100 = 100.
	/// </summary>
	public int CoinsTot;
	//Textos de PanelCompra
	private string seguroText1 = "¿Seguro quieres comprar este sombrero?";
	/// <summary>
	/// The suffix 1, 2 or 3 on each seguroText and insuficienteText matches the Idioma value in
	/// PlayerPrefs that picks the string in ComprarP1: 1 for the Spanish text, 2 for English, 3 for
	/// French.
	/// </summary>
	private string seguroText2 = "Do you really want to buy this hat";
	private string seguroText3 = "Voulez-vous vraiment acheter ce chapeau";
	/// <summary>
	/// insuficienteText1 also serves as the default for the not-enough-money message: ComprarP1
	/// assigns it before checking Idioma, so an unset Idioma, which reads as 0, or any value
	/// outside 1 to 3 still shows this Spanish text.
	/// </summary>
	private string insuficienteText1 = "No tienes suficiente dinero para comprar este sombrero";
	private string insuficienteText2 = "You don't have enough money to buy this hat";
	private string insuficienteText3 = "Vous n'avez pas assez d'argent pour acheter ce chapeau";
	/// <summary>
	/// Cached in Awake because GameObject.Find only returns active objects; once the panel has been
	/// hidden, this reference is the only way the script can show it again.
	/// </summary>
	private GameObject PanelCompra;
	/// <summary>
	/// Registers for the refresh notification, draws the item buttons and both counters, then
	/// caches and hides the purchase panel. PanelCompra has to be active in the scene when Awake
	/// runs; otherwise Find returns null and the SetActive call right after it throws a
	/// NullReferenceException.
	/// </summary>
	void Awake() {
		// The notification name is the same as the method ActualizarVidasMonedas, which re-reads
		// coins and lives; AceptarCompra posts this same name after a purchase.
		NotificationCenter.DefaultCenter ().AddObserver (this, "ActualizarVidasMonedas");
		// ItemsLocked does not use PanelCompra, so it can run before the lookup below. It also
		// sets CoinsTotal itself, which the next line then sets again from the same key.
		ItemsLocked ();
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run both labels show 0.
		CoinsTotal.text = PlayerPrefs.GetInt ("CoinTotal").ToString ();
		VidasTotal.text = PlayerPrefs.GetInt ("VidasTotal").ToString ();
		PanelCompra = GameObject.Find ("PanelCompra");
		// The panel is hidden only after the lookup, because Find would not locate it once it is
		// inactive; ComprarP1 is what shows it again.
		PanelCompra.SetActive (false);
	}
	/// <summary>
	/// Re-reads both totals from PlayerPrefs so the labels match whatever CoinTotal and VidasTotal
	/// hold when the notification arrives. Unlike ItemsLocked, this method also refreshes the lives
	/// label.
	/// </summary>
	void ActualizarVidasMonedas() {
		CoinsTotal.text = PlayerPrefs.GetInt ("CoinTotal").ToString();
		VidasTotal.text = PlayerPrefs.GetInt ("VidasTotal").ToString ();
	}
	/// <summary>
	/// Derives the visibility of every hat's buttons from two stored flags per hat: ItemnComprado
	/// (1 means owned) and isUsedn (1 means equipped, 0 means not). Missing keys read as 0, so a
	/// hat that was never bought shows Comprar and hides Usar and Quitar. It runs from Awake, from
	/// FixedUpdate and at the end of each purchase branch, so a button change made in any other way
	/// is replaced by the stored state within one physics step.
	/// </summary>
	void ItemsLocked() {
		// The coin label is also refreshed here, so after AceptarCompra lowers CoinTotal the new
		// balance appears on the ItemsLocked call at the end of that branch.
		CoinsTotal.text = PlayerPrefs.GetInt ("CoinTotal").ToString ();
		//----------------- Segunda Tienda ----------------------
		//ITEM 1
		if (PlayerPrefs.GetInt ("Item1Comprado") == 1) {
			Precio1.SetActive (false);
			ButtonComprar1.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed1") == 1) { //Chequea si el item esta equipado o no
				// An equipped hat offers only the unequip button; QuitarSombrero1(1) is the method
				// that sets isUsed1 back to 0.
				ButtonUsar1.SetActive (false);
				ButtonQuitar1.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed1") == 0) {
				// A stored isUsed value other than 0 or 1 matches neither branch and leaves Usar
				// and Quitar as they already were.
				ButtonUsar1.SetActive (true);
				ButtonQuitar1.SetActive (false);
			}
		} else {
			// Not owned: both equip buttons are hidden and Comprar is shown. Precio is not touched
			// on this path, so it keeps the state the scene gave it.
			ButtonUsar1.SetActive (false);
			ButtonQuitar1.SetActive (false);
			ButtonComprar1.SetActive (true);
		}
		//ITEM 2
		if (PlayerPrefs.GetInt ("Item2Comprado") == 1) {
			Precio2.SetActive (false);
			ButtonComprar2.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed2") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar2.SetActive (false);
				ButtonQuitar2.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed2") == 0) {
				ButtonUsar2.SetActive (true);
				ButtonQuitar2.SetActive (false);
			}
		} else {
			ButtonUsar2.SetActive (false);
			ButtonQuitar2.SetActive (false);
			ButtonComprar2.SetActive (true);
		}
		//ITEM 3
		if (PlayerPrefs.GetInt ("Item3Comprado") == 1) {
			Precio3.SetActive (false);
			ButtonComprar3.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed3") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar3.SetActive (false);
				ButtonQuitar3.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed3") == 0) {
				ButtonUsar3.SetActive (true);
				ButtonQuitar3.SetActive (false);
			}
		} else {
			ButtonUsar3.SetActive (false);
			ButtonQuitar3.SetActive (false);
			ButtonComprar3.SetActive (true);
		}
		//ITEM 4
		if (PlayerPrefs.GetInt ("Item4Comprado") == 1) {
			Precio4.SetActive (false);
			ButtonComprar4.SetActive (false);
			// SelectedSombrero methods write every isUsed key, so after an equip made through this
			// class at most one of these 24 checks takes the equipped branch.
			if (PlayerPrefs.GetInt ("isUsed4") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar4.SetActive (false);
				ButtonQuitar4.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed4") == 0) {
				ButtonUsar4.SetActive (true);
				ButtonQuitar4.SetActive (false);
			}
		} else {
			ButtonUsar4.SetActive (false);
			ButtonQuitar4.SetActive (false);
			ButtonComprar4.SetActive (true);
		}
		//ITEM 5
		if (PlayerPrefs.GetInt ("Item5Comprado") == 1) {
			Precio5.SetActive (false);
			ButtonComprar5.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed5") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar5.SetActive (false);
				ButtonQuitar5.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed5") == 0) {
				ButtonUsar5.SetActive (true);
				ButtonQuitar5.SetActive (false);
			}
		} else {
			ButtonUsar5.SetActive (false);
			ButtonQuitar5.SetActive (false);
			ButtonComprar5.SetActive (true);
		}
		//ITEM 6
		if (PlayerPrefs.GetInt ("Item6Comprado") == 1) {
			Precio6.SetActive (false);
			ButtonComprar6.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed6") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar6.SetActive (false);
				ButtonQuitar6.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed6") == 0) {
				ButtonUsar6.SetActive (true);
				ButtonQuitar6.SetActive (false);
			}
		} else {
			ButtonUsar6.SetActive (false);
			ButtonQuitar6.SetActive (false);
			ButtonComprar6.SetActive (true);
		}
		//ITEM 7
		if (PlayerPrefs.GetInt ("Item7Comprado") == 1) {
			Precio7.SetActive (false);
			ButtonComprar7.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed7") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar7.SetActive (false);
				ButtonQuitar7.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed7") == 0) {
				ButtonUsar7.SetActive (true);
				ButtonQuitar7.SetActive (false);
			}
		} else {
			ButtonUsar7.SetActive (false);
			ButtonQuitar7.SetActive (false);
			ButtonComprar7.SetActive (true);
		}
		//ITEM 8
		if (PlayerPrefs.GetInt ("Item8Comprado") == 1) {
			Precio8.SetActive (false);
			ButtonComprar8.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed8") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar8.SetActive (false);
				ButtonQuitar8.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed8") == 0) {
				ButtonUsar8.SetActive (true);
				ButtonQuitar8.SetActive (false);
			}
		} else {
			ButtonUsar8.SetActive (false);
			ButtonQuitar8.SetActive (false);
			ButtonComprar8.SetActive (true);
		}
		//ITEM 9
		if (PlayerPrefs.GetInt ("Item9Comprado") == 1) {
			Precio9.SetActive (false);
			ButtonComprar9.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed9") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar9.SetActive (false);
				ButtonQuitar9.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed9") == 0) {
				ButtonUsar9.SetActive (true);
				ButtonQuitar9.SetActive (false);
			}
		} else {
			ButtonUsar9.SetActive (false);
			ButtonQuitar9.SetActive (false);
			ButtonComprar9.SetActive (true);
		}
		//ITEM 10
		if (PlayerPrefs.GetInt ("Item10Comprado") == 1) {
			Precio10.SetActive (false);
			ButtonComprar10.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed10") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar10.SetActive (false);
				ButtonQuitar10.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed10") == 0) {
				ButtonUsar10.SetActive (true);
				ButtonQuitar10.SetActive (false);
			}
		} else {
			ButtonUsar10.SetActive (false);
			ButtonQuitar10.SetActive (false);
			ButtonComprar10.SetActive (true);
		}
		//ITEM 11
		if (PlayerPrefs.GetInt ("Item11Comprado") == 1) {
			Precio11.SetActive (false);
			ButtonComprar11.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed11") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar11.SetActive (false);
				ButtonQuitar11.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed11") == 0) {
				ButtonUsar11.SetActive (true);
				ButtonQuitar11.SetActive (false);
			}
		} else {
			ButtonUsar11.SetActive (false);
			ButtonQuitar11.SetActive (false);
			ButtonComprar11.SetActive (true);
		}
		//ITEM 12
		if (PlayerPrefs.GetInt ("Item12Comprado") == 1) {
			Precio12.SetActive (false);
			ButtonComprar12.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed12") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar12.SetActive (false);
				ButtonQuitar12.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed12") == 0) {
				ButtonUsar12.SetActive (true);
				ButtonQuitar12.SetActive (false);
			}
		} else {
			ButtonUsar12.SetActive (false);
			ButtonQuitar12.SetActive (false);
			ButtonComprar12.SetActive (true);
		}
		//ITEM 13
		if (PlayerPrefs.GetInt ("Item13Comprado") == 1) {
			Precio13.SetActive (false);
			ButtonComprar13.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed13") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar13.SetActive (false);
				ButtonQuitar13.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed13") == 0) {
				ButtonUsar13.SetActive (true);
				ButtonQuitar13.SetActive (false);
			}
		} else {
			ButtonUsar13.SetActive (false);
			ButtonQuitar13.SetActive (false);
			ButtonComprar13.SetActive (true);
		}
		//ITEM 14
		if (PlayerPrefs.GetInt ("Item14Comprado") == 1) {
			Precio14.SetActive (false);
			ButtonComprar14.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed14") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar14.SetActive (false);
				ButtonQuitar14.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed14") == 0) {
				ButtonUsar14.SetActive (true);
				ButtonQuitar14.SetActive (false);
			}
		} else {
			ButtonUsar14.SetActive (false);
			ButtonQuitar14.SetActive (false);
			ButtonComprar14.SetActive (true);
		}
		//ITEM 15
		if (PlayerPrefs.GetInt ("Item15Comprado") == 1) {
			Precio15.SetActive (false);
			ButtonComprar15.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed15") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar15.SetActive (false);
				ButtonQuitar15.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed15") == 0) {
				ButtonUsar15.SetActive (true);
				ButtonQuitar15.SetActive (false);
			}
		} else {
			ButtonUsar15.SetActive (false);
			ButtonQuitar15.SetActive (false);
			ButtonComprar15.SetActive (true);
		}
		//ITEM 16
		if (PlayerPrefs.GetInt ("Item16Comprado") == 1) {
			Precio16.SetActive (false);
			ButtonComprar16.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed16") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar16.SetActive (false);
				ButtonQuitar16.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed16") == 0) {
				ButtonUsar16.SetActive (true);
				ButtonQuitar16.SetActive (false);
			}
		} else {
			ButtonUsar16.SetActive (false);
			ButtonQuitar16.SetActive (false);
			ButtonComprar16.SetActive (true);
		}
		//ITEM 17
		if (PlayerPrefs.GetInt ("Item17Comprado") == 1) {
			Precio17.SetActive (false);
			ButtonComprar17.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed17") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar17.SetActive (false);
				ButtonQuitar17.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed17") == 0) {
				ButtonUsar17.SetActive (true);
				ButtonQuitar17.SetActive (false);
			}
		} else {
			ButtonUsar17.SetActive (false);
			ButtonQuitar17.SetActive (false);
			ButtonComprar17.SetActive (true);
		}
		//ITEM 18
		if (PlayerPrefs.GetInt ("Item18Comprado") == 1) {
			Precio18.SetActive (false);
			ButtonComprar18.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed18") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar18.SetActive (false);
				ButtonQuitar18.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed18") == 0) {
				ButtonUsar18.SetActive (true);
				ButtonQuitar18.SetActive (false);
			}
		} else {
			ButtonUsar18.SetActive (false);
			ButtonQuitar18.SetActive (false);
			ButtonComprar18.SetActive (true);
		}
		//ITEM 19
		if (PlayerPrefs.GetInt ("Item19Comprado") == 1) {
			Precio19.SetActive (false);
			ButtonComprar19.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed19") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar19.SetActive (false);
				ButtonQuitar19.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed19") == 0) {
				ButtonUsar19.SetActive (true);
				ButtonQuitar19.SetActive (false);
			}
		} else {
			ButtonUsar19.SetActive (false);
			ButtonQuitar19.SetActive (false);
			ButtonComprar19.SetActive (true);
		}
		//ITEM 20
		if (PlayerPrefs.GetInt ("Item20Comprado") == 1) {
			Precio20.SetActive (false);
			ButtonComprar20.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed20") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar20.SetActive (false);
				ButtonQuitar20.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed20") == 0) {
				ButtonUsar20.SetActive (true);
				ButtonQuitar20.SetActive (false);
			}
		} else {
			ButtonUsar20.SetActive (false);
			ButtonQuitar20.SetActive (false);
			ButtonComprar20.SetActive (true);
		}
		//ITEM 21
		if (PlayerPrefs.GetInt ("Item21Comprado") == 1) {
			Precio21.SetActive (false);
			ButtonComprar21.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed21") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar21.SetActive (false);
				ButtonQuitar21.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed21") == 0) {
				ButtonUsar21.SetActive (true);
				ButtonQuitar21.SetActive (false);
			}
		} else {
			ButtonUsar21.SetActive (false);
			ButtonQuitar21.SetActive (false);
			ButtonComprar21.SetActive (true);
		}
		//ITEM 22
		if (PlayerPrefs.GetInt ("Item22Comprado") == 1) {
			Precio22.SetActive (false);
			ButtonComprar22.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed22") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar22.SetActive (false);
				ButtonQuitar22.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed22") == 0) {
				ButtonUsar22.SetActive (true);
				ButtonQuitar22.SetActive (false);
			}
		} else {
			ButtonUsar22.SetActive (false);
			ButtonQuitar22.SetActive (false);
			ButtonComprar22.SetActive (true);
		}
		//ITEM 23
		if (PlayerPrefs.GetInt ("Item23Comprado") == 1) {
			Precio23.SetActive (false);
			ButtonComprar23.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed23") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar23.SetActive (false);
				ButtonQuitar23.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed23") == 0) {
				ButtonUsar23.SetActive (true);
				ButtonQuitar23.SetActive (false);
			}
		} else {
			ButtonUsar23.SetActive (false);
			ButtonQuitar23.SetActive (false);
			ButtonComprar23.SetActive (true);
		}
		//ITEM 24
		if (PlayerPrefs.GetInt ("Item24Comprado") == 1) {
			Precio24.SetActive (false);
			ButtonComprar24.SetActive (false);
			if (PlayerPrefs.GetInt ("isUsed24") == 1) { //Chequea si el item esta equipado o no
				ButtonUsar24.SetActive (false);
				ButtonQuitar24.SetActive (true);
			} else if (PlayerPrefs.GetInt ("isUsed24") == 0) {
				ButtonUsar24.SetActive (true);
				ButtonQuitar24.SetActive (false);
			}
		} else {
			ButtonUsar24.SetActive (false);
			ButtonQuitar24.SetActive (false);
			ButtonComprar24.SetActive (true);
		}
	}
	/// <summary>
	/// Re-applies ItemsLocked on every physics step rather than every rendered frame, so the
	/// buttons keep matching PlayerPrefs even when the flags change elsewhere. Each pass reads
	/// ItemnComprado for all 24 hats, plus isUsedn once or twice for each owned hat. FixedUpdate
	/// does not run while Time.timeScale is 0, and then the buttons change only through the direct
	/// calls in AceptarCompra and the equip methods.
	/// </summary>
	void FixedUpdate() {
		ItemsLocked();
	}
	/// <summary>
	/// Handles a buy request for hat IntItem (1 to 24). It compares the stored CoinTotal with the
	/// price: 500 for 1 to 5, 800 for 6 to 10, 1100 for 11 to 15, 1500 for 16 to 18, 1750 for 19 to
	/// 21 and 2000 for 22 to 24. If affordable, it shows the confirmation text with Si and No and
	/// stores the index in PerID; otherwise it shows the not-enough-money text with only Ok. No
	/// coins change here; AceptarCompra does the charge.
	/// </summary>
	public void ComprarP1 (int IntItem) {
		// Posted before any check, so even an IntItem outside 1 to 24 still sends ButtonPress2.
		NotificationCenter.DefaultCenter().PostNotification (this, "ButtonPress2");
		// Each index has its own independent if block, but IntItem holds one value, so at most one
		// block runs per call.
		if (IntItem == 1) {
			// The comparison is >=, so exactly 500 coins is enough: 500 passes here and leaves 0
			// after AceptarCompra.
			if (PlayerPrefs.GetInt ("CoinTotal") >= 500) {
				// The panel is shown first and its text and buttons are set later in the same
				// call, so the player only sees the finished state on the next frame.
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				// The saved Idioma picks the language of the confirmation: 1 Spanish, 2 English, 3
				// French; only these three values assign a new text here.
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				// Showing Si and No and hiding Ok turns the panel into a yes/no confirmation;
				// AceptarCompra is the method that acts on the Si answer.
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				// PerID is set only on this affordable path and only after the panel is ready;
				// AceptarCompra charges whatever index is stored here.
				PerID = 1;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				PanelCompra.SetActive (true);
				// Example: an Idioma of 0 (never saved) keeps this Spanish text, while Idioma 2
				// replaces it with insuficienteText2 a few lines below.
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				// Only Ok is shown, so the panel can be closed through EstaBien; PerID keeps the
				// value it had before this call.
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 2 uses the same 500-coin threshold as hat 1, and AceptarCompra deducts the same 500
		// for PerID 2.
		if (IntItem == 2) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 2;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// From hat 3 on, the unaffordable branch also writes a debug log line before opening the
		// panel; the blocks for hats 1 and 2 do not log.
		if (IntItem == 3) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 3;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				// Same notice as for hats 1 and 2: Spanish text first, then replaced if Idioma is
				// 2 or 3.
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 4, still 500 coins; with 499 coins the Ok notice is shown and PerID is left alone.
		if (IntItem == 4) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 4;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 5 is the last 500-coin hat.
		if (IntItem == 5) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 5;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// The price rises to 800 from hat 6. AceptarCompra subtracts the same 800 for PerID 6, and
		// the two numbers have to be changed together or the check and the charge will disagree.
		if (IntItem == 6) {
			// Example: 799 coins fails here and shows the Ok notice; 800 passes and AceptarCompra
			// then leaves 0.
			if (PlayerPrefs.GetInt ("CoinTotal") >= 800) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 6;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 7 uses the 800-coin threshold; its PerID of 7 selects the 800 deduction in
		// AceptarCompra.
		if (IntItem == 7) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 800) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 7;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 8, 800 coins, same flow as hat 7.
		if (IntItem == 8) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 800) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 8;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 9, 800 coins, same flow as hat 7.
		if (IntItem == 9) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 800) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 9;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 10 is the last 800-coin hat.
		if (IntItem == 10) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 800) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 10;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// The 1100-coin tier starts at hat 11.
		if (IntItem == 11) {
			// Example: with 1200 coins this passes, PerID becomes 11, and AceptarCompra later
			// writes 1200 − 1100 = 100.
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1100) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 11;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 12, 1100 coins; the matching deduction is in the PerID 12 branch of AceptarCompra.
		if (IntItem == 12) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1100) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 12;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 13, 1100 coins, same flow as hat 11.
		if (IntItem == 13) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1100) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 13;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 14, 1100 coins, same flow as hat 11.
		if (IntItem == 14) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1100) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 14;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 15 is the last 1100-coin hat.
		if (IntItem == 15) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1100) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 15;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// The 1500-coin tier covers hats 16 to 18; the matching deductions are in the PerID 16 to
		// 18 branches of AceptarCompra.
		if (IntItem == 16) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 16;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 17, 1500 coins; with 1499 coins the Ok notice is shown.
		if (IntItem == 17) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 17;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 18 is the last 1500-coin hat.
		if (IntItem == 18) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1500) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 18;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// The 1750-coin tier covers hats 19 to 21.
		if (IntItem == 19) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1750) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 19;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 20, 1750 coins, same flow as hat 19.
		if (IntItem == 20) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1750) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 20;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 21 is the last 1750-coin hat.
		if (IntItem == 21) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 1750) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 21;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Top tier: 2000 coins for hats 22 to 24.
		if (IntItem == 22) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 2000) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 22;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Hat 23, 2000 coins; exactly 2000 passes and leaves 0 after AceptarCompra.
		if (IntItem == 23) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 2000) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 23;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
		// Last block. An IntItem of 0, a negative number or anything above 24 falls through every
		// block, so the call ends after the ButtonPress2 notification with the panel and PerID
		// unchanged.
		if (IntItem == 24) {
			if (PlayerPrefs.GetInt ("CoinTotal") >= 2000) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent <Text>();
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				// 24 is the highest PerID that AceptarCompra handles.
				PerID = 24;
			} else {
				//Mostrar texto en caso de no tener suficiente dinero como para comprar el item
				Debug.Log ("No alcanza");
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt ("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt ("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt ("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
			}
		}
	}
	//Si apreto en "Si" en el PanelCompra
	public void AceptarCompra () {
		// Acts on the Si answer. After the notifications and mission reports, it charges the price
		// for the stored PerID, writes ItemnComprado = 1 for that hat, hides the panel and redraws
		// the buttons. The amount charged here has to match the threshold ComprarP1 checks for the
		// same index.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// Mission reports come before the PerID branch, so every press of "Si" reports all four
		// names, even when PerID matches no hat.
		MisionSystem.Instance.EarnMision ("Me gustan los Sombreros");
		MisionSystem.Instance.EarnMision ("Aficionado a los Sombreros");
		MisionSystem.Instance.EarnMision ("Loco por los Sombreros");
		MisionSystem.Instance.EarnMision ("Rey de los Sombreros");
		// Posted before the charge below. Whatever listeners do with it, the lowered coin count
		// still reaches CoinsTotal through the ItemsLocked call at the end of the branch; that
		// call does not refresh VidasTotal.
		NotificationCenter.DefaultCenter ().PostNotification (this, "ActualizarVidasMonedas");
		//Dependiendo el ID del producto, lo compra y cambia su dinero y estado
		if (PerID == 1) {
			// The panel is hidden in the same call that applies the purchase, so the confirmation
			// does not stay on screen after Si.
			PanelCompra.SetActive (false);
			// New balance = stored CoinTotal − 500; for example, 650 coins become 150.
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			// The ownership flag is written after the balance, and ItemsLocked runs last so it
			// sees both new values.
			PlayerPrefs.SetInt("Item1Comprado",1);
			// Redraws now instead of waiting for FixedUpdate: Comprar1 and Precio1 are hidden and
			// ButtonUsar1 is shown, because isUsed1 reads 0 unless it was set earlier.
			ItemsLocked();
		}
		// The branches are separate ifs, but PerID holds one value, so at most one branch runs per
		// call.
		if (PerID == 2) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item2Comprado",1);
			ItemsLocked();
		}
		if (PerID == 3) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item3Comprado",1);
			ItemsLocked();
		}
		if (PerID == 4) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item4Comprado",1);
			ItemsLocked();
		}
		if (PerID == 5) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item5Comprado",1);
			ItemsLocked();
		}
		// 800 coins from PerID 6 on; this must equal the hat 6 threshold in ComprarP1.
		if (PerID == 6) {
			PanelCompra.SetActive (false);
			// Example: 900 coins become 100.
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-800;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item6Comprado",1);
			ItemsLocked();
		}
		if (PerID == 7) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-800;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item7Comprado",1);
			ItemsLocked();
		}
		if (PerID == 8) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-800;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item8Comprado",1);
			ItemsLocked();
		}
		if (PerID == 9) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-800;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item9Comprado",1);
			ItemsLocked();
		}
		if (PerID == 10) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-800;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item10Comprado",1);
			ItemsLocked();
		}
		// 1100 coins for PerID 11 to 15.
		if (PerID == 11) {
			PanelCompra.SetActive (false);
			// Example: 1200 coins become 100.
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1100;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item11Comprado",1);
			ItemsLocked();
		}
		if (PerID == 12) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1100;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item12Comprado",1);
			ItemsLocked();
		}
		if (PerID == 13) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1100;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item13Comprado",1);
			ItemsLocked();
		}
		if (PerID == 14) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1100;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item14Comprado",1);
			ItemsLocked();
		}
		if (PerID == 15) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1100;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item15Comprado",1);
			ItemsLocked();
		}
		// 1500 coins for PerID 16 to 18; with 1600 coins the new balance is 100.
		if (PerID == 16) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item16Comprado",1);
			ItemsLocked();
		}
		if (PerID == 17) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item17Comprado",1);
			ItemsLocked();
		}
		if (PerID == 18) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1500;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item18Comprado",1);
			ItemsLocked();
		}
		// 1750 coins for PerID 19 to 21; with 2000 coins the new balance is 250.
		if (PerID == 19) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1750;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item19Comprado",1);
			ItemsLocked();
		}
		if (PerID == 20) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1750;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item20Comprado",1);
			ItemsLocked();
		}
		if (PerID == 21) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-1750;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item21Comprado",1);
			ItemsLocked();
		}
		// 2000 coins for PerID 22 to 24; with exactly 2000 coins the new balance is 0.
		if (PerID == 22) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-2000;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item22Comprado",1);
			ItemsLocked();
		}
		if (PerID == 23) {
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-2000;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item23Comprado",1);
			ItemsLocked();
		}
		// Last branch. Any other PerID, including 0 before any affordable ComprarP1 call, skips
		// every charge and leaves the panel as it is.
		if (PerID == 24) {
			// Like every branch, this hides the panel, charges, sets the flag and redraws, in that
			// order.
			PanelCompra.SetActive (false);
			CoinsTot=PlayerPrefs.GetInt("CoinTotal")-2000;
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Item24Comprado",1);
			ItemsLocked();
		}
	}
	//USAR/QUITAR ITEMS COMPRADOS (SOMBREROS):
	//SOMBRERO 1
	public void UsarSombrero1 (int usar) {
		// Equips hat usar (1 to 24). The matching SelectedSombrero helper rewrites the stored
		// flags, this method then flips that hat's Usar and Quitar buttons so the change shows at
		// once, and finally ComprobarItems is posted. ItemsLocked shows ButtonUsarN only when hat
		// N is owned and not equipped.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// An else-if chain, so at most one hat per call; an index outside 1 to 24 does nothing
		// after the ButtonPress2 notification.
		if (usar == 1) {
			// The state is written before ComprobarItems is posted, so anything reacting to that
			// notification can read the new isUsed values and selectedItem1.
			SelectedSombrero1 ();
			// Only this hat's buttons are flipped here. The hat that was equipped before shows its
			// Usar button again on the next ItemsLocked pass, because SelectedSombrero1 wrote its
			// isUsed to 0.
			ButtonUsar1.SetActive (false);
			ButtonQuitar1.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems"); //para actualizar visualmente desde otro script
		} else if (usar == 2) {
			SelectedSombrero2 ();
			ButtonUsar2.SetActive (false);
			ButtonQuitar2.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 3) {
			SelectedSombrero3 ();
			ButtonUsar3.SetActive (false);
			ButtonQuitar3.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 4) {
			SelectedSombrero4 ();
			ButtonUsar4.SetActive (false);
			ButtonQuitar4.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 5) {
			SelectedSombrero5 ();
			ButtonUsar5.SetActive (false);
			ButtonQuitar5.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 6) {
			SelectedSombrero6 ();
			ButtonUsar6.SetActive (false);
			ButtonQuitar6.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 7) {
			SelectedSombrero7 ();
			ButtonUsar7.SetActive (false);
			ButtonQuitar7.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 8) {
			SelectedSombrero8 ();
			ButtonUsar8.SetActive (false);
			ButtonQuitar8.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 9) {
			SelectedSombrero9 ();
			ButtonUsar9.SetActive (false);
			ButtonQuitar9.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 10) {
			// Hat 10: SelectedSombrero10 stores 10 in selectedItem1 and clears the isUsed flags of
			// the other 23 hats.
			SelectedSombrero10 ();
			ButtonUsar10.SetActive (false);
			ButtonQuitar10.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 11) {
			SelectedSombrero11 ();
			ButtonUsar11.SetActive (false);
			ButtonQuitar11.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 12) {
			SelectedSombrero12 ();
			ButtonUsar12.SetActive (false);
			ButtonQuitar12.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 13) {
			SelectedSombrero13 ();
			ButtonUsar13.SetActive (false);
			ButtonQuitar13.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 14) {
			SelectedSombrero14 ();
			ButtonUsar14.SetActive (false);
			ButtonQuitar14.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 15) {
			SelectedSombrero15 ();
			ButtonUsar15.SetActive (false);
			ButtonQuitar15.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 16) {
			SelectedSombrero16 ();
			ButtonUsar16.SetActive (false);
			ButtonQuitar16.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 17) {
			SelectedSombrero17 ();
			ButtonUsar17.SetActive (false);
			ButtonQuitar17.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 18) {
			SelectedSombrero18 ();
			ButtonUsar18.SetActive (false);
			ButtonQuitar18.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 19) {
			// Hat 19 follows the same order: state first, then buttons, then ComprobarItems.
			SelectedSombrero19 ();
			ButtonUsar19.SetActive (false);
			ButtonQuitar19.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 20) {
			SelectedSombrero20 ();
			ButtonUsar20.SetActive (false);
			ButtonQuitar20.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 21) {
			SelectedSombrero21 ();
			ButtonUsar21.SetActive (false);
			ButtonQuitar21.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 22) {
			SelectedSombrero22 ();
			ButtonUsar22.SetActive (false);
			ButtonQuitar22.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 23) {
			SelectedSombrero23 ();
			ButtonUsar23.SetActive (false);
			ButtonQuitar23.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (usar == 24) {
			// Hat 24 is the last index handled; no branch follows it.
			SelectedSombrero24 ();
			ButtonUsar24.SetActive (false);
			ButtonQuitar24.SetActive (true);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		}
	}
	/// <summary>
	/// Unequips hat quitar (1 to 24) through the matching DiselectedSombrero helper, shows that
	/// hat's Usar button again and posts ComprobarItems. Only the chosen hat's isUsed key is
	/// written; the other 23 stay as stored.
	/// </summary>
	public void QuitarSombrero1 (int quitar) {
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// An else-if chain like UsarSombrero1; an index outside 1 to 24 only sends ButtonPress2.
		if (quitar == 1) {
			// selectedItem1 goes to 0 whichever index is passed.
			DiselectedSombrero1 ();
			// This flip matches what ItemsLocked chooses for an owned hat with isUsed1 = 0, so the
			// next pass keeps it.
			ButtonUsar1.SetActive (true);
			ButtonQuitar1.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems"); //para actualizar visualmente desde otro script
		} else if (quitar == 2) {
			DiselectedSombrero2 ();
			ButtonUsar2.SetActive (true);
			ButtonQuitar2.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 3) {
			DiselectedSombrero3 ();
			ButtonUsar3.SetActive (true);
			ButtonQuitar3.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 4) {
			DiselectedSombrero4 ();
			ButtonUsar4.SetActive (true);
			ButtonQuitar4.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 5) {
			DiselectedSombrero5 ();
			ButtonUsar5.SetActive (true);
			ButtonQuitar5.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 6) {
			DiselectedSombrero6 ();
			ButtonUsar6.SetActive (true);
			ButtonQuitar6.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 7) {
			DiselectedSombrero7 ();
			ButtonUsar7.SetActive (true);
			ButtonQuitar7.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 8) {
			DiselectedSombrero8 ();
			ButtonUsar8.SetActive (true);
			ButtonQuitar8.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 9) {
			DiselectedSombrero9 ();
			ButtonUsar9.SetActive (true);
			ButtonQuitar9.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 10) {
			// Hat 10: isUsed10 becomes 0 and selectedItem1 becomes 0.
			DiselectedSombrero10 ();
			ButtonUsar10.SetActive (true);
			ButtonQuitar10.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 11) {
			DiselectedSombrero11 ();
			ButtonUsar11.SetActive (true);
			ButtonQuitar11.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 12) {
			DiselectedSombrero12 ();
			ButtonUsar12.SetActive (true);
			ButtonQuitar12.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 13) {
			DiselectedSombrero13 ();
			ButtonUsar13.SetActive (true);
			ButtonQuitar13.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 14) {
			DiselectedSombrero14 ();
			ButtonUsar14.SetActive (true);
			ButtonQuitar14.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 15) {
			DiselectedSombrero15 ();
			ButtonUsar15.SetActive (true);
			ButtonQuitar15.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 16) {
			DiselectedSombrero16 ();
			ButtonUsar16.SetActive (true);
			ButtonQuitar16.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 17) {
			DiselectedSombrero17 ();
			ButtonUsar17.SetActive (true);
			ButtonQuitar17.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 18) {
			DiselectedSombrero18 ();
			ButtonUsar18.SetActive (true);
			ButtonQuitar18.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 19) {
			// Hat 19 follows the same order: state first, then buttons, then ComprobarItems.
			DiselectedSombrero19 ();
			ButtonUsar19.SetActive (true);
			ButtonQuitar19.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 20) {
			DiselectedSombrero20 ();
			ButtonUsar20.SetActive (true);
			ButtonQuitar20.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 21) {
			DiselectedSombrero21 ();
			ButtonUsar21.SetActive (true);
			ButtonQuitar21.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 22) {
			DiselectedSombrero22 ();
			ButtonUsar22.SetActive (true);
			ButtonQuitar22.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 23) {
			DiselectedSombrero23 ();
			ButtonUsar23.SetActive (true);
			ButtonQuitar23.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		} else if (quitar == 24) {
			// Hat 24 is the last index handled.
			DiselectedSombrero24 ();
			ButtonUsar24.SetActive (true);
			ButtonQuitar24.SetActive (false);
			NotificationCenter.DefaultCenter ().PostNotification (this, "ComprobarItems");
		}
	}
	//--------------------Mensajes de USAR ITEM---------------------
	//--------------------Sombreros---------------------
	void SelectedSombrero1 () {
		// Stores hat 1 as the selection in both the field and the selectedItem1 key, then writes
		// isUsed for all 24 hats with only isUsed1 set to 1. Writing every key, not just the
		// previous hat's, leaves at most one hat marked as equipped no matter which one was on
		// before.
		selectedItem1 = 1;
		// The selectedItem1 key holds the hat index 1 to 24, or 0 after an unequip; ItemsLocked
		// reads only the isUsed keys, not this one.
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		// The writes follow index order, so the single 1 sits at the hat's own position; a new hat
		// needs an extra isUsed line in every one of these methods.
		PlayerPrefs.SetInt ("isUsed1", 1);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero2() {
		// Example: if hat 5 was equipped, this writes isUsed5 = 0 and isUsed2 = 1, so the next
		// ItemsLocked pass shows Usar5 and Quitar2.
		selectedItem1 = 2;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 1);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero3() {
		// Hat 3: selectedItem1 becomes 3 and isUsed3 is the only flag set to 1.
		selectedItem1 = 3;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 1);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero4() {
		selectedItem1 = 4;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 1);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero5() {
		selectedItem1 = 5;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 1);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero6() {
		// Hat 6: same scheme, with isUsed6 the single 1.
		selectedItem1 = 6;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 1);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero7() {
		selectedItem1 = 7;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 1);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero8() {
		selectedItem1 = 8;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 1);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero9() {
		selectedItem1 = 9;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 1);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero10() {
		// selectedItem1 is stored as the number 10, not as a flag, so anything reading that key
		// gets the hat index directly.
		selectedItem1 = 10;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 1);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero11() {
		selectedItem1 = 11;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 1);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero12() {
		selectedItem1 = 12;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 1);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero13() {
		selectedItem1 = 13;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 1);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero14() {
		// Hat 14: same scheme, with isUsed14 the single 1.
		selectedItem1 = 14;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 1);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero15() {
		selectedItem1 = 15;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 1);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero16() {
		selectedItem1 = 16;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 1);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero17() {
		selectedItem1 = 17;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 1);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero18() {
		// Hat 18: same scheme, with isUsed18 the single 1.
		selectedItem1 = 18;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 1);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero19() {
		selectedItem1 = 19;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 1);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero20() {
		selectedItem1 = 20;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 1);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero21() {
		// Hat 21: same scheme, with isUsed21 the single 1.
		selectedItem1 = 21;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 1);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero22() {
		selectedItem1 = 22;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 1);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero23() {
		selectedItem1 = 23;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 1);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	void SelectedSombrero24() {
		// The 1 is the last of the 24 writes here; isUsed1 to isUsed23 are all cleared.
		selectedItem1 = 24;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
		PlayerPrefs.SetInt ("isUsed2", 0);
		PlayerPrefs.SetInt ("isUsed3", 0);
		PlayerPrefs.SetInt ("isUsed4", 0);
		PlayerPrefs.SetInt ("isUsed5", 0);
		PlayerPrefs.SetInt ("isUsed6", 0);
		PlayerPrefs.SetInt ("isUsed7", 0);
		PlayerPrefs.SetInt ("isUsed8", 0);
		PlayerPrefs.SetInt ("isUsed9", 0);
		PlayerPrefs.SetInt ("isUsed10", 0);
		PlayerPrefs.SetInt ("isUsed11", 0);
		PlayerPrefs.SetInt ("isUsed12", 0);
		PlayerPrefs.SetInt ("isUsed13", 0);
		PlayerPrefs.SetInt ("isUsed14", 0);
		PlayerPrefs.SetInt ("isUsed15", 0);
		PlayerPrefs.SetInt ("isUsed16", 0);
		PlayerPrefs.SetInt ("isUsed17", 0);
		PlayerPrefs.SetInt ("isUsed18", 0);
		PlayerPrefs.SetInt ("isUsed19", 0);
		PlayerPrefs.SetInt ("isUsed20", 0);
		PlayerPrefs.SetInt ("isUsed21", 0);
		PlayerPrefs.SetInt ("isUsed22", 0);
		PlayerPrefs.SetInt ("isUsed23", 0);
		PlayerPrefs.SetInt ("isUsed24", 1);
	}
	void DiselectedSombrero1 () {
		// Sets the selection to 0 and clears only hat 1's equip flag; the other isUsed keys are
		// not written.
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed1", 0);
	}
	void DiselectedSombrero2() {
		// Hat 2: isUsed2 becomes 0 and selectedItem1 becomes 0.
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed2", 0);
	}
	void DiselectedSombrero3() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed3", 0);
	}
	void DiselectedSombrero4() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed4", 0);
	}
	void DiselectedSombrero5() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed5", 0);
	}
	void DiselectedSombrero6() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed6", 0);
	}
	void DiselectedSombrero7() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed7", 0);
	}
	void DiselectedSombrero8() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed8", 0);
	}
	void DiselectedSombrero9() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed9", 0);
	}
	void DiselectedSombrero10() {
		// Hat 10: isUsed10 becomes 0 and selectedItem1 becomes 0.
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed10", 0);
	}
	void DiselectedSombrero11() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed11", 0);
	}
	void DiselectedSombrero12() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed12", 0);
	}
	void DiselectedSombrero13() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed13", 0);
	}
	void DiselectedSombrero14() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed14", 0);
	}
	void DiselectedSombrero15() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed15", 0);
	}
	void DiselectedSombrero16() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed16", 0);
	}
	void DiselectedSombrero17() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed17", 0);
	}
	void DiselectedSombrero18() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed18", 0);
	}
	void DiselectedSombrero19() {
		// Hat 19: isUsed19 becomes 0 and selectedItem1 becomes 0.
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed19", 0);
	}
	void DiselectedSombrero20() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed20", 0);
	}
	void DiselectedSombrero21() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed21", 0);
	}
	void DiselectedSombrero22() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed22", 0);
	}
	void DiselectedSombrero23() {
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed23", 0);
	}
	void DiselectedSombrero24() {
		// Last helper; like the others, it sets selectedItem1 to 0 without reading its current
		// value.
		selectedItem1 = 0;
		PlayerPrefs.SetInt ("selectedItem1", selectedItem1);
		PlayerPrefs.SetInt ("isUsed24", 0);
	}
	//--------------------Otros textos---------------------
	public void EstaBien () {//Por si apretas en "Ok" del PanelCompra
		// Closes the panel from the Ok notice. PerID, coins and flags are left unchanged.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// The panel is hidden, not destroyed, so the cached PanelCompra reference stays valid and
		// ComprarP1 can show it again.
		PanelCompra.SetActive (false);
	}
}
