/*
 * Shop panel that sells hearts for 200 coins each. ChangeNum turns the typed amount into a price.
 * AceptarCompra checks the "CoinTotal" PlayerPrefs balance, moves the coins into "VidasTotal",
 * posts "ActualizarVidasMonedas" and closes the panel.
 */
using UnityEngine.UI;
using UnityEngine;

public class CompraCorazones : MonoBehaviour
{
    public GameObject PanelCorazones;

    public Text MonedasTotal;

    public Text Total;

    private int totalOper;

    public InputField InputCor;

    private int cant;

    public GameObject NoAlcanza;

    void Start()
    {
        PanelCorazones.SetActive(false);
        MonedasTotal.text = PlayerPrefs.GetInt("CoinTotal").ToString();
        Total.text = "0";
        NoAlcanza.SetActive(false);
    }

    public void AceptarCompra()
    {
        if (InputCor.text != string.Empty)
        {
            // The check uses the price shown in Total, which ChangeNum keeps equal to totalOper;
            // int.Parse throws a FormatException on non-integer text.
            if (PlayerPrefs.GetInt("CoinTotal") < (int.Parse(Total.text)))
            {
                NoAlcanza.SetActive(true);
            }
            else
            {
                NoAlcanza.SetActive(false);
                int CoinTotal = PlayerPrefs.GetInt("CoinTotal") - totalOper;
                PlayerPrefs.SetInt("CoinTotal", CoinTotal);

                int VidasTotal = PlayerPrefs.GetInt("VidasTotal") + int.Parse(InputCor.text);
                PlayerPrefs.SetInt("VidasTotal", VidasTotal);

                InputCor.text = "0";
                NotificationCenter.DefaultCenter().PostNotification(this, "ActualizarVidasMonedas");

                MonedasTotal.text = PlayerPrefs.GetInt("CoinTotal").ToString();

                DisablePanel();
            }
        }
    }

    public void ChangeNum()
    {
        // Empty input leaves the previous count and total unchanged.
        if (InputCor.text != string.Empty)
        {
            cant = int.Parse(InputCor.text);
            // For example, input "3" gives 3 × 200 = 600 shown in Total.
            totalOper = 200 * cant;
            Total.text = totalOper.ToString();
        }
    }

    public void EnablePanel()
    {
        PanelCorazones.SetActive(true);
    }

    public void DisablePanel()
    {
        PanelCorazones.SetActive(false);
    }

}
