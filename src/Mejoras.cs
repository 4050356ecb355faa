/*
 * Runs a shop screen where four power-ups are each bought through levels 0 to 4, with levels and
 * the coin balance kept in PlayerPrefs. CheckUnlock turns each saved level into the lit
 * indicators, the next price, a description in the chosen language and a timeLeft value. Buying
 * takes two steps. Mejora(int) checks the balance and opens a panel, either asking for
 * confirmation (Si/No) or saying funds are short (Ok). AceptarMejora then raises the level that
 * Mejora stored in PerID, subtracts the price and runs CheckUnlock again. Other scripts are told
 * about changes through NotificationCenter posts.
 */
using UnityEngine;
using UnityEngine.UI;


public class Mejoras : MonoBehaviour {


	//niveles de los cuatro powers ups&de los 4 tipos mejoras (de 1 a 5)
	public int Mejora1; 
	public int Mejora2;
	public int Mejora3;
	public int Mejora4;

	//Indicadores de PowersUp 1
	public GameObject ANivel1;
	public GameObject ANivel2;
	public GameObject ANivel3;
	public GameObject ANivel4;
	//Precio PowersUp 1
	public Text Precio1;
	//Boton para subir de nivel PowersUp 1
	public GameObject ButtonPlus1;
	/// <summary>
	/// Price of the next level, set by CheckUnlock to 250, 500, 750 or 1000 for levels 0 to 3. It
	/// is not reassigned at level 4, so it keeps the last value set.
	/// </summary>
	int PrecioMejora1;

	//Indicadores de PowersUp 2
	public GameObject BNivel1;
	public GameObject BNivel2;
	public GameObject BNivel3;
	public GameObject BNivel4;
	//Precio PowersUp 2
	public Text Precio2;
	//Boton para subir de nivel PowersUp 2
	public GameObject ButtonPlus2;
	int PrecioMejora2;
	
	//Indicadores de PowersUp 3
	public GameObject CNivel1;
	public GameObject CNivel2;
	public GameObject CNivel3;
	public GameObject CNivel4;
	//Precio PowersUp 3
	public Text Precio3;
	//Boton para subir de nivel PowersUp 3
	public GameObject ButtonPlus3;
	int PrecioMejora3;

	//Indicadores de PowersUp 4
	public GameObject DNivel1;
	public GameObject DNivel2;
	public GameObject DNivel3;
	public GameObject DNivel4;
	//Precio PowersUp 4
	public Text Precio4;
	//Boton para subir de nivel PowersUp 4
	public GameObject ButtonPlus4;
	int PrecioMejora4;
	/// <summary>
	/// Which power-up (1 to 4) the confirmation panel was opened for. Only the affordable branch of
	/// Mejora sets it, and AceptarMejora reads it. It starts at 0, which matches no branch in
	/// AceptarMejora.
	/// </summary>
	int PerID;
	
	
	//textos monedas Total
	public Text CoinsTotal;
	
	/// <summary>
	/// Holds the balance after a purchase, only long enough to write it back to CoinTotal.
	/// </summary>
	int CoinsTot;
	
	/// <summary>
	/// The shared purchase dialog, found by name in Awake and reused for both the confirm and the
	/// not-enough-coins messages.
	/// </summary>
	GameObject PanelCompra;
	public Text TextPanelCompra;
	/// <summary>
	/// Si and No appear together for a confirmation. Ok appears alone when the balance is too low.
	/// Mejora always sets all three, so no earlier state carries over.
	/// </summary>
	public GameObject Si;
	public GameObject No;
	public GameObject Ok;

	/// <summary>
	/// Description of what the next level of each power-up adds. At maximum level it is set to
	/// empty.
	/// </summary>
	public Text TextInfo;
	public Text TextInfo2;
	public Text TextInfo3;
	public Text TextInfo4;
	
	/// <summary>
	/// Texts for Idioma 1, 2 and 3. The three insuficiente texts below are chosen the same way.
	/// </summary>
	string seguroText1 = "¿Seguro que quieres comprar esta mejora?";
	string seguroText2 = "Do you really want to buy this improvement";
	string seguroText3 = "Voulez-vous vraiment acheter cet amélioration";
	 
	string insuficienteText1 = "No tienes suficiente dinero para comprar esta mejora";
	string insuficienteText2 = "You don't have enough money to buy this improvement";
	string insuficienteText3 = "Vous n'avez pas assez d'argent pour acheter cet amélioration";


	/// <summary>
	/// Registers for the ChecarIdiomas notification first, loads the four levels, draws the shop,
	/// and only then finds and hides the panel.
	/// </summary>
	void Awake() {  
		NotificationCenter.DefaultCenter().AddObserver(this, "ChecarIdiomas");
		
		Mejora1 = PlayerPrefs.GetInt("Mejora1");
		Mejora2 = PlayerPrefs.GetInt("Mejora2");
		Mejora3 = PlayerPrefs.GetInt("Mejora3");
		Mejora4 = PlayerPrefs.GetInt("Mejora4");
		CheckUnlock();
		// GameObject.Find returns only active objects, so PanelCompra2 must be active in the scene
		// when Awake runs. It is hidden right after being found so the shop opens without the
		// dialog.
		PanelCompra = GameObject.Find("PanelCompra2");
		PanelCompra.SetActive(false);
		

	}

	/// <summary>
	/// Handler for the ChecarIdiomas notification. It redraws everything so that the descriptions
	/// switch to the newly chosen language; the coin label and timeLeft keys are refreshed as a
	/// side effect.
	/// </summary>
	void ChecarIdiomas() {
		CheckUnlock();
	}

	/// <summary>
	/// Example for the first power-up at saved level 2: two indicators lit, price 750, timeLeft set
	/// to 14 and the text "14 to 16 seconds". This method can run any number of times, because it
	/// rebuilds all state from PlayerPrefs on each call.
	/// </summary>
	void CheckUnlock(){
		// The coin label comes from PlayerPrefs, not from CoinsTot, so it also reflects changes
		// made by other scripts.
		CoinsTotal.text = PlayerPrefs.GetInt("CoinTotal").ToString();
		// There is no default case, so a saved level outside 0 to 4 leaves this power-up's
		// indicators, price and text as they were.
		switch(PlayerPrefs.GetInt("Mejora1")){
		case 0:
			ANivel1.SetActive(false);
			ANivel2.SetActive(false);
			ANivel3.SetActive(false);
			ANivel4.SetActive(false);
			Precio1.text= "250";
			PrecioMejora1= 250;
			// The timeLeft key is rewritten on every redraw as 10 + 2 × level seconds, giving 10,
			// 12, 14, 16 and 18, and the ChecarTimes notification at the end of this method
			// follows these writes.
			PlayerPrefs.SetInt ("timeLeft", 10);
			// An Idioma value other than 1, 2 or 3 matches no branch here, so TextInfo keeps
			// whatever text it already had.
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo.text = "Aumenta de 10 a 12 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo.text = "Increases from 10 to 12 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo.text = "Augmente de 10 à 12 secondes";
			}
			break;
		case 1:
			ANivel1.SetActive(true);
			ANivel2.SetActive(false);
			ANivel3.SetActive(false);
			ANivel4.SetActive(false);
			Precio1.text= "500";
			PrecioMejora1=500;
			PlayerPrefs.SetInt ("timeLeft", 12); 
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo.text = "Aumenta de 12 a 14 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo.text = "Increases from 12 to 14 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo.text = "Augmente de 12 à 14 secondes";
			}
			break;
		case 2:
			ANivel1.SetActive(true);
			ANivel2.SetActive(true);
			ANivel3.SetActive(false);
			ANivel4.SetActive(false);
			Precio1.text= "750";
			PrecioMejora1=750;
			PlayerPrefs.SetInt ("timeLeft", 14);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo.text = "Aumenta de 14 a 16 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo.text = "Increases from 14 to 16 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo.text = "Augmente de 14 à 16 secondes";
			}
			break;
		case 3:
			ANivel1.SetActive(true);
			ANivel2.SetActive(true);
			ANivel3.SetActive(true);
			ANivel4.SetActive(false);
			Precio1.text= "1000";
			PrecioMejora1=1000;
			PlayerPrefs.SetInt ("timeLeft", 16);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo.text = "Aumenta de 16 a 18 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo.text = "Increases from 16 to 18 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo.text = "Augmente de 16 à 18 secondes";
			}
			break;
		// At maximum level the price label is a single space and the plus button is hidden, so
		// Mejora(1) can no longer be reached from that button.
		case 4:
			ANivel1.SetActive(true);
			ANivel2.SetActive(true);
			ANivel3.SetActive(true);
			ANivel4.SetActive(true);
			Precio1.text= " ";
			ButtonPlus1.SetActive(false);
			PlayerPrefs.SetInt ("timeLeft", 18);
			TextInfo.text = string.Empty;
			break;
		}
		
		
		// The second power-up follows the same table, written to the timeLeft2 key and to the B
		// indicators.
		switch(PlayerPrefs.GetInt("Mejora2")){
		case 0:
			BNivel1.SetActive(false);
			BNivel2.SetActive(false);
			BNivel3.SetActive(false);
			BNivel4.SetActive(false);
			Precio2.text= "250";
			PrecioMejora2= 250;
			PlayerPrefs.SetInt ("timeLeft2", 10);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo2.text = "Aumenta de 10 a 12 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo2.text = "Increases from 10 to 12 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo2.text = "Augmente de 10 à 12 secondes";
			}
			break;
		case 1:
			BNivel1.SetActive(true);
			BNivel2.SetActive(false);
			BNivel3.SetActive(false);
			BNivel4.SetActive(false);
			Precio2.text= "500";
			PrecioMejora2= 500;
			PlayerPrefs.SetInt ("timeLeft2", 12); 
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo2.text = "Aumenta de 12 a 14 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo2.text = "Increases from 12 to 14 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo2.text = "Augmente de 12 à 14 secondes";
			}
			break;
		case 2:
			BNivel1.SetActive(true);
			BNivel2.SetActive(true);
			BNivel3.SetActive(false);
			BNivel4.SetActive(false);
			Precio2.text= "750";
			PrecioMejora2=750;
			PlayerPrefs.SetInt ("timeLeft2", 14);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo2.text = "Aumenta de 14 a 16 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo2.text = "Increases from 14 to 16 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo2.text = "Augmente de 14 à 16 secondes";
			}
			break;
		case 3:
			BNivel1.SetActive(true);
			BNivel2.SetActive(true);
			BNivel3.SetActive(true);
			BNivel4.SetActive(false);
			Precio2.text= "1000";
			PrecioMejora2=1000;
			PlayerPrefs.SetInt ("timeLeft2", 16);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo2.text = "Aumenta de 16 a 18 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo2.text = "Increases from 16 to 18 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo2.text = "Augmente de 16 à 18 secondes";
			}
			break;
		case 4:
			BNivel1.SetActive(true);
			BNivel2.SetActive(true);
			BNivel3.SetActive(true);
			BNivel4.SetActive(true);
			Precio2.text= " ";
			ButtonPlus2.SetActive(false);
			PlayerPrefs.SetInt ("timeLeft2", 18);
			TextInfo2.text = string.Empty;
			break;
		}
		
		
		// The third power-up follows the same table, using the timeLeft3 key.
		switch(PlayerPrefs.GetInt("Mejora3")){
		case 0:
			CNivel1.SetActive(false);
			CNivel2.SetActive(false);
			CNivel3.SetActive(false);
			CNivel4.SetActive(false);
			Precio3.text= "250";
			PrecioMejora3= 250;
			PlayerPrefs.SetInt ("timeLeft3", 10);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo3.text = "Aumenta de 10 a 12 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo3.text = "Increases from 10 to 12 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo3.text = "Augmente de 10 à 12 secondes";
			}
			break;
		case 1:
			CNivel1.SetActive(true);
			CNivel2.SetActive(false);
			CNivel3.SetActive(false);
			CNivel4.SetActive(false);
			Precio3.text= "500";
			PrecioMejora3= 500;
			PlayerPrefs.SetInt ("timeLeft3", 12); 
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo3.text = "Aumenta de 12 a 14 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo3.text = "Increases from 12 to 14 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo3.text = "Augmente de 12 à 14 secondes";
			}
			break;
		case 2:
			CNivel1.SetActive(true);
			CNivel2.SetActive(true);
			CNivel3.SetActive(false);
			CNivel4.SetActive(false);
			Precio3.text= "750";
			PrecioMejora3=750;
			PlayerPrefs.SetInt ("timeLeft3", 14);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo3.text = "Aumenta de 14 a 16 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo3.text = "Increases from 14 to 16 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo3.text = "Augmente de 14 à 16 secondes";
			}
			break;
		case 3:
			CNivel1.SetActive(true);
			CNivel2.SetActive(true);
			CNivel3.SetActive(true);
			CNivel4.SetActive(false);
			Precio3.text= "1000";
			PrecioMejora3=1000;
			PlayerPrefs.SetInt ("timeLeft3", 16);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo3.text = "Aumenta de 16 a 18 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo3.text = "Increases from 16 to 18 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo3.text = "Augmente de 16 à 18 secondes";
			}
			break;
		case 4:
			CNivel1.SetActive(true);
			CNivel2.SetActive(true);
			CNivel3.SetActive(true);
			CNivel4.SetActive(true);
			Precio3.text= " ";
			ButtonPlus3.SetActive(false);
			PlayerPrefs.SetInt ("timeLeft3", 18);
			TextInfo3.text = string.Empty;
			break;
		}
		
		
		// The fourth power-up follows the same table, using the timeLeft4 key.
		switch(PlayerPrefs.GetInt("Mejora4")){
		case 0:
			DNivel1.SetActive(false);
			DNivel2.SetActive(false);
			DNivel3.SetActive(false);
			DNivel4.SetActive(false);
			Precio4.text= "250";
			PrecioMejora4= 250;
			PlayerPrefs.SetInt ("timeLeft4", 10);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo4.text = "Aumenta de 10 a 12 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo4.text = "Increases from 10 to 12 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo4.text = "Augmente de 10 à 12 secondes";
			}
			break;
		case 1:
			DNivel1.SetActive(true);
			DNivel2.SetActive(false);
			DNivel3.SetActive(false);
			DNivel4.SetActive(false);
			Precio4.text= "500";
			PrecioMejora4= 500;
			PlayerPrefs.SetInt ("timeLeft4", 12); 
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo4.text = "Aumenta de 12 a 14 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo4.text = "Increases from 12 to 14 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo4.text = "Augmente de 12 à 14 secondes";
			}
			break;
		case 2:
			DNivel1.SetActive(true);
			DNivel2.SetActive(true);
			DNivel3.SetActive(false);
			DNivel4.SetActive(false);
			Precio4.text= "750";
			PrecioMejora4=750;
			PlayerPrefs.SetInt ("timeLeft4", 14);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo4.text = "Aumenta de 14 a 16 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo4.text = "Increases from 14 to 16 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo4.text = "Augmente de 14 à 16 secondes";
			}
			break;
		case 3:
			DNivel1.SetActive(true);
			DNivel2.SetActive(true);
			DNivel3.SetActive(true);
			DNivel4.SetActive(false);
			Precio4.text= "1000";
			PrecioMejora4=1000;
			PlayerPrefs.SetInt ("timeLeft4", 16);
			if (PlayerPrefs.GetInt("Idioma") == 1) {
				TextInfo4.text = "Aumenta de 16 a 18 segundos";
			} else if (PlayerPrefs.GetInt("Idioma") == 2) {
				TextInfo4.text = "Increases from 16 to 18 seconds";
			} else if (PlayerPrefs.GetInt("Idioma") == 3) {
				TextInfo4.text = "Augmente de 16 à 18 secondes";
			}
			break;
		case 4:
			DNivel1.SetActive(true);
			DNivel2.SetActive(true);
			DNivel3.SetActive(true);
			DNivel4.SetActive(true);
			Precio4.text= " ";
			ButtonPlus4.SetActive(false);
			PlayerPrefs.SetInt ("timeLeft4", 18);
			TextInfo4.text = string.Empty;
			break;
		}

		// Posted after all four timeLeft keys are written, so anything handling ChecarTimes reads
		// the updated values.
		NotificationCenter.DefaultCenter().PostNotification(this, "ChecarTimes");
	}

	/// <summary>
	/// Second step of a purchase, run after Mejora has opened the confirmation panel. Example: with
	/// 1000 coins and PerID 1 at level 2, the level becomes 3, the balance becomes 1000 − 750 =
	/// 250, and CheckUnlock then shows a price of 1000.
	/// </summary>
	public void AceptarMejora(){
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		// Reported on every call, before PerID is checked, so this mission progresses even when no
		// branch below runs.
		MisionSystem.Instance.EarnMision("Me gustan las Mejoras");
		if(PerID ==1){
			// The level is saved before CheckUnlock runs, because CheckUnlock reads the level from
			// PlayerPrefs.
			Mejora1++;
			PlayerPrefs.SetInt ("Mejora1",Mejora1);
			PanelCompra.SetActive(false);
			// The subtraction uses the price that CheckUnlock set for the old level. It is taken
			// from the saved balance, not from the label.
			CoinsTot= PlayerPrefs.GetInt ("CoinTotal")-PrecioMejora1;
			PlayerPrefs.SetInt ("CoinTotal",CoinsTot);
			CheckUnlock();
			// ChecarTimes is posted a second time here, after the one at the end of CheckUnlock.
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarTimes");
			MisionSystem.Instance.EarnMision("Loco por el JetPack");
		}
		else if(PerID==2){
			Mejora2++;
			PlayerPrefs.SetInt ("Mejora2",Mejora2);
			PanelCompra.SetActive(false);
			CoinsTot= PlayerPrefs.GetInt ("CoinTotal")-PrecioMejora2;
			PlayerPrefs.SetInt ("CoinTotal",CoinsTot);
			CheckUnlock();
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarTimes");
			MisionSystem.Instance.EarnMision("Loco por el Box");
		}
		else if(PerID==3){
			Mejora3++;
			PlayerPrefs.SetInt ("Mejora3",Mejora3);
			PanelCompra.SetActive(false);
			CoinsTot= PlayerPrefs.GetInt ("CoinTotal")-PrecioMejora3;
			PlayerPrefs.SetInt ("CoinTotal",CoinsTot);
			CheckUnlock();
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarTimes");
			MisionSystem.Instance.EarnMision("Loco por el Iman");
		}
		else if(PerID==4){
			Mejora4++;
			PlayerPrefs.SetInt ("Mejora4",Mejora4);
			PanelCompra.SetActive(false);
			CoinsTot= PlayerPrefs.GetInt ("CoinTotal")-PrecioMejora4;
			PlayerPrefs.SetInt ("CoinTotal",CoinsTot);
			CheckUnlock();
			NotificationCenter.DefaultCenter().PostNotification(this, "ChecarTimes");
			MisionSystem.Instance.EarnMision("Loco por el Taco");
		}
		// Posted once the price is taken, so the coin labels show the new balance.
		NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");
	}
	
	/// <summary>
	/// Closes the dialog without changing levels or coins. PerID keeps its value.
	/// </summary>
	public void EstaBien(){
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		PanelCompra.SetActive(false);
	}
	
	/// <summary>
	/// First step of a purchase. It compares the saved coin total with the price from the last
	/// CheckUnlock, then opens either a confirmation or a not-enough-coins message. No coins are
	/// spent here.
	/// </summary>
	public void Mejora(int TipoMejora){
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		switch(TipoMejora){
		case 1:
			if (PlayerPrefs.GetInt("CoinTotal") >= PrecioMejora1) {
				PanelCompra.SetActive(true);
				TextPanelCompra.GetComponent<Text>();
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				
				
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				// Records which power-up to raise, so that AceptarMejora can act on it later.
				PerID = 1;
				
			} else {
				PanelCompra.SetActive(true);
				// The Spanish text is written first, so it stays on screen when Idioma is not 1 to
				// 3. The confirmation branch above has no such default and keeps the panel's
				// previous text in that case.
				TextPanelCompra.text = insuficienteText1;

				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				
				// Only Ok is offered, so the player cannot confirm from this panel. PerID is not
				// updated on this path.
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
				
			}
			break;
		case 2:
			// The remaining cases repeat case 1 with the second to fourth prices and PerID values.
			if (PlayerPrefs.GetInt ("CoinTotal") >= PrecioMejora2) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent<Text> ();
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}

				
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 2;
				
			} else {
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
				
			}
			break;
		case 3:
			if (PlayerPrefs.GetInt ("CoinTotal") >= PrecioMejora3) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent<Text> ();
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 3;
				
			} else {
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
				
			}
			break;
		case 4:
			if (PlayerPrefs.GetInt ("CoinTotal") >= PrecioMejora4) {
				PanelCompra.SetActive (true);
				TextPanelCompra.GetComponent<Text> ();
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = seguroText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = seguroText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = seguroText3;
				}
				
				Si.SetActive (true);
				No.SetActive (true);
				Ok.SetActive (false);
				PerID = 4;
				
			} else {
				PanelCompra.SetActive (true);
				TextPanelCompra.text = insuficienteText1;
				if (PlayerPrefs.GetInt("Idioma") == 1) {
					TextPanelCompra.text = insuficienteText1;
				} else if (PlayerPrefs.GetInt("Idioma") == 2) {
					TextPanelCompra.text = insuficienteText2;
				} else if (PlayerPrefs.GetInt("Idioma") == 3) {
					TextPanelCompra.text = insuficienteText3;
				}
				
				Si.SetActive (false);
				No.SetActive (false);
				Ok.SetActive (true);
				
			}
			break;
		}
		// Writes any pending PlayerPrefs changes to disk after the button press.
		PlayerPrefs.Save();
		
	}
	
}
