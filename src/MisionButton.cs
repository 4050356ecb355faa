/*
 * Toggles a mission list on and off when clicked, and switches the button between its neutral and
 * highlight sprites to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class MisionButton : MonoBehaviour {

	public GameObject misionList;
	public Sprite neutral, highlight;

	private Image image;

	void Awake () 
	{
		image = GetComponent<Image> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Click() {
		// Any sprite other than neutral counts as highlighted, so the next click restores neutral
		// and hides the list.
		if (image.sprite == neutral) 
		{
			image.sprite = highlight;
			misionList.SetActive(true);
		}
		else
		{
			image.sprite = neutral;
			misionList.SetActive(false);
		}

	}
}
