/*
 * Plays the first AudioSource on this object and pauses, resumes or stops it through handlers
 * named after each registered notification. Muting toggles a flag saved in PlayerPrefs under
 * "isChangeMusic" and shows Mark while muted. The slider volume is saved under "SlideSound", and
 * Awake copies it back into the slider only once VolumeSounds has stored the primeravez flag.
 */
using UnityEngine;
using UnityEngine.UI;


public class MusicManager : MonoBehaviour {
	public AudioSource[] music;
	AudioSource music1;
	AudioSource music2;
	AudioSource music3;
	bool isChangeSound;
	public Slider SlideSound;
	public GameObject Mark;
	int primeravez;

	void Awake()
	{
		music = GetComponents<AudioSource>();
		music1 = music[0];
		music1.Play();
		NotificationCenter.DefaultCenter().AddObserver(this, "JuegoEmpieza");
		NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");
		NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitado");
		NotificationCenter.DefaultCenter().AddObserver(this, "Pausa");
		NotificationCenter.DefaultCenter().AddObserver(this, "UnPausa");

		// A stored 1 means muted; a missing key reads as 0, so music starts unmuted.
		isChangeSound = PlayerPrefs.GetInt ("isChangeMusic") == 1 ? true : false; 
		Comprobar ();
		primeravez = PlayerPrefs.GetInt("primeravez");
		// Only VolumeSounds sets primeravez to 1, so a saved volume is restored only after the
		// slider has been used once.
		if(primeravez == 1){
			SetVolume();
		}
	}

	void Pausa()
	{
		music1.Pause();
	}
	void UnPausa()
	{
		music1.Play();
	}
	void ZBResucitado()
	{
		music1.Play();
	}
	void ZBResucitar()
	{
		music1.Stop();
	}
	void JuegoEmpieza()
	{
		music1.Play();
	}

	public void MuteMusic(){
		// True means muted; the new state is saved before Comprobar applies it.
		isChangeSound = !isChangeSound;
		PlayerPrefs.SetInt ("isChangeMusic", isChangeSound ? 1 : 0);
		Comprobar ();
	}
	void Comprobar(){

		if (isChangeSound) {
			music1.mute = true;
			Mark.SetActive(true);
		} 
		else {
			music1.mute = false;
			Mark.SetActive(false);
		}
	}

private void SetVolume(){
	SlideSound.value = PlayerPrefs.GetFloat("SlideSound");
}

public void VolumeSounds(){
	PlayerPrefs.SetFloat("SlideSound", SlideSound.value);
	// Reading back the key just written gives the same value as the slider.
	music1.volume = PlayerPrefs.GetFloat("SlideSound");
		PlayerPrefs.SetInt("primeravez",1);
	}
}
