/*
 * Plays a game's sound effects in response to named notifications and applies the player's saved
 * mute and volume settings. Awake registers for each notification, collects the AudioSources on
 * this GameObject into sounds, applies the stored mute state, and restores the slider only if a
 * volume was saved before. Each handler plays, pauses or stops one fixed index in sounds.
 * MuteSounds and VolumeSounds are public for the UI and write their settings back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;


public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Filled in Awake from this GameObject's AudioSources in component order. Handlers use indices
    /// 0 to 12, so at least 13 sources are needed, and reordering components changes which clip
    /// each event plays.
    /// </summary>
    public AudioSource[] sounds;

    /// <summary>
    /// True means muted. It is stored in PlayerPrefs as 1 or 0 under "isChangeAudio".
    /// </summary>
    public bool isChangeSound;

    public Slider SlideSound;
    public GameObject Mark;

    private int primeravez2;
    /// <summary>
    /// Gates the looping walk sound at index 8. JuegoHaComenzado sets it and ZBResucitar clears it.
    /// </summary>
    private bool WalkSound;

	void Awake ()
	{
		
		// Each name registered here matches a private method of the same name below.
		NotificationCenter.DefaultCenter().AddObserver (this, "CoinTomada");
		NotificationCenter.DefaultCenter().AddObserver (this, "Poder1");
		NotificationCenter.DefaultCenter().AddObserver (this, "Poder2");
		NotificationCenter.DefaultCenter().AddObserver (this, "Poder3");
        NotificationCenter.DefaultCenter().AddObserver (this, "Salto");
        NotificationCenter.DefaultCenter().AddObserver (this, "EnemigoExplota");
        NotificationCenter.DefaultCenter().AddObserver (this, "JetpackSound");
        NotificationCenter.DefaultCenter().AddObserver (this, "Jab");
        NotificationCenter.DefaultCenter().AddObserver (this, "ButtonPress");
        NotificationCenter.DefaultCenter().AddObserver (this, "ButtonPress2");
        NotificationCenter.DefaultCenter().AddObserver (this, "Caminando");
        NotificationCenter.DefaultCenter().AddObserver (this, "JuegoHaComenzado");
        NotificationCenter.DefaultCenter().AddObserver (this, "ZBResucitar");
        NotificationCenter.DefaultCenter().AddObserver (this, "Clock");
        NotificationCenter.DefaultCenter().AddObserver (this, "ZBMuerto");
        NotificationCenter.DefaultCenter().AddObserver (this, "ZBResucitado");
        NotificationCenter.DefaultCenter().AddObserver (this, "Beep");
        NotificationCenter.DefaultCenter().AddObserver (this, "TacoSound");


        sounds = GetComponents<AudioSource>();
        // GetInt returns 0 for a missing key, so a first run starts unmuted.
        isChangeSound = PlayerPrefs.GetInt("isChangeAudio") == 1 ? true : false;
        // This must come after sounds is filled, because Comprobar indexes it and also needs Mark
        // assigned.
        Comprobar();

        // VolumeSounds is the only place that sets this key to 1, so a saved volume is restored
        // only after the slider has been used once.
        primeravez2 = PlayerPrefs.GetInt("primeravez2");

        if (primeravez2 == 1)
        {
            SetVolume();
        }

    }

    private void TacoSound()
    {
        sounds[12].Play();
    }

    private void Beep()
    {
        sounds[11].Play();
    }

    private void ZBResucitado()
    {
        sounds[10].Stop();
    }

    private void ZBMuerto()
    {
        sounds[10].Stop();
    }

    private void Clock()
    {
        sounds[10].Play();
    }

    private void ZBResucitar()
    {
        sounds[9].Play();
        // Clearing the flag stops Caminando from restarting the walk sound until JuegoHaComenzado
        // sets it again.
        WalkSound = false;
    }

    private void JuegoHaComenzado()
    {
        WalkSound = true;
    }

    private void Caminando()
    {
        // The isPlaying check keeps repeated walk notifications from restarting the clip. A paused
        // source reports isPlaying false, so after Salto or JetpackSound the next call starts it
        // again.
        if(WalkSound == true && sounds[8].isPlaying == false)
        {
            sounds[8].Play();
        }
        
    }

    private void ButtonPress2()
    {
        sounds[7].Play();
    }

    private void ButtonPress()
    {
        sounds[6].Play();
    }

    private void Jab()
    {
        sounds[5].Play();
    }

    private void JetpackSound()
    {
        // The walk sound is paused so it does not overlap the jetpack sound.
        sounds[8].Pause();
        sounds[4].Play();
    }

    private void EnemigoExplota()
    {
        sounds[3].Play();
    }

    private void Salto()
    {
        sounds[8].Pause();
        sounds[1].Play();
    }
    /// <summary>
    /// Poder1, Poder2 and Poder3 all share source 2.
    /// </summary>
    private void Poder1()
    {
        sounds[2].Play();
    }

    private void Poder2()
    {
        sounds[2].Play();
    }

    private void Poder3()
    {
        sounds[2].Play();
    }

    private void CoinTomada()
    {
        sounds[0].Play();
    }

    /// <summary>
    /// Sets mute on sources 0 to 12 from isChangeSound and shows Mark while muted.
    /// </summary>
    void Comprobar()
    {
        if(isChangeSound == true)
        {
            sounds[0].mute = true;
            sounds[1].mute = true;
            sounds[2].mute = true;
            sounds[3].mute = true;
            sounds[4].mute = true;
            sounds[5].mute = true;
            sounds[6].mute = true;
            sounds[7].mute = true;
            sounds[8].mute = true;
            sounds[9].mute = true;
            sounds[10].mute = true;
            sounds[11].mute = true;
            sounds[12].mute = true;
            Mark.SetActive(true);
            
        }
        else
        {
            sounds[0].mute = false;
            sounds[1].mute = false;
            sounds[2].mute = false;
            sounds[3].mute = false;
            sounds[4].mute = false;
            sounds[5].mute = false;
            sounds[6].mute = false;
            sounds[7].mute = false;
            sounds[8].mute = false;
            sounds[9].mute = false;
            sounds[10].mute = false;
            sounds[11].mute = false;
            sounds[12].mute = false;
            Mark.SetActive(false);
        }
    }

    public void MuteSounds()
    {
        // Toggles, saves the new state, and then applies it at once, so the saved value and the
        // sources stay in step.
        isChangeSound = !(isChangeSound);
        PlayerPrefs.SetInt("isChangeAudio",isChangeSound ? 1:0);
        Comprobar();
    }




    void SetVolume ()
    {
        // Only the slider is moved here. Source volumes change only when VolumeSounds runs.
        SlideSound.value = PlayerPrefs.GetFloat("SlideSound2");
    }

    public void VolumeSounds()
    {
        PlayerPrefs.SetFloat ("SlideSound2", SlideSound.value);

        // The slider value is saved first and then read back, so all 13 sources get that same
        // value.
        sounds[0].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[1].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[2].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[3].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[4].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[5].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[6].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[7].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[8].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[9].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[10].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[11].volume = PlayerPrefs.GetFloat("SlideSound2");
        sounds[12].volume = PlayerPrefs.GetFloat("SlideSound2");


        // Marks that a volume has been saved, so Awake restores it on later loads.
        PlayerPrefs.SetInt("primeravez2", 1);
    }
}
