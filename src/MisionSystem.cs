/*
 * Builds the mission list when the object wakes. Each mission's row is a copy of misionPrefab
 * under the Monedas or Corazones object, with the mission's name written into the Text of the
 * row's first child. The Mision is stored under that name, so later missions can look up earlier
 * ones as dependencies and EarnMision can find it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The missions' manager. Each mission gets a row, a copy of misionPrefab (an Image with the
/// mission's name in the Text of child 0), in the list of its parent category.
/// </summary>
public class MisionSystem : MonoBehaviour {

	public static MisionSystem Instance;

	public Sprite unlockSprite;
	public GameObject misionPrefab;
	public GameObject Monedas;
	public GameObject Corazones;

	private Dictionary<string, Mision> misiones = new Dictionary<string, Mision>();

	void Awake () {
		// A later MisionSystem that wakes replaces this reference.
		Instance = this;

		CrearMision("Monedas", "Aplastalos Todos", 100, 10);
		CrearMision("Monedas", "Destruyelos Todos", 250, 25);
		CrearMision("Monedas", "Desintegralos Todos", 500, 50);
		CrearMision("Monedas", "Pulverizalos Todos", 1000, 100);
		CrearMision("Corazones", "Me gustan las Mejoras", 1, 0);
		// The mission it depends on must already be created above. Otherwise the lookup throws a
		// KeyNotFoundException.
		CrearMision("Corazones", "Loco por el JetPack", 2, 4).AddDependency(misiones["Me gustan las Mejoras"]);
		CrearMision("Corazones", "Loco por el Box", 2, 4).AddDependency(misiones["Me gustan las Mejoras"]);
		CrearMision("Corazones", "Loco por el Iman", 2, 4).AddDependency(misiones["Me gustan las Mejoras"]);
		CrearMision("Corazones", "Loco por el Taco", 2, 4).AddDependency(misiones["Me gustan las Mejoras"]);
		CrearMision("Monedas", "Me gustan los Sombreros", 100, 0);
		CrearMision("Monedas", "Aficionado a los Sombreros", 250, 5);
		CrearMision("Monedas", "Loco por los Sombreros", 500, 12);
		CrearMision("Corazones", "Rey de los Sombreros", 5, 24);
	}

	Mision CrearMision (string parent, string name, int points, int maxProgression) {
		GameObject fila = Instantiate(misionPrefab);
		// Any parent other than "Monedas" puts the row under Corazones.
		fila.transform.SetParent((parent == "Monedas" ? Monedas : Corazones).transform);
		fila.transform.GetChild(0).GetComponent<Text>().text = name;
		Mision mision = new Mision(parent, name, name, 0, points, 0, fila, maxProgression);
		// A repeated name replaces the stored Mision, but its earlier row stays in the list.
		misiones[name] = mision;
		return mision;
	}

	public void EarnMision (string name) {
		// An unknown name throws a KeyNotFoundException.
		misiones[name].EarnMision();
	}
}
