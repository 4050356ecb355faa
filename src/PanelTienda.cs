/*
 * Opens and closes the shop panel through the animator's "isTienda" flag, posting "ButtonPress"
 * first.
 */
using UnityEngine;

public class PanelTienda : MonoBehaviour {

	public Animator TiendaPanel;
	
	void Start () {
	
	}

	public void EnableTiendaPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		TiendaPanel.SetBool("isTienda", true);
	}
	public void DisableTiendaPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		TiendaPanel.SetBool("isTienda", false);
	}
}
