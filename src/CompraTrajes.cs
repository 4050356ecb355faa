/*
 * Runs a twelve-suit shop screen whose buttons follow values saved in PlayerPrefs. Awake calls
 * TrajesLocked, and FixedUpdate calls it again on every physics step. TrajesLocked reads each
 * suit's bought flag and worn flag and shows the matching buttons, so any change written to
 * PlayerPrefs appears on the next step. ComprarTraje compares the saved coin total with the suit's
 * price and opens one shared panel: either a confirmation, with TrjID remembering the suit, or a
 * short-coins message; AceptarCompra then charges the price for TrjID and marks that suit bought.
 * UsarTraje1 and QuitarTraje1 write which suit is worn and post ComprobarTrajes through
 * NotificationCenter; suits 1 to 4 cost 1000, 5 to 8 cost 1800 and 9 to 12 cost 2500.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The button, price, text and Si/No/Ok fields are taken from the Inspector. TrajesLocked touches
/// the button and price objects on every call, so an unassigned one reached by the current saved
/// state throws a NullReferenceException on every FixedUpdate.
/// </summary>
public class CompraTrajes : MonoBehaviour {

	//Traje Pirata
	//Button 1
	public int selectedTraje;
	/// <summary>
	/// Each suit n has four objects: ButtonComprarn, ButtonUsarn, ButtonQuitarn and Precion. For
	/// saved flags of 0 or 1, TrajesLocked shows exactly one of the three buttons per suit.
	/// ButtonComprarn shows while the suit is not bought, ButtonUsarn while it is bought but not
	/// worn, and ButtonQuitarn while it is bought and worn; Precion is hidden once the suit is
	/// bought.
	/// </summary>
	public GameObject ButtonComprar1;
	public GameObject ButtonUsar1;
	public GameObject ButtonQuitar1;
	public GameObject Precio1;
	//Button 2
	public GameObject ButtonComprar2;
	public GameObject ButtonUsar2;
	public GameObject ButtonQuitar2;
	public GameObject Precio2;
	//Button 3
	public GameObject ButtonComprar3;
	public GameObject ButtonUsar3;
	public GameObject ButtonQuitar3;
	public GameObject Precio3;
	//Button 4
	public GameObject ButtonComprar4;
	public GameObject ButtonUsar4;
	public GameObject ButtonQuitar4;
	public GameObject Precio4;

	//Traje Astronauta
	//Button 5
	public GameObject ButtonComprar5;
	public GameObject ButtonUsar5;
	public GameObject ButtonQuitar5;
	public GameObject Precio5;
	//Button 6
	public GameObject ButtonComprar6;
	public GameObject ButtonUsar6;
	public GameObject ButtonQuitar6;
	public GameObject Precio6;
	//Button 7
	public GameObject ButtonComprar7;
	public GameObject ButtonUsar7;
	public GameObject ButtonQuitar7;
	public GameObject Precio7;
	//Button 8
	public GameObject ButtonComprar8;
	public GameObject ButtonUsar8;
	public GameObject ButtonQuitar8;
	public GameObject Precio8;

	//Traje Mexicano
	//Button 9
	public GameObject ButtonComprar9;
	public GameObject ButtonUsar9;
	public GameObject ButtonQuitar9;
	public GameObject Precio9;
	//Button 10
	public GameObject ButtonComprar10;
	public GameObject ButtonUsar10;
	public GameObject ButtonQuitar10;
	public GameObject Precio10;
	//Button 11
	public GameObject ButtonComprar11;
	public GameObject ButtonUsar11;
	public GameObject ButtonQuitar11;
	public GameObject Precio11;
	//Button 12
	public GameObject ButtonComprar12;
	public GameObject ButtonUsar12;
	public GameObject ButtonQuitar12;
	public GameObject Precio12;

	//Panel Compra
	private GameObject PanelCompra;
	/// <summary>
	/// Suit number picked by the last ComprarTraje call that passed the coin check; AceptarCompra
	/// charges for and unlocks whichever suit it names. It starts at 0, and for 0 AceptarCompra
	/// changes no coins or flags and only posts its notifications.
	/// </summary>
	public int TrjID;
	public Text TextPanelCompra;
	/// <summary>
	/// Si and No are shown together for the confirmation prompt, and Ok alone for the short-coins
	/// message. ComprarTraje sets all three on each call with a suit number from 1 to 12, so the
	/// panel never keeps the buttons of the previous mode.
	/// </summary>
	public GameObject Si;
	public GameObject No;
	public GameObject Ok;
	/// <summary>
	/// Working copy of the balance computed by the last AceptarCompra. The lasting value is the
	/// CoinTotal key, which is written from this field right after it is computed.
	/// </summary>
	public int CoinsTot;
	/// <summary>
	/// The seguroText and insuficienteText strings are picked by the saved Idioma value: 1 picks
	/// the Spanish line, 2 the English one and 3 the French one.
	/// </summary>
	private string seguroText1 = "¿Seguro quieres comprar este traje?";
	private string seguroText2 = "Do you really want to buy this suit";
	private string seguroText3 = "Voulez-vous vraiment acheter ce costume";
	private string insuficienteText1 = "No tienes suficiente dinero para comprar este traje";
	private string insuficienteText2 = "You don't have enough money to buy this suit";
	private string insuficienteText3 = "Vous n'avez pas assez d'argent pour acheter ce costume";

	// Use this for initialization
	void Awake () {
	// TrajesLocked runs first so the shop buttons are correct before the first frame. It does not
	// touch PanelCompra, so calling it before the Find below causes no null reference.
	TrajesLocked();
	// GameObject.Find returns only active objects, so PanelCompra4 must be active in the scene
	// when Awake runs; it is then hidden until ComprarTraje opens it. If no active object has that
	// name, Find returns null and the SetActive call throws.
	PanelCompra = GameObject.Find("PanelCompra4");
	PanelCompra.SetActive(false);
	}

	/// <summary>
	/// Rebuilds the button visibility of all twelve suits from PlayerPrefs. PlayerPrefs.GetInt
	/// returns 0 for a missing key, so on a fresh install every suit counts as not bought and shows
	/// only its buy button. For a bought suit, the price label and buy button are hidden and
	/// isTrajen chooses the other button: 1 shows ButtonQuitarn, 0 shows ButtonUsarn, and any other
	/// value leaves both as they were. Because FixedUpdate calls this again every physics step, any
	/// SetActive made elsewhere on these objects is soon replaced by the saved state.
	/// </summary>
	void TrajesLocked()
	{
		//Traje pirata
		//B1
		if (PlayerPrefs.GetInt("Traje1Comprado") == 1)
		{
			// Traje1Comprado equal to 1 means bought; AceptarCompra writes it once the price is
			// taken.
			Precio1.SetActive(false);
			ButtonComprar1.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje1") == 1)
			{
				ButtonUsar1.SetActive(false);
				ButtonQuitar1.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje1") == 0)
			{
				ButtonUsar1.SetActive(true);
				ButtonQuitar1.SetActive(false);
			}
		}
		else
		{
			// Any Traje1Comprado value other than 1 counts as not bought. Both the wear and remove
			// buttons are hidden, so only the buy button is offered.
			ButtonUsar1.SetActive(false);
			ButtonQuitar1.SetActive(false);
			ButtonComprar1.SetActive(true);
		}
		//B2
		if (PlayerPrefs.GetInt("Traje2Comprado") == 1)
		{
			// Suit 2 follows the same rule with the keys Traje2Comprado and isTraje2. Each suit
			// block reads only its own two keys, so the blocks are independent and their order
			// does not matter.
			Precio2.SetActive(false);
			ButtonComprar2.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje2") == 1)
			{
				ButtonUsar2.SetActive(false);
				ButtonQuitar2.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje2") == 0)
			{
				ButtonUsar2.SetActive(true);
				ButtonQuitar2.SetActive(false);
			}
		}
		else
		{
			ButtonUsar2.SetActive(false);
			ButtonQuitar2.SetActive(false);
			ButtonComprar2.SetActive(true);
		}
		//B3
		if (PlayerPrefs.GetInt("Traje3Comprado") == 1)
		{
			// Suit 3 uses the keys Traje3Comprado and isTraje3, with the same three outcomes as
			// suit 1.
			Precio3.SetActive(false);
			ButtonComprar3.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje3") == 1)
			{
				ButtonUsar3.SetActive(false);
				ButtonQuitar3.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje3") == 0)
			{
				ButtonUsar3.SetActive(true);
				ButtonQuitar3.SetActive(false);
			}
		}
		else
		{
			ButtonUsar3.SetActive(false);
			ButtonQuitar3.SetActive(false);
			ButtonComprar3.SetActive(true);
		}
		//B4
		if (PlayerPrefs.GetInt("Traje4Comprado") == 1)
		{
			Precio4.SetActive(false);
			ButtonComprar4.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje4") == 1)
			{
				ButtonUsar4.SetActive(false);
				ButtonQuitar4.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje4") == 0)
			{
				ButtonUsar4.SetActive(true);
				ButtonQuitar4.SetActive(false);
			}
		}
		else
		{
			ButtonUsar4.SetActive(false);
			ButtonQuitar4.SetActive(false);
			ButtonComprar4.SetActive(true);
		}

		//Traje astronauta
		//B5
		if (PlayerPrefs.GetInt("Traje5Comprado") == 1)
		{
			// Suits 5 to 8 follow the same pattern with the keys Traje5Comprado to Traje8Comprado
			// and isTraje5 to isTraje8.
			Precio5.SetActive(false);
			ButtonComprar5.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje5") == 1)
			{
				ButtonUsar5.SetActive(false);
				ButtonQuitar5.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje5") == 0)
			{
				ButtonUsar5.SetActive(true);
				ButtonQuitar5.SetActive(false);
			}
		}
		else
		{
			ButtonUsar5.SetActive(false);
			ButtonQuitar5.SetActive(false);
			ButtonComprar5.SetActive(true);
		}
		//B6
		if (PlayerPrefs.GetInt("Traje6Comprado") == 1)
		{
			Precio6.SetActive(false);
			ButtonComprar6.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje6") == 1)
			{
				ButtonUsar6.SetActive(false);
				ButtonQuitar6.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje6") == 0)
			{
				ButtonUsar6.SetActive(true);
				ButtonQuitar6.SetActive(false);
			}
		}
		else
		{
			ButtonUsar6.SetActive(false);
			ButtonQuitar6.SetActive(false);
			ButtonComprar6.SetActive(true);
		}
		//B7
		if (PlayerPrefs.GetInt("Traje7Comprado") == 1)
		{
			Precio7.SetActive(false);
			ButtonComprar7.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje7") == 1)
			{
				ButtonUsar7.SetActive(false);
				ButtonQuitar7.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje7") == 0)
			{
				ButtonUsar7.SetActive(true);
				ButtonQuitar7.SetActive(false);
			}
		}
		else
		{
			ButtonUsar7.SetActive(false);
			ButtonQuitar7.SetActive(false);
			ButtonComprar7.SetActive(true);
		}
		//B8
		if (PlayerPrefs.GetInt("Traje8Comprado") == 1)
		{
			// A worn suit 8 shows only ButtonQuitar8. SelectedTraje8 is what sets isTraje8 to 1.
			Precio8.SetActive(false);
			ButtonComprar8.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje8") == 1)
			{
				ButtonUsar8.SetActive(false);
				ButtonQuitar8.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje8") == 0)
			{
				ButtonUsar8.SetActive(true);
				ButtonQuitar8.SetActive(false);
			}
		}
		else
		{
			ButtonUsar8.SetActive(false);
			ButtonQuitar8.SetActive(false);
			ButtonComprar8.SetActive(true);
		}

		//Traje mexicano
		//B9
		if (PlayerPrefs.GetInt("Traje9Comprado") == 1)
		{
			// Suits 9 to 12 use the keys Traje9Comprado to Traje12Comprado and isTraje9 to
			// isTraje12, with the same logic.
			Precio9.SetActive(false);
			ButtonComprar9.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje9") == 1)
			{
				ButtonUsar9.SetActive(false);
				ButtonQuitar9.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje9") == 0)
			{
				ButtonUsar9.SetActive(true);
				ButtonQuitar9.SetActive(false);
			}
		}
		else
		{
			ButtonUsar9.SetActive(false);
			ButtonQuitar9.SetActive(false);
			ButtonComprar9.SetActive(true);
		}
		//B10
		if (PlayerPrefs.GetInt("Traje10Comprado") == 1)
		{
			Precio10.SetActive(false);
			ButtonComprar10.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje10") == 1)
			{
				ButtonUsar10.SetActive(false);
				ButtonQuitar10.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje10") == 0)
			{
				ButtonUsar10.SetActive(true);
				ButtonQuitar10.SetActive(false);
			}
		}
		else
		{
			ButtonUsar10.SetActive(false);
			ButtonQuitar10.SetActive(false);
			ButtonComprar10.SetActive(true);
		}
		//B11
		if (PlayerPrefs.GetInt("Traje11Comprado") == 1)
		{
			Precio11.SetActive(false);
			ButtonComprar11.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje11") == 1)
			{
				ButtonUsar11.SetActive(false);
				ButtonQuitar11.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje11") == 0)
			{
				ButtonUsar11.SetActive(true);
				ButtonQuitar11.SetActive(false);
			}
		}
		else
		{
			ButtonUsar11.SetActive(false);
			ButtonQuitar11.SetActive(false);
			ButtonComprar11.SetActive(true);
		}
		//B12
		if (PlayerPrefs.GetInt("Traje12Comprado") == 1)
		{
			// Suit 12 is the last block. A new suit would need its own block here, plus matching
			// entries in ComprarTraje, AceptarCompra, UsarTraje1, QuitarTraje1 and every
			// SelectedTrajen.
			Precio12.SetActive(false);
			ButtonComprar12.SetActive(false);
			if (PlayerPrefs.GetInt("isTraje12") == 1)
			{
				ButtonUsar12.SetActive(false);
				ButtonQuitar12.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("isTraje12") == 0)
			{
				ButtonUsar12.SetActive(true);
				ButtonQuitar12.SetActive(false);
			}
		}
		else
		{
			ButtonUsar12.SetActive(false);
			ButtonQuitar12.SetActive(false);
			ButtonComprar12.SetActive(true);
		}
	}

	/// <summary>
	/// Polls PlayerPrefs on every physics step instead of waiting for events. A change to any
	/// bought or worn key, made by any script, shows up on the next step, at the cost of at least
	/// twelve PlayerPrefs reads per step.
	/// </summary>
	void FixedUpdate () {
	TrajesLocked();
	}

	/// <summary>
	/// Takes a suit number from 1 to 12; any other number only posts ButtonPress2. It reads
	/// CoinTotal and compares it with the suit's price without taking any coins, because the charge
	/// happens in AceptarCompra. Each suit has its own if block, so at most one runs. Example: with
	/// CoinTotal 1500, suit 2 (price 1000) passes, opens the panel with Si and No, and sets TrjID
	/// to 2; suit 5 (price 1800) fails and opens the panel with only Ok.
	/// </summary>
	public void ComprarTraje(int IntTraje)
	{
		// ButtonPress2 is posted before any check, so the press notification fires even when the
		// suit number matches no block.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		//Traje pirata
		if (IntTraje == 1)
		{
			// Suits 1 to 4 cost 1000. The test is >=, so a balance of exactly 1000 passes and is
			// left at 0 after AceptarCompra.
			if(PlayerPrefs.GetInt("CoinTotal") >= 1000)
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.GetComponent<Text>();
				// Idioma picks the prompt language. For any value other than 1, 2 or 3, none of
				// these branches runs and the label keeps the text it had before.
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				// Confirmation mode: Si and No are shown and Ok is hidden.
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				// AceptarCompra later reads TrjID. It is set only on this path, after the balance
				// has covered the price.
				TrjID = 1;
			}
			else 
			{
				PanelCompra.SetActive(true);
				// The Spanish message is set first, so it stays as the text when Idioma is none of
				// 1, 2 or 3.
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				// Short-coins mode: only Ok is shown, and TrjID is left as it was.
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		// Suits 2 to 4 repeat suit 1 with the same 1000 price and differ only in the TrjID they
		// store.
		if (IntTraje == 2)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1000)
			{
				PanelCompra.SetActive(true);
			TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 2;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 3)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1000)
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 3;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 4)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1000)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 4;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}

		//Traje astronauta
		if (IntTraje == 5)
		{
			// Suits 5 to 8 need 1800 coins. Example: CoinTotal 1799 gets the short-coins message,
			// and 1800 gets the prompt.
			if(PlayerPrefs.GetInt("CoinTotal") >= 1800)
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 5;
			}
			else 
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 6)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1800)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 6;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 7)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1800)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 7;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 8)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 1800)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 8;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}

		//Traje mexicano
		if (IntTraje == 9)
		{
			// Suits 9 to 12 need 2500 coins, the highest price in this shop.
			if(PlayerPrefs.GetInt("CoinTotal") >= 2500)
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 9;
			}
			else 
			{
				PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 10)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 2500)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 10;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 11)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 2500)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 11;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
		if (IntTraje == 12)
		{
			if(PlayerPrefs.GetInt("CoinTotal") >= 2500)
			{
				PanelCompra.SetActive(true);
		        TextPanelCompra.GetComponent<Text>();
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = seguroText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = seguroText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = seguroText3;
				}
				Si.SetActive(true);
				No.SetActive(true);
				Ok.SetActive(false);
				TrjID = 12;
			}
			else 
			{
			    PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma") == 1)
				{
					TextPanelCompra.text = insuficienteText1;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 2)
				{
					TextPanelCompra.text = insuficienteText2;
				}
				else if(PlayerPrefs.GetInt("Idioma") == 3)
				{
					TextPanelCompra.text = insuficienteText3;
				}
				Si.SetActive(false);
				No.SetActive(false);
				Ok.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Completes the purchase named by TrjID. It closes the panel, subtracts the price, writes the
	/// new CoinTotal and sets TrajnComprado to 1. It then calls TrajesLocked so the buy button and
	/// price label disappear at once instead of on the next FixedUpdate. The balance is read again
	/// from PlayerPrefs here, and the prices subtracted must stay equal to those tested in
	/// ComprarTraje, because the check and the charge are written separately. Example: CoinTotal
	/// 3000 with TrjID 9 becomes 500.
	/// </summary>
	public void AceptarCompra ()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		//Traje pirata
		if (TrjID == 1)
		{
			PanelCompra.SetActive(false);
			// The new balance is the stored total minus the price; for TrjID 1 and CoinTotal 1200,
			// this gives 200.
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1000;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje1Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 2)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1000;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje2Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 3)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1000;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje3Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 4)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1000;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje4Comprado",1);
		    TrajesLocked();
		}

		//Traje astronauta
		if (TrjID == 5)
		{
			// Suits 5 to 8 are charged 1800, matching the check in ComprarTraje.
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1800;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje5Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 6)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1800;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje6Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 7)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1800;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje7Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 8)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 1800;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje8Comprado",1);
		    TrajesLocked();
		}

		//Traje mexicano
		if (TrjID == 9)
		{
			PanelCompra.SetActive(false);
			// Suits 9 to 12 are charged 2500, matching the check in ComprarTraje.
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 2500;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje9Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 10)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 2500;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje10Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 11)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 2500;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje11Comprado",1);
		    TrajesLocked();
		}
		if (TrjID == 12)
		{
			PanelCompra.SetActive(false);
			CoinsTot = PlayerPrefs.GetInt("CoinTotal") - 2500;
		    PlayerPrefs.SetInt("CoinTotal",CoinsTot);
		    PlayerPrefs.SetInt("Traje12Comprado",1);
		    TrajesLocked();
		}
		// Posted once the price is taken, so the coin labels show the new balance.
		NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");
	}

	/// <summary>
	/// Wears the suit numbered by usar, from 1 to 12, even though the method name ends in 1; other
	/// values only post ButtonPress2. The matching SelectedTrajen writes the worn flags first. Then
	/// this suit's buttons are switched at once, and ComprobarTrajes is posted last so listeners
	/// read the updated PlayerPrefs. Only the chosen suit's buttons change here; the previously
	/// worn suit's remove button becomes a wear button on the next TrajesLocked, because its
	/// isTraje flag is now 0.
	/// </summary>
	public void UsarTraje1(int usar)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// Nothing here checks TrajnComprado; the wear button is only visible for bought suits
		// because of TrajesLocked.
		if (usar == 1)
		{
			SelectedTraje1();
			ButtonUsar1.SetActive(false);
			ButtonQuitar1.SetActive(true);
			// ComprobarTrajes comes after the PlayerPrefs writes. Posting it earlier would let
			// listeners read the old suit.
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");

		}
		else if (usar == 2)
		{
			SelectedTraje2();
			ButtonUsar2.SetActive(false);
			ButtonQuitar2.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 3)
		{
			SelectedTraje3();
			ButtonUsar3.SetActive(false);
			ButtonQuitar3.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 4)
		{
			SelectedTraje4();
			ButtonUsar4.SetActive(false);
			ButtonQuitar4.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 5)
		{
			SelectedTraje5();
			ButtonUsar5.SetActive(false);
			ButtonQuitar5.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 6)
		{
			SelectedTraje6();
			ButtonUsar6.SetActive(false);
			ButtonQuitar6.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 7)
		{
			SelectedTraje7();
			ButtonUsar7.SetActive(false);
			ButtonQuitar7.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 8)
		{
			SelectedTraje8();
			ButtonUsar8.SetActive(false);
			ButtonQuitar8.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 9)
		{
			SelectedTraje9();
			ButtonUsar9.SetActive(false);
			ButtonQuitar9.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 10)
		{
			SelectedTraje10();
			ButtonUsar10.SetActive(false);
			ButtonQuitar10.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 11)
		{
			SelectedTraje11();
			ButtonUsar11.SetActive(false);
			ButtonQuitar11.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (usar == 12)
		{
			SelectedTraje12();
			ButtonUsar12.SetActive(false);
			ButtonQuitar12.SetActive(true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
	}

	/// <summary>
	/// Takes off the suit numbered by quitar, from 1 to 12. DiselectedTrajen clears only that
	/// suit's flag and sets the stored selection to 0, leaving no suit worn. The suit's wear button
	/// is then shown and ComprobarTrajes is posted.
	/// </summary>
	public void QuitarTraje1(int quitar)
	{	
		// Posted for any quitar value, including numbers that match no suit.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		if (quitar == 1)
		{
			DiselectedTraje1();
			ButtonUsar1.SetActive(true);
			ButtonQuitar1.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 2)
		{
			DiselectedTraje2();
			ButtonUsar2.SetActive(true);
			ButtonQuitar2.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 3)
		{
			DiselectedTraje3();
			ButtonUsar3.SetActive(true);
			ButtonQuitar3.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 4)
		{
			DiselectedTraje4();
			ButtonUsar4.SetActive(true);
			ButtonQuitar4.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 5)
		{
			DiselectedTraje5();
			ButtonUsar5.SetActive(true);
			ButtonQuitar5.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 6)
		{
			DiselectedTraje6();
			ButtonUsar6.SetActive(true);
			ButtonQuitar6.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 7)
		{
			DiselectedTraje7();
			ButtonUsar7.SetActive(true);
			ButtonQuitar7.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 8)
		{
			DiselectedTraje8();
			ButtonUsar8.SetActive(true);
			ButtonQuitar8.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 9)
		{
			DiselectedTraje9();
			ButtonUsar9.SetActive(true);
			ButtonQuitar9.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 10)
		{
			DiselectedTraje10();
			ButtonUsar10.SetActive(true);
			ButtonQuitar10.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 11)
		{
			DiselectedTraje11();
			ButtonUsar11.SetActive(true);
			ButtonQuitar11.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
		else if (quitar == 12)
		{
			DiselectedTraje12();
			ButtonUsar12.SetActive(true);
			ButtonQuitar12.SetActive(false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarTrajes");
		}
	}

	/// <summary>
	/// Makes suit 1 the only worn suit. It stores 1 under selectedTraje1 and writes every isTraje
	/// key, setting isTraje1 to 1 and the other eleven to 0, so after any SelectedTrajen call at
	/// most one flag is 1. The other SelectedTrajen methods differ only in the number stored and in
	/// which flag gets 1.
	/// </summary>
	private void SelectedTraje1()
	{
		selectedTraje = 1;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 1);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	/// <summary>
	/// Same as SelectedTraje1, but for suit 2.
	/// </summary>
	private void SelectedTraje2()
	{
		selectedTraje = 2;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 1);
		PlayerPrefs.SetInt("isTraje3", 0);	
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje3()
	{
		selectedTraje = 3;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 1);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje4()
	{
		selectedTraje = 4;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 1);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	/// <summary>
	/// Same as SelectedTraje1, but for suit 5; selectedTraje1 receives 5.
	/// </summary>
	private void SelectedTraje5()
	{
		selectedTraje = 5;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 1);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje6()
	{
		selectedTraje = 6;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 1);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje7()
	{
		selectedTraje = 7;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 1);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje8()
	{
		selectedTraje = 8;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 1);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	/// <summary>
	/// Same as SelectedTraje1, but for suit 9.
	/// </summary>
	private void SelectedTraje9()
	{
		selectedTraje = 9;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 1);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje10()
	{
		selectedTraje = 10;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",1);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje11()
	{
		selectedTraje = 11;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",1);
		PlayerPrefs.SetInt("isTraje12",0);
	}
	private void SelectedTraje12()
	{
		selectedTraje = 12;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);

		PlayerPrefs.SetInt("isTraje1", 0);
		PlayerPrefs.SetInt("isTraje2", 0);
		PlayerPrefs.SetInt("isTraje3", 0);
		PlayerPrefs.SetInt("isTraje4", 0);
		PlayerPrefs.SetInt("isTraje5", 0);
		PlayerPrefs.SetInt("isTraje6", 0);
		PlayerPrefs.SetInt("isTraje7", 0);
		PlayerPrefs.SetInt("isTraje8", 0);
		PlayerPrefs.SetInt("isTraje9", 0);
		PlayerPrefs.SetInt("isTraje10",0);
		PlayerPrefs.SetInt("isTraje11",0);
		PlayerPrefs.SetInt("isTraje12",1);
	}

	/// <summary>
	/// Clears only isTraje1 and resets the stored selection to 0. Other isTraje keys are not
	/// touched; a SelectedTrajen call already left them at 0 when this suit was worn.
	/// </summary>
	private void DiselectedTraje1()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje1", 0);
	}
	private void DiselectedTraje2()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje2", 0);
	}
	private void DiselectedTraje3()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje3", 0);
	}
	private void DiselectedTraje4()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje4", 0);
	}
	private void DiselectedTraje5()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje5", 0);
	}
	private void DiselectedTraje6()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje6", 0);
	}
	private void DiselectedTraje7()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje7", 0);
	}
	private void DiselectedTraje8()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje8", 0);
	}
	private void DiselectedTraje9()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje9", 0);
	}
	private void DiselectedTraje10()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje10",0);
	}
	private void DiselectedTraje11()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje11",0);
	}
	/// <summary>
	/// Same as DiselectedTraje1, but for suit 12.
	/// </summary>
	private void DiselectedTraje12()
	{
		selectedTraje = 0;
		PlayerPrefs.SetInt("selectedTraje1",selectedTraje);
		PlayerPrefs.SetInt("isTraje12",0);
	}

	/// <summary>
	/// Hides the shared panel without changing coins, TrjID or any bought or worn flag, so TrjID
	/// keeps its value after this.
	/// </summary>
	public void EstaBien()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		PanelCompra.SetActive (false);
	}
}
