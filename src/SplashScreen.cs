/*
 * Saves the device language as an "Idioma" code, then loads GameScene once the delay has passed.
 */
using UnityEngine;
using System.Collections;

public class SplashScreen : MonoBehaviour {

	public float delayTime = 2.5f;


	void Awake()
    {
        LanguageDictionary.SetLanguage(Application.systemLanguage);

        Debug.Log("Language set: " + Application.systemLanguage);

        // Spanish maps to 1, English to 2 and French to 3; any other language also falls back to
        // 2.
        if (Application.systemLanguage.ToString() == "Spanish")
        {
            PlayerPrefs.SetInt("Idioma", 1);
			
        }
        else if (Application.systemLanguage.ToString() == "English")
        {
            PlayerPrefs.SetInt("Idioma", 2);
        }
        else if (Application.systemLanguage.ToString() == "French")
        {
            PlayerPrefs.SetInt("Idioma", 3);
        }
		else
		{
			PlayerPrefs.SetInt("Idioma", 2);
		}
    }


    // Use this for initialization
    void Start () {
		StartCoroutine("CountDown");
	}

	IEnumerator CountDown() {
		
		// Scaled time, so with timeScale 0 the scene would not load.
		yield return new WaitForSeconds(delayTime);
			Application.LoadLevel("GameScene");
	}
	
}
