using UnityEngine;

/// <summary>
/// Sits on the "Main Camera". tilePos is the level's current tile, above which a crate comes back.
/// </summary>
public class levelCreator : MonoBehaviour {

	public GameObject tilePos;
}
