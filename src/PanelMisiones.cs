/*
 * Opens and closes the missions panel by setting the animator's "isMision" flag, posting a button
 * sound first.
 */
using UnityEngine;

public class PanelMisiones : MonoBehaviour {

	public Animator MisionesPanel;

	public void EnableMisionesPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		MisionesPanel.SetBool("isMision", true);
	}
	public void DisableMisionesPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		MisionesPanel.SetBool("isMision", false);
	}
}
