/*
 * One mission whose unlocked flag and progress count are kept in PlayerPrefs, keyed by its name.
 * The constructor loads saved state straight away. EarnMision adds one to progress, but only when
 * every dependency is already unlocked. On reaching maxProgression it unlocks the mission, pays
 * its points, changes its sprite and passes the unlock on to the child mission through
 * MisionSystem.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Mision {

	string parent;
	string name;
	string description;

	bool unlocked;
	int points;
	int spriteIndex;
	int spriteIndex2;

	/// <summary>
	/// The UI object for this mission. Its Image shows the unlock sprite, and its first child's
	/// Text shows progress. It must be set before the constructor runs, because LoadMision uses it.
	/// </summary>
	GameObject misionRef;

	string child;
	/// <summary>
	/// Missions that must all be unlocked before this one counts progress.
	/// </summary>
	List<Mision> dependencies = new List<Mision>();

	int currentProgression;
	int maxProgression;



	public Mision (string parent, string name, string description, int spriteIndex2, int points, int spriteIndex, GameObject misionRef, int maxProgression) {
		this.parent = parent;
		this.name = name;
		this.description = description;
		unlocked = false;
		this.points = points;
		this.spriteIndex = spriteIndex;
		this.spriteIndex2 = spriteIndex2;
		this.misionRef = misionRef;
		this.maxProgression = maxProgression;

		LoadMision ();
	}

	public string Parent {
		get {
			return parent;
		}
		set {
			parent = value;
		}
	}

	public string Name {
		get {
			return name;
		}
		set {
			name = value;
		}
	}

	public string Description {
		get {
			return description;
		}
		set {
			description = value;
		}
	}

	public bool Unlocked {
		get {
			return unlocked;
		}
		set {
			unlocked = value;
		}
	}

	public int Points {
		get {
			return points;
		}
		set {
			points = value;
		}
	}

	public int SpriteIndex {
		get {
			return spriteIndex;
		}
		set {
			spriteIndex = value;
		}
	}

	public int SpriteIndex2 {
		get {
			return spriteIndex2;
		}
		set {
			spriteIndex2 = value;
		}
	}

	public GameObject MisionRef {
		get {
			return misionRef;
		}
		set {
			misionRef = value;
		}
	}

	public string Child {
		get {
			return child;
		}
		set {
			child = value;
		}
	}

	public void AddDependency(Mision dependency) {
		dependencies.Add (dependency);
	}


	void Start () {

	}

	/// <summary>
	/// Because of the &amp;&amp; short-circuit, CheckProgress, and with it the progress increment,
	/// only runs once every dependency is unlocked. Example with maxProgression 3: the third
	/// qualifying call reaches 3/3 and unlocks the mission.
	/// </summary>
	public bool EarnMision() {
		currentProgression = PlayerPrefs.GetInt("Progression" + Name);

		if (!unlocked) {
			if (!dependencies.Exists (x => x.unlocked==false) && CheckProgress()) {
				misionRef.GetComponent<Image>().sprite = MisionSystem.Instance.unlockSprite; // Change image to unlocked
				SaveMision (true);
				// Passes the unlock on to the named child mission, which then runs its own checks.
				if (child != null)
					MisionSystem.Instance.EarnMision(child);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Awards points only on unlock, and only for the Monedas or Corazones parents; any other
	/// parent gets nothing. Progress and the flag are saved on every call.
	/// </summary>
	public void SaveMision(bool value) {
		unlocked = value;

		if (unlocked) {
			if (parent == "Monedas") {
				int level = PlayerPrefs.GetInt("CointLevel");
				PlayerPrefs.SetInt("CointLevel", level += points);
			}
			else if (parent == "Corazones") {
				int level = PlayerPrefs.GetInt("VidasTotal");
				PlayerPrefs.SetInt("VidasTotal", level += points);
			}
		}

		PlayerPrefs.SetInt("Progression" + Name, currentProgression);
		PlayerPrefs.SetInt(name, value ? 1 : 0);
		PlayerPrefs.Save ();
	}

	public void LoadMision() {	
		// Any saved value other than 1, including a missing key, counts as locked.
		unlocked = PlayerPrefs.GetInt(name) == 1? true : false;

		if (unlocked) {
			misionRef.GetComponent<Image>().sprite = MisionSystem.Instance.unlockSprite; // Change image to unlocked
			currentProgression = PlayerPrefs.GetInt("Progression" + Name);
		}
	}

	/// <summary>
	/// Increments and saves the count before testing it. A maxProgression of 0 makes the first call
	/// succeed.
	/// </summary>
	public bool CheckProgress() {
		currentProgression++;
		misionRef.transform.GetChild (0).GetComponent<Text> ().text = Name + " " + currentProgression + "/" + maxProgression;
		SaveMision (false);
		if (maxProgression == 0) {
			return true;
		}
		else if (currentProgression >= maxProgression) {
			return true;
		}

		return false;
	}

}
