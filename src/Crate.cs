/*
 * A floating crate bobs up and down within a one-unit band. When an object tagged "Player" touches
 * it, it shows a splash and one of four texts picked by its sprite name, posts a matching
 * notification, and lifts itself 30 units away. Update runs the 1.2-second display timer and, once
 * the crate is out of play, schedules one placeCrate call 20 to 29 seconds later. placeCrate then
 * sets it 5.5 units above the tile held by levelCreator.
 */
using UnityEngine;

public class Crate : MonoBehaviour
{
	private int direction = 1;
	private float maxY;
	private float minY;
	/// <summary>
	/// Stays true while a placeCrate call is pending, so Update, which sees inPlay false every
	/// frame, schedules the respawn only once.
	/// </summary>
	private bool releaseCrate;
	public bool inPlay = true;
	private SpriteRenderer crateRender;
	public GameObject Splash;
	public GameObject Text1;
	public GameObject Text2;
	public GameObject Text3;
	public GameObject Text4;
	private float TimerPower = 1.2f;
	private bool isPower;

	void  Start ()
	{
		Splash.SetActive (false);
		Text1.SetActive (false);
		Text2.SetActive (false);
		Text3.SetActive (false);
		Text4.SetActive (false);
		// The band is one unit centered on the start, so y=2 gives maxY 2.5 and minY 1.5.
		maxY = transform.position.y + .5f;
		minY = maxY - 1f;
		crateRender = transform.GetComponent<SpriteRenderer> ();
	}

	void  Update ()
	{
		if (isPower == true) {
			TimerPower -= Time.deltaTime;
			if (TimerPower <= 0) {
				isPower = false;
				Splash.SetActive (false);
				Text1.SetActive (false);
				Text2.SetActive (false);
				Text3.SetActive (false);
				Text4.SetActive (false);
				TimerPower = 1.2f;
			}
		}


		// The crate moves 0.05 units per frame, and direction flips only after y crosses an edge,
		// so it can overshoot a bound by up to one step.
		transform.position = new Vector2 (transform.position.x, transform.position.y + direction * .05f);

		if (transform.position.y > maxY) {
			direction = -1;
		}

		if (transform.position.y < minY) {
			direction = 1;
		}

		if (!inPlay && !releaseCrate) {
			respawn ();
		}
	}

	void  OnTriggerEnter2D (Collider2D coll)
	{
		if (coll.gameObject.tag == "Player") {
			isPower = true;


			// Any other sprite name shows nothing and posts nothing, but the crate is still lifted
			// below.
			switch (crateRender.sprite.name) {
			case "crates_0":
				Splash.SetActive (true);
				Text1.SetActive (true);
				Text2.SetActive (false);
				Text3.SetActive (false);
				Text4.SetActive (false);
				NotificationCenter.DefaultCenter ().PostNotification (this, "Poder1");


				break;
			case "crates_1":
				Splash.SetActive (true);
				Text1.SetActive (false);
				Text2.SetActive (true);
				Text3.SetActive (false);
				Text4.SetActive (false);
				NotificationCenter.DefaultCenter ().PostNotification (this, "Poder2");


				break;
			case "crates_2":
				Splash.SetActive (true);
				Text1.SetActive (false);
				Text2.SetActive (false);
				Text3.SetActive (true);
				Text4.SetActive (false);
				NotificationCenter.DefaultCenter ().PostNotification (this, "Poder3");


				break;
			case "crates_3":
				Splash.SetActive (true);
				Text1.SetActive (false);
				Text2.SetActive (false);
				Text3.SetActive (false);
				Text4.SetActive (true);
				NotificationCenter.DefaultCenter ().PostNotification (this, "Poder4");


				break;

			}



			// Lifting the crate and its bob band by 30 hides it without disabling it. This keeps
			// Update running, which drives the splash timer and the respawn.
			inPlay = false;
			transform.position = new Vector2 (transform.position.x, transform.position.y + 30);
			maxY += 30;
			minY += 30;
		}
	}

	void  respawn ()
	{
		releaseCrate = true;
		// Integer Random.Range excludes its upper bound, so the delay is 20 to 29 whole seconds.
		Invoke ("placeCrate", Random.Range (20, 30));
	}

	void  placeCrate ()
	{
		inPlay = true;
		releaseCrate = false;
		GameObject tilePos = GameObject.Find ("Main Camera").GetComponent<levelCreator> ().tilePos;
		transform.position = new Vector2 (tilePos.transform.position.x, tilePos.transform.position.y + 5.5f);
		// The new band runs from 0.2 above to 0.8 below the spawn point, lower than the band set
		// in Start.
		maxY = transform.position.y + .2f;
		minY = maxY - 1f;
	}




}
