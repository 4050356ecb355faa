/*
 * Posts "ZBResucitar" when the enemy's weapon touches the player.
 */
using UnityEngine;

public class enemyWeaponScript : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D coll)
	{
		if(coll.gameObject.tag == "Player")
		{

			NotificationCenter.DefaultCenter().PostNotification(this, "ZBResucitar");
		}
    }
}
