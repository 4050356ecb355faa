/*
 * Switches the shop between category lists, keeping one MisionButton active and pointing the
 * scroll view at that button's list. Start hides every list tagged "PoderesList" and then clicks
 * the "Mejoras1" button. ChangeCategory posts "ButtonPress2" and clicks the new button and then
 * the old one.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Manage the shop category window
/// </summary>
public class TiendaSystem : MonoBehaviour
{
	private MisionButton activeButton;
	public ScrollRect scrollRect;
	
	//-----------------------------------
	// Monobehaviour Methods
	//-----------------------------------
	private void Start()
	{
		activeButton = GameObject.Find("Mejoras1").GetComponent<MisionButton>();
		
		foreach(GameObject categoryList in GameObject.FindGameObjectsWithTag("PoderesList"))
		{
			categoryList.SetActive(false);
		}
		
		activeButton.Click();
	}
	
	private void Update()
	{
	
	}
	
	
	//-----------------------------------
	// Public Methods
	//-----------------------------------
	public void ChangeCategory(GameObject button)
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress2"); 
		MisionButton currentButton = button.GetComponent<MisionButton>();
		// The scroll view is moved to the chosen list before either button is clicked.
		scrollRect.content = currentButton.misionList.GetComponent<RectTransform>();
		currentButton.Click();
		// If the chosen button is already active, Click runs on it twice.
		activeButton.Click();
		activeButton = currentButton;
	}
}
