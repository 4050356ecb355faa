/*
 * Drives the settings panel and its outside links. The toggles set the animator's "isSettings"
 * flag, and the link buttons open external pages, each after posting a sound notification.
 */
using UnityEngine;

public class PanelSettings : MonoBehaviour {

	public Animator MisionesPanel;

	void Start()
	{

	}

	public void EnableSettingsPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		MisionesPanel.SetBool("isSettings", true);
	}
	public void DisableSettingsPanel()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		MisionesPanel.SetBool("isSettings", false);
	}
	/// <summary>
	/// These use "ButtonPress2", a different sound event from the panel toggles.
	/// </summary>
	public void MasJuegos()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	public void Creditos()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		Application.OpenURL("http://studio.example/index.html");
	}
	public void FBPage()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		Application.OpenURL("https://www.facebook.com/ExampleStudioGame/");
	}
	public void TWPage()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2");
		Application.OpenURL("https://twitter.com/ExampleStudio");
	}
}
