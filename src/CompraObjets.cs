/*
 * Runs a shop screen for thirteen numbered slots, keeping ownership, the equipped slot and the
 * coin balance in PlayerPrefs and mirroring them onto each slot's buttons. ObjetsLocked rebuilds
 * every slot's buttons from the stored flags. It runs in Awake, after each accepted purchase and
 * on every FixedUpdate step, so the buttons always follow PlayerPrefs. Buying takes two steps.
 * ComprarObjeto compares the price with CoinTotal, opens the shared dialog and remembers the
 * chosen slot in ObjID; AceptarCompra later charges that price and marks the slot owned.
 * UsarSombrero1 and QuitarSombrero1 equip or unequip a slot, and equipping one slot clears the
 * flag of every other slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class CompraObjets : MonoBehaviour {

	/// <summary>
	/// Confirmation prompt in three languages. The PlayerPrefs key Idioma picks one: value 1
	/// selects the first string, 2 the second and 3 the third.
	/// </summary>
	string seguroText1 = ("¿Seguro quieres comprar este objeto?");
	string seguroText2 = ("Do you really want to buy this object");
	string seguroText3 = ("Voulez-vous vraiment acheter cet objet");

	/// <summary>
	/// Not-enough-coins message in the same three languages, chosen by Idioma in the same way as
	/// the prompts above.
	/// </summary>
	string insuficienteText1 = ("No tienes suficiente dinero para comprar este objeto");
	string insuficienteText2 = ("You don't have enough money to buy this object");
	string insuficienteText3 = ("Vous n'avez pas assez d'argent pour acheter cet objet");

	/// <summary>
	/// Holds the last slot equipped, or 0 after an unequip. Every slot writes it to the single
	/// PlayerPrefs key selectedObjet1, not just slot 1, and nothing in this class reads it back.
	/// </summary>
	public int selectedObjet;
	
	/// <summary>
	/// Each slot N has four Inspector references: the Usar, Quitar and Comprar buttons and the
	/// Precio object. When isUsadoN is 0 or 1, an owned slot shows exactly one of Usar or Quitar,
	/// and an unowned slot shows Comprar. ObjetsLocked dereferences every one of these on each
	/// call, so all fifty-two must be assigned.
	/// </summary>
	public GameObject ButtonUsar1;
	public GameObject ButtonQuitar1;
	public GameObject ButtonComprar1;
	public GameObject Precio1;
	
	public GameObject ButtonUsar2;
	public GameObject ButtonQuitar2;
	public GameObject ButtonComprar2;
	public GameObject Precio2;
	
	public GameObject ButtonUsar3;
	public GameObject ButtonQuitar3;
	public GameObject ButtonComprar3;
	public GameObject Precio3;
	
	public GameObject ButtonUsar4;
	public GameObject ButtonQuitar4;
	public GameObject ButtonComprar4;
	public GameObject Precio4;
	
	public GameObject ButtonUsar5;
	public GameObject ButtonQuitar5;
	public GameObject ButtonComprar5;
	public GameObject Precio5;
	
	public GameObject ButtonUsar6;
	public GameObject ButtonQuitar6;
	public GameObject ButtonComprar6;
	public GameObject Precio6;
	
	public GameObject ButtonUsar7;
	public GameObject ButtonQuitar7;
	public GameObject ButtonComprar7;
	public GameObject Precio7;
	
	public GameObject ButtonUsar8;
	public GameObject ButtonQuitar8;
	public GameObject ButtonComprar8;
	public GameObject Precio8;
	
	public GameObject ButtonUsar9;
	public GameObject ButtonQuitar9;
	public GameObject ButtonComprar9;
	public GameObject Precio9;
	
	public GameObject ButtonUsar10;
	public GameObject ButtonQuitar10;
	public GameObject ButtonComprar10;
	public GameObject Precio10;
	
	public GameObject ButtonUsar11;
	public GameObject ButtonQuitar11;
	public GameObject ButtonComprar11;
	public GameObject Precio11;
	
	public GameObject ButtonUsar12;
	public GameObject ButtonQuitar12;
	public GameObject ButtonComprar12;
	public GameObject Precio12;
	
	public GameObject ButtonUsar13;
	public GameObject ButtonQuitar13;
	public GameObject ButtonComprar13;
	public GameObject Precio13;

	/// <summary>
	/// Slot chosen in the last ComprarObjeto call that passed the price check. AceptarCompra reads
	/// it to decide what to charge. It is 0 unless set in the Inspector, and 0 matches no slot.
	/// </summary>
	public int ObjID;

	/// <summary>
	/// Text component of the shared dialog. ComprarObjeto overwrites it on each call with either
	/// the confirmation prompt or the not-enough-coins message.
	/// </summary>
	public Text TextPanelCompra;
	/// <summary>
	/// Si and No are shown together for a purchase confirmation, and Ok is shown alone for the
	/// not-enough-coins message. ComprarObjeto switches between these two sets each time it opens
	/// the dialog.
	/// </summary>
	public GameObject Si;
	public GameObject No;
	public GameObject Ok;

	/// <summary>
	/// Balance after a charge, computed in AceptarCompra and written straight back to CoinTotal.
	/// The stored key, not this field, is what later calls read.
	/// </summary>
	public int CoinsTot;

	/// <summary>
	/// Dialog root, found by name in Awake. ComprarObjeto shows it; AceptarCompra and EstaBien hide
	/// it.
	/// </summary>
	GameObject PanelCompra;

	/// <summary>
	/// Sets the initial button states from PlayerPrefs, then hides the dialog so the shop opens
	/// with it closed.
	/// </summary>
	void Awake(){
		ObjetsLocked();
		// GameObject.Find only returns active objects, so PanelCompra3 must be active when the
		// scene loads; it is hidden on the next line. If no such object is found, Find returns
		// null and the SetActive call throws.
		PanelCompra = GameObject.Find("PanelCompra3");
		PanelCompra.SetActive(false);
		}

	/// <summary>
	/// Reads ObjetNComprado and isUsadoN for each of the thirteen slots and sets button visibility
	/// to match. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save shows every slot
	/// as unowned. Example: Objet3Comprado=1 and isUsado3=0 give Usar3 shown, and Quitar3, Comprar3
	/// and Precio3 hidden.
	/// </summary>
	void ObjetsLocked(){
	// Only the value 1 counts as bought; a missing key or any other value takes the unowned
	// branch.
	if(PlayerPrefs.GetInt("Objet1Comprado") == 1)
		{
		Precio1.SetActive(false);
		ButtonComprar1.SetActive(false);
		// Only 1 and 0 are handled. Any other stored value leaves Usar and Quitar in whatever
		// state they were in before.
		if(PlayerPrefs.GetInt("isUsado1") == 1)
			{
			ButtonUsar1.SetActive(false);
			ButtonQuitar1.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado1") == 0)
			{
			ButtonUsar1.SetActive(true);
			ButtonQuitar1.SetActive(false);
			}
		}
	else
		{
		// Unowned slot: Usar and Quitar are hidden and Comprar is shown. Precio is not touched
		// here, so it keeps the state the scene or an earlier call gave it.
		ButtonUsar1.SetActive(false);
		ButtonQuitar1.SetActive(false);
		ButtonComprar1.SetActive(true);
		}


	// Slots 2 to 13 repeat this pattern with their own keys and references, so any rule change has
	// to be made in all thirteen blocks alike.
	if(PlayerPrefs.GetInt("Objet2Comprado") == 1)
		{
		Precio2.SetActive(false);
		ButtonComprar2.SetActive(false);

		if(PlayerPrefs.GetInt("isUsado2") == 1)
			{
			ButtonUsar2.SetActive(false);
			ButtonQuitar2.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado2") == 0)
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


	if(PlayerPrefs.GetInt("Objet3Comprado") == 1)
		{
		Precio3.SetActive(false);
		ButtonComprar3.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado3") == 1)
			{
			ButtonUsar3.SetActive(false);
			ButtonQuitar3.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado3") == 0)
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


	if(PlayerPrefs.GetInt("Objet4Comprado") == 1)
		{
		Precio4.SetActive(false);
		ButtonComprar4.SetActive(false);

		if(PlayerPrefs.GetInt("isUsado4") == 1)
			{
			ButtonUsar4.SetActive(false);
			ButtonQuitar4.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado4") == 0)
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


	if(PlayerPrefs.GetInt("Objet5Comprado") == 1)
		{
		Precio5.SetActive(false);
		ButtonComprar5.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado5") == 1)
			{
			ButtonUsar5.SetActive(false);
			ButtonQuitar5.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado5") == 0)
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



	if(PlayerPrefs.GetInt("Objet6Comprado") == 1)
		{
		Precio6.SetActive(false);
		ButtonComprar6.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado6") == 1)
			{
			ButtonUsar6.SetActive(false);
			ButtonQuitar6.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado6") == 0)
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


	if(PlayerPrefs.GetInt("Objet7Comprado") == 1)
		{
		Precio7.SetActive(false);
		ButtonComprar7.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado7") == 1)
			{
			ButtonUsar7.SetActive(false);
			ButtonQuitar7.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado7") == 0)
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


	if(PlayerPrefs.GetInt("Objet8Comprado") == 1)
		{
		Precio8.SetActive(false);
		ButtonComprar8.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado8") == 1)
			{
			ButtonUsar8.SetActive(false);
			ButtonQuitar8.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado8") == 0)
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


	if(PlayerPrefs.GetInt("Objet9Comprado") == 1)
		{
		Precio9.SetActive(false);
		ButtonComprar9.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado9") == 1)
			{
			ButtonUsar9.SetActive(false);
			ButtonQuitar9.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado9") == 0)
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



	if(PlayerPrefs.GetInt("Objet10Comprado") == 1)
		{
		Precio10.SetActive(false);
		ButtonComprar10.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado10") == 1)
			{
			ButtonUsar10.SetActive(false);
			ButtonQuitar10.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado10") == 0)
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



	if(PlayerPrefs.GetInt("Objet11Comprado") == 1)
		{
		Precio11.SetActive(false);
		ButtonComprar11.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado11") == 1)
			{
			ButtonUsar11.SetActive(false);
			ButtonQuitar11.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado11") == 0)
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


	if(PlayerPrefs.GetInt("Objet12Comprado") == 1)
		{
		Precio12.SetActive(false);
		ButtonComprar12.SetActive(false);

		if(PlayerPrefs.GetInt("isUsado12") == 1)
			{
			ButtonUsar12.SetActive(false);
			ButtonQuitar12.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado12") == 0)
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


	if(PlayerPrefs.GetInt("Objet13Comprado") == 1)
		{
		Precio13.SetActive(false);
		ButtonComprar13.SetActive(false);
		if(PlayerPrefs.GetInt("isUsado13") == 1)
			{
			ButtonUsar13.SetActive(false);
			ButtonQuitar13.SetActive(true);
			}
		else if(PlayerPrefs.GetInt("isUsado13") == 0)
			{
			ButtonUsar13.SetActive(true);
			ButtonQuitar13.SetActive(false);
			}
		}
	else
		{
		ButtonUsar13.SetActive(false);
		ButtonQuitar13.SetActive(false);
		ButtonComprar13.SetActive(true);
		}
}

	/// <summary>
	/// Rebuilds all slot buttons on every physics step. A change to the ownership or isUsado keys
	/// from anywhere therefore shows up within one step, and any button state set directly by other
	/// methods is brought back in line with the stored flags. Each pass makes between 13 reads (all
	/// unowned) and 39 reads (all owned, none equipped) of PlayerPrefs.
	/// </summary>
	void FixedUpdate(){
		ObjetsLocked();
		}

	/// <summary>
	/// Opens the dialog for slot IntObjet without spending anything. Slots 1–3 cost 500, 4–6 cost
	/// 900, 7–10 cost 1200 and 11–13 cost 1500. AceptarCompra subtracts the same numbers, so both
	/// places must change together. Example: CoinTotal 700 and slot 4 give 700 &lt; 900, so the
	/// Ok-only message appears. The ownership flag is not checked here.
	/// </summary>
	public void ComprarObjeto(int IntObjet)
	{

		// Posted first on every call, even when IntObjet matches no slot; for a value outside 1–13
		// this is the only effect.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		// The slot blocks use separate if statements rather than else if, but only one can match a
		// given IntObjet.
		if(IntObjet == 1)
		{
			// The check uses >=, so a balance equal to the price passes. For example, 500 coins
			// can buy slot 1 and leave 0.
			if(PlayerPrefs.GetInt("CoinTotal")>=500)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					// If Idioma is not 1, 2 or 3, none of these assignments runs and the dialog
					// keeps its previous text.
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					// Shows the Si/No pair and hides Ok, so the prompt offers confirm and cancel
					// choices.
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					// Set only on the passing branch. A failed check leaves ObjID at the slot from
					// any earlier passing check.
					ObjID = 1;
				}
			else
				{
					PanelCompra.SetActive(true);
					// Set before the language check so that an Idioma value outside 1–3 still gets
					// the first message instead of stale text.
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				// Hides Si and No so that only Ok is offered with the not-enough-coins message.
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}

	
		// Slot 2 follows the same flow and the 500 price; each block stores its own number in
		// ObjID.
		if(IntObjet == 2)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=500)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 2;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}
		
		if(IntObjet == 3)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=500)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 3;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}




		if(IntObjet == 4)
		{
			// Slots 4 to 6 use the 900 tier.
			if(PlayerPrefs.GetInt("CoinTotal")>=900)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 4;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}



		if(IntObjet == 5)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=900)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 5;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}



		if(IntObjet == 6)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=900)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 6;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}



		if(IntObjet == 7)
		{
			// Slots 7 to 10 use the 1200 tier.
			if(PlayerPrefs.GetInt("CoinTotal")>=1200)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 7;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}



		if(IntObjet == 8)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=1200)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 8;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}


		if(IntObjet == 9)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=1200)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 9;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}



		if(IntObjet == 10)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=1200)
				{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 10;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
			}
		}

		if(IntObjet == 11)
		{
			// Slots 11 to 13 use the 1500 tier; the logic matches the earlier blocks.
			if(PlayerPrefs.GetInt("CoinTotal")>=1500)
			{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 11;
				}
			else
				{
				PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}


		if(IntObjet == 12)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=1500)
			{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 12;
				}
			else
				{
					PanelCompra.SetActive(true);
					TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}

		if(IntObjet == 13)
		{
			if(PlayerPrefs.GetInt("CoinTotal")>=1500)
			{
					PanelCompra.SetActive(true);
					Text panelCompra = this.TextPanelCompra.GetComponent<Text>();
					if(PlayerPrefs.GetInt("Idioma")==1)
						TextPanelCompra.text = seguroText1;
					else if(PlayerPrefs.GetInt("Idioma")==2)
						TextPanelCompra.text = seguroText2;
					else if(PlayerPrefs.GetInt("Idioma")==3)
						TextPanelCompra.text = seguroText3;
					Si.SetActive(true); No.SetActive(true); Ok.SetActive(false);
					ObjID = 13;
				}
			else
				{
				PanelCompra.SetActive(true);
				TextPanelCompra.text = insuficienteText1;
				if(PlayerPrefs.GetInt("Idioma")==1)
					TextPanelCompra.text = insuficienteText1;
				else if(PlayerPrefs.GetInt("Idioma")==2)
					TextPanelCompra.text = insuficienteText2;
				else if(PlayerPrefs.GetInt("Idioma")==3)
					TextPanelCompra.text = insuficienteText3;
				Si.SetActive(false); No.SetActive(false); Ok.SetActive(true);
				}
		}

	}


	/// <summary>
	/// Charges the price for the slot stored in ObjID and marks that slot owned. It reads CoinTotal
	/// again at this moment and subtracts without repeating the &gt;= check, so it relies on
	/// ComprarObjeto having made that check against the same balance. With ObjID 0 or outside 1–13,
	/// nothing is charged or hidden, but the notification at the end is still posted.
	/// </summary>
	public void AceptarCompra()
	{
		// Posted before any branch, so it fires on every call, including calls where no slot
		// matches.
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		if(ObjID == 1)
		{
			// Hides the dialog before the PlayerPrefs writes; the order has no effect on the
			// stored values.
			PanelCompra.SetActive(false);

			// Example: CoinTotal 820 for slot 1 gives 820 - 500 = 320, which is stored back on the
			// next line.
			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-500;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			// Once this flag is 1, ObjetsLocked hides Comprar1 and Precio1 on every later pass.
			PlayerPrefs.SetInt("Objet1Comprado",1);

			// Refreshes the buttons at once instead of waiting for the next FixedUpdate. The newly
			// owned slot shows Usar or Quitar according to its isUsado flag.
			ObjetsLocked();

		}

		if(ObjID == 2)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-500;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet2Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 3)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-500;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet3Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 4)
		{
			PanelCompra.SetActive(false);

			// 900 must match the slot 4–6 check in ComprarObjeto.
			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-900;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet4Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 5)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-900;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet5Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 6)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-900;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet6Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 7)
		{
			PanelCompra.SetActive(false);

			// 1200 must match the slot 7–10 check in ComprarObjeto.
			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1200;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet7Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 8)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1200;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet8Comprado",1);

			ObjetsLocked();

		}

		if(ObjID == 9)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1200;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet9Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 10)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1200;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet10Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 11)
		{
			PanelCompra.SetActive(false);

			// 1500 must match the slot 11–13 check in ComprarObjeto.
			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1500;
	
			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet11Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 12)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1500;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet12Comprado",1);

			ObjetsLocked();

		}


		if(ObjID == 13)
		{
			PanelCompra.SetActive(false);

			CoinsTot = (PlayerPrefs.GetInt("CoinTotal"))-1500;

			PlayerPrefs.SetInt("CoinTotal",CoinsTot);
			PlayerPrefs.SetInt("Objet13Comprado",1);

			ObjetsLocked();

		}

		// Posted once the price is taken, so the coin labels show the new balance.
		NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");
	}

	/// <summary>
	/// Equips slot usar. SelectedObjetN rewrites all thirteen isUsado flags, and then this slot's
	/// Usar and Quitar are flipped directly so the change shows at once; other slots' buttons catch
	/// up on the next ObjetsLocked pass. Ownership is not checked here. Values outside 1–13 only
	/// post ButtonPress2.
	/// </summary>
	public void UsarSombrero1(int usar)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		// The else-if chain handles at most one slot per call.
		if (usar == 1) {
			SelectedObjet1 ();
			ButtonUsar1.SetActive (false);
			ButtonQuitar1.SetActive (true);
			// Posted after the PlayerPrefs writes, so the new equipped state is already stored
			// when ComprobarObjets goes out.
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 2) {
			SelectedObjet2 ();
			ButtonUsar2.SetActive (false);
			ButtonQuitar2.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 3) {
			SelectedObjet3 ();
			ButtonUsar3.SetActive (false);
			ButtonQuitar3.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 4) {
			SelectedObjet4 ();
			ButtonUsar4.SetActive (false);
			ButtonQuitar4.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 5) {
			SelectedObjet5 ();
			ButtonUsar5.SetActive (false);
			ButtonQuitar5.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 6) {
			SelectedObjet6 ();
			ButtonUsar6.SetActive (false);
			ButtonQuitar6.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 7) {
			SelectedObjet7 ();
			ButtonUsar7.SetActive (false);
			ButtonQuitar7.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 8) {
			SelectedObjet8 ();
			ButtonUsar8.SetActive (false);
			ButtonQuitar8.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 9) {
			SelectedObjet9 ();
			ButtonUsar9.SetActive (false);
			ButtonQuitar9.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 10) {
			SelectedObjet10 ();
			ButtonUsar10.SetActive (false);
			ButtonQuitar10.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 11) {
			SelectedObjet11 ();
			ButtonUsar11.SetActive (false);
			ButtonQuitar11.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 12) {
			SelectedObjet12 ();
			ButtonUsar12.SetActive (false);
			ButtonQuitar12.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (usar == 13) {
			SelectedObjet13 ();
			ButtonUsar13.SetActive (false);
			ButtonQuitar13.SetActive (true);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		}
	}

	/// <summary>
	/// Unequips slot quitar. DiselectedObjetN clears that slot's flag and sets selectedObjet1 to 0,
	/// and then Usar is shown and Quitar hidden right away. Other slots are not touched, so if this
	/// was the only equipped slot, none is equipped afterwards.
	/// </summary>
	public void QuitarSombrero1(int quitar)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");

		// Same dispatch as UsarSombrero1, with each branch undoing the matching equip.
		if (quitar == 1) {
			DiselectedObjet1 ();
			ButtonUsar1.SetActive (true);
			ButtonQuitar1.SetActive (false);
			// Like the equip path, this notification follows the PlayerPrefs writes.
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 2) {
			DiselectedObjet2 ();
			ButtonUsar2.SetActive (true);
			ButtonQuitar2.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 3) {
			DiselectedObjet3 ();
			ButtonUsar3.SetActive (true);
			ButtonQuitar3.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 4) {
			DiselectedObjet4 ();
			ButtonUsar4.SetActive (true);
			ButtonQuitar4.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 5) {
			DiselectedObjet5 ();
			ButtonUsar5.SetActive (true);
			ButtonQuitar5.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 6) {
			DiselectedObjet6 ();
			ButtonUsar6.SetActive (true);
			ButtonQuitar6.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 7) {
			DiselectedObjet7 ();
			ButtonUsar7.SetActive (true);
			ButtonQuitar7.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 8) {
			DiselectedObjet8 ();
			ButtonUsar8.SetActive (true);
			ButtonQuitar8.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 9) {
			DiselectedObjet9 ();
			ButtonUsar9.SetActive (true);
			ButtonQuitar9.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 10) {
			DiselectedObjet10 ();
			ButtonUsar10.SetActive (true);
			ButtonQuitar10.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 11) {
			DiselectedObjet11 ();
			ButtonUsar11.SetActive (true);
			ButtonQuitar11.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 12) {
			DiselectedObjet12 ();
			ButtonUsar12.SetActive (true);
			ButtonQuitar12.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		} 
		else if (quitar == 13) {
			DiselectedObjet13 ();
			ButtonUsar13.SetActive (true);
			ButtonQuitar13.SetActive (false);
			NotificationCenter.DefaultCenter().PostNotification(this, "ComprobarObjets");
		}
	}



	/// <summary>
	/// Makes slot 1 the only equipped slot: its isUsado flag becomes 1 and the other twelve become
	/// 0, so at most one flag stays set. The isUsado keys written here must match the ones
	/// ObjetsLocked reads.
	/// </summary>
	void SelectedObjet1()
		{
		selectedObjet=1;
		// The key name contains 1, but it holds whichever slot was chosen last, here 1. Every
		// Selected and Diselected method shares this key.
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",1);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	/// <summary>
	/// Same layout as SelectedObjet1, with slot 2 as the one flag set to 1. Adding a slot means
	/// adding its isUsado line to every one of these thirteen methods.
	/// </summary>
	void SelectedObjet2()
	{
		selectedObjet=2;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",1);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet3()
	{
		selectedObjet=3;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",1);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet4()
	{
		selectedObjet=4;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",1);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet5()
	{
		selectedObjet=5;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",1);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}
	void SelectedObjet6()
	{
		selectedObjet=6;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",1);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet7()
	{
		selectedObjet=7;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",1);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet8()
	{
		selectedObjet=8;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",1);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet9()
	{
		selectedObjet=9;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",1);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet10()
	{
		selectedObjet=10;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",1);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}
	void SelectedObjet11()
	{
		selectedObjet=11;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",1);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	void SelectedObjet12()
	{
		selectedObjet=12;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",1);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	/// <summary>
	/// Last of the thirteen equip methods; slot 13 ends with its flag at 1 and every other flag at
	/// 0.
	/// </summary>
	void SelectedObjet13()
	{
		selectedObjet=13;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
		PlayerPrefs.SetInt("isUsado2",0);
		PlayerPrefs.SetInt("isUsado3",0);
		PlayerPrefs.SetInt("isUsado4",0);
		PlayerPrefs.SetInt("isUsado5",0);
		PlayerPrefs.SetInt("isUsado6",0);
		PlayerPrefs.SetInt("isUsado7",0);
		PlayerPrefs.SetInt("isUsado8",0);
		PlayerPrefs.SetInt("isUsado9",0);
		PlayerPrefs.SetInt("isUsado10",0);
		PlayerPrefs.SetInt("isUsado11",0);
		PlayerPrefs.SetInt("isUsado12",0);
		PlayerPrefs.SetInt("isUsado13",1);
	}

	/// <summary>
	/// Clears slot 1's flag and writes 0 to selectedObjet1 whatever slot that key held before. The
	/// other twelve isUsado flags are left as they are.
	/// </summary>
	void DiselectedObjet1()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado1",0);
	}

	/// <summary>
	/// Each Diselected method writes 0 to the shared key, so unequipping any slot resets it, even a
	/// slot other than the one last stored there.
	/// </summary>
	void DiselectedObjet2()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado2",0);
	}

	void DiselectedObjet3()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado3",0);
	}

	void DiselectedObjet4()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado4",0);
	}

	void DiselectedObjet5()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado5",0);
	}

	void DiselectedObjet6()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado6",0);
	}
	void DiselectedObjet7()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado7",0);
	}

	void DiselectedObjet8()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado8",0);
	}
	void DiselectedObjet9()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado9",0);
	}

	void DiselectedObjet10()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado10",0);
	}
	void DiselectedObjet11()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado11",0);
	}

	void DiselectedObjet12()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado12",0);
	}
	/// <summary>
	/// Last unequip method; it changes only isUsado13 and the shared selection key.
	/// </summary>
	void DiselectedObjet13()
	{
		selectedObjet=0;
		PlayerPrefs.SetInt("selectedObjet1",selectedObjet);
		PlayerPrefs.SetInt("isUsado13",0);
	}

	/// <summary>
	/// Closes the dialog after the notification. It changes no coins, ownership or ObjID, so it
	/// works as a plain dismiss for either dialog state.
	/// </summary>
	public void EstaBien()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		PanelCompra.SetActive(false);
	}
}
