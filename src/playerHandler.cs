/*
 * Drives a 2D runner character with physics running, grounded jumps plus one air jump, and timed
 * power-ups. The integer poder picks what Update does each frame: 1 plain run, 2 jetpack, 3 punch,
 * 4 magnet, 5 dead, 6 tacos. Incoming notifications set poder, and each power-up returns it to 1
 * when its countdown ends. FixedUpdate holds the running speed and refreshes the grounded flag
 * that Update's jump logic reads. Durations come from PlayerPrefs and are reloaded on expiry, on a
 * new power-up and while dead. Outgoing notifications report jumps, sounds, the game start and the
 * magnet ending.
 */
using UnityEngine;
using UnityEngine.UI;

public class playerHandler : MonoBehaviour {

	/// <summary>
	/// Used as a vertical velocity, not a force: every jump and jetpack tap sets velocity.y to
	/// exactly this value, replacing any fall speed.
	/// </summary>
	public float fuerzasalto = 100f;

    /// <summary>
    /// Centre of the ground probe; FixedUpdate tests a circle of comprobadorRadio here against the
    /// mascaraSuelo layers.
    /// </summary>
    public Transform comprobadorSuelo;
    public LayerMask mascaraSuelo;
    /// <summary>
    /// Set only by JuegoHaComenzado; until then taps do nothing in every mode except the jetpack,
    /// which does not check it.
    /// </summary>
    private bool haComenzado;

    Animator animator;
    /// <summary>
    /// While true, FixedUpdate pins horizontal velocity to velocidad; a tap while it is false
    /// restarts running and posts JuegoEmpieza instead of jumping.
    /// </summary>
    bool siCorrer;
    /// <summary>
    /// Written each physics step and read by Update, so a frame sees the value from the latest
    /// physics step.
    /// </summary>
    private bool enSuelo = true;
	private int poder;
	/// <summary>
	/// Cleared whenever grounded and set by the air jump, so one extra jump is allowed per landing.
	/// </summary>
	private bool doblesalto;
    public float comprobadorRadio = 0.5f;
    public float velocidad = 0.5f;
    /// <summary>
    /// Seconds left for the jetpack; this and timeLeft2 to timeLeft4 are overwritten from
    /// PlayerPrefs in Awake, so inspector values do not last. A missing key reads as 0, which ends
    /// that power-up on the first frame it counts down.
    /// </summary>
    public float timeLeft;
    public float jetpackForce = 75f;
    public GameObject JetPack;
    public GameObject Fuego;
    public GameObject Guante1;
    public GameObject Guante2;
    public float timeLeft2 = 10f;
    public GameObject PowerUP;
    /// <summary>
    /// Idle icon; IconPower1 to IconPower4 replace it in modes 2, 3, 4 and 6.
    /// </summary>
    public Sprite IconPower;
    public Sprite IconPower1;
    public Sprite IconPower2;
    public Sprite IconPower3;
    public Sprite IconPower4;
    /// <summary>
    /// Taken from PowerUP in Awake, so PowerUP must carry both an Image and an Animator.
    /// </summary>
    private Image imagenPoder;
    /// <summary>
    /// Enabled only during the last three seconds of a power-up, as a warning before it ends.
    /// </summary>
    Animator PoderAnimator;
    public float timeLeft3 = 10f;

    public GameObject Taco;
    public GameObject Centro;
    public GameObject Mano;
    public float timeLeft4 = 10f;
    /// <summary>
    /// Force magnitude applied along the unit direction from Mano to Centro for each thrown taco.
    /// </summary>
    public float amount = 500f;
    /// <summary>
    /// Countdown to the next taco throw; reset to 1 after each throw but not when the taco mode
    /// ends, so leftover time carries into the next taco mode.
    /// </summary>
    private float timeTaco = 1f;

    void Awake () {
        ChecarTimes();
        animator = GetComponent<Animator>();

        // Each name registered here matches a method of this class, ChecarTimes included.
        NotificationCenter.DefaultCenter().AddObserver(this, "JuegoHaComenzado");
        NotificationCenter.DefaultCenter().AddObserver(this, "Poder1");
        NotificationCenter.DefaultCenter().AddObserver(this, "Poder2");
        NotificationCenter.DefaultCenter().AddObserver(this, "Poder3");
        NotificationCenter.DefaultCenter().AddObserver(this, "Poder4");
        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");
        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitado");
        NotificationCenter.DefaultCenter().AddObserver(this, "ChecarTimes");

        imagenPoder = PowerUP.GetComponent<Image>();
        imagenPoder.sprite = IconPower;
        PoderAnimator = PowerUP.GetComponent<Animator>();
        PoderAnimator.enabled = false;
    }

    public void Jab () {
        NotificationCenter.DefaultCenter().PostNotification(this, "Jab");
    }

    /// <summary>
    /// GetInt yields whole seconds, so stored durations are integers; they then count down as
    /// floats.
    /// </summary>
    void ChecarTimes () {
        timeLeft = PlayerPrefs.GetInt("timeLeft");
        timeLeft2 = PlayerPrefs.GetInt("timeLeft2");
        timeLeft3 = PlayerPrefs.GetInt("timeLeft3");
        timeLeft4 = PlayerPrefs.GetInt("timeLeft4");
    }

    void Start () {
        // Running stays off and power-up objects hidden until JuegoHaComenzado; poder starts at
        // plain running.
        siCorrer = false;
        poder = 1;
        JetPack.SetActive(false);
        Fuego.SetActive(false);
        Guante1.SetActive(false);
        Guante2.SetActive(false);
    }

    void ZBResucitar () {
        // Mode 5 makes Update strip every power-up on each frame until ZBResucitado.
        animator.SetBool("isDied", true);
        poder = 5;
    }

    void ZBResucitado () {
        // Mode 5 has already hidden everything and reloaded the durations, so only the mode
        // changes.
        poder = 1;
    }

	void Poder1 () {
		// QuitarPoder must run before poder is reassigned, because it reads the old value to
		// release the magnet. This selects mode 2, the jetpack.
		QuitarPoder();
		poder = 2;
	}

	void Poder2 () {
		// Selects mode 3, the punch gloves.
		QuitarPoder();
		poder = 3;
	}

    void Poder3 () {
        // Selects mode 4, the magnet; ImanFalse is posted when it expires or is replaced.
        QuitarPoder();
        poder = 4;
    }

    void Poder4 () {
        // Selects mode 6, tacos; 5 is skipped because it is the death mode.
        QuitarPoder();
        poder = 6;
    }

    /// <summary>
    /// A new power-up ends the one before it as its expiry would: its objects and animations go,
    /// the magnet lets go, and every duration is reloaded.
    /// </summary>
    void QuitarPoder () {
        JetPack.SetActive(false);
        Fuego.SetActive(false);
        Guante1.SetActive(false);
        Guante2.SetActive(false);
        animator.SetBool("isHit", false);
        animator.SetBool("isTaco", false);
        PoderAnimator.enabled = false;
        // Reloading here means picking up the same power-up again restarts its full duration, e.g.
        // a jetpack at 2 s left goes back to the stored value.
        ChecarTimes();
        // poder still holds the previous mode, so ImanFalse goes out only when leaving the magnet.
        if (poder == 4)
            NotificationCenter.DefaultCenter().PostNotification(this, "ImanFalse");
    }

    public void TacoFunction () {

    }

	
	void FixedUpdate () {

        // Only x is replaced; y is kept so gravity and jump velocity still act.
        if(siCorrer)
            GetComponent<Rigidbody2D>().velocity = new Vector2(velocidad, GetComponent<Rigidbody2D>().velocity.y);

        animator.SetFloat("VelX", GetComponent<Rigidbody2D>().velocity.x);
        // OverlapCircle returns a collider or null, which converts to true or false here.
        enSuelo = Physics2D.OverlapCircle(comprobadorSuelo.position, comprobadorRadio, mascaraSuelo);
        animator.SetBool("isGrounded", enSuelo);

        // Caminando is posted on every physics step spent on the ground, not once per landing.
        if(enSuelo == true) {
            doblesalto = false;
			NotificationCenter.DefaultCenter().PostNotification(this, "Caminando");
        }
	}

    void JuegoHaComenzado () {
        // Enables tap handling and running together, then announces the start.
        haComenzado = true;
        siCorrer = true;
        NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");
    }

    void Update () {
		// Each case reasserts its icon and objects every frame, so changes made elsewhere are
		// overwritten on the next Update.
		switch (poder) {

        //SALTO

            case 1:

                // A flame lit by a tap on the jetpack's last frame goes out here.
                Fuego.SetActive(false);
                // GetMouseButtonDown is true only on the press frame, so holding the button never
                // repeats a jump.
                if(Input.GetMouseButtonDown(0) && haComenzado)
                {

                    if (siCorrer)
                    {

                        // Trace: a tap on the ground jumps; a tap in the air jumps again and sets
                        // doblesalto; a third air tap is ignored until FixedUpdate sees ground.
                        if (enSuelo)
                        {
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");

                        }
                        else if (!doblesalto)
                        {
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            doblesalto = true;
                        }



                    }
                    else
                    {

                        // Running is off although the game has begun, so this tap resumes it
                        // instead of jumping.
                        siCorrer = true;
                        NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");

                    }
                }

                break;

            //JETPACK

            case 2:

                imagenPoder.sprite = IconPower1;
                JetPack.SetActive(true);
                // Read once so the boost and the flame below react to the same tap.
                bool inputJetpack = Input.GetMouseButtonDown(0);
                timeLeft -= Time.deltaTime;
                // Warning window: with a 10 s duration the icon animates from about 3 s down to 0
                // s left.
                if(timeLeft > 0 && timeLeft < 3) {
                    PoderAnimator.enabled = true;
                }
                // Expiry returns to mode 1 and reloads the duration, but the rest of this case
                // still runs this frame, so a tap now still boosts.
                if (timeLeft < 0)
                {
                    JetPack.SetActive(false);
                    poder = 1;
                    timeLeft = PlayerPrefs.GetInt("timeLeft");
                    imagenPoder.sprite = IconPower;
                    PoderAnimator.enabled = false;

                }

                // The jetpack ignores haComenzado and grounding: every tap resets vertical speed,
                // with no limit while airborne.
                if (inputJetpack)
                {
                    Fuego.SetActive(true);
                    NotificationCenter.DefaultCenter().PostNotification(this, "JetpackSound");
                    GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                    
                }
                else
                {
                    // The flame shows only on the frame of a tap.
                    Fuego.SetActive(false);                   
                }

                break;
            
            //PUNCH PUNCH

            case 3:

                // Gloves and isHit are reasserted on every frame of this mode; expiry clears them.
                imagenPoder.sprite = IconPower2;

                timeLeft2 -= Time.deltaTime;

                animator.SetBool("isHit", true);
                Guante1.SetActive(true);
                Guante2.SetActive(true);

                if (timeLeft2 > 0 && timeLeft2 < 3)
                {
                    PoderAnimator.enabled = true;
                }

                if (timeLeft2 < 0)
                {
                    animator.SetBool("isHit", false);
                    poder = 1;
                    Guante1.SetActive(false);
                    Guante2.SetActive(false);
                    timeLeft2 = PlayerPrefs.GetInt("timeLeft2");
                    imagenPoder.sprite = IconPower;
                    PoderAnimator.enabled = false;

                }

                
                // Same jump rules as mode 1, including the single air jump.
                if (Input.GetMouseButtonDown(0) && haComenzado)
                {

                    if (siCorrer)
                    {

                        if (enSuelo)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            

                        }
                        else if (!doblesalto)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            doblesalto = true;
                        }

                    }
                    else
                    {

                        siCorrer = true;
                        NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");

                    }
                }

                break;

            //IMAN

            case 4:

                // This mode shows only its icon; ending it posts ImanFalse.
                imagenPoder.sprite = IconPower3;
                timeLeft3 -= Time.deltaTime;
                if (timeLeft3 > 0 && timeLeft3 < 3) {
                    PoderAnimator.enabled = true;
                }
                Debug.Log("tiemo");
                if (timeLeft3 < 0)
                {
                    poder = 1;
                    imagenPoder.sprite = IconPower;
                    PoderAnimator.enabled = false;
                    timeLeft3 = PlayerPrefs.GetInt("timeLeft3");
                    NotificationCenter.DefaultCenter().PostNotification(this, "ImanFalse");

                }

                if (Input.GetMouseButtonDown(0) && haComenzado)
                {

                    if (siCorrer)
                    {

                        if (enSuelo)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            
                        }
                        else if (!doblesalto)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            doblesalto = true;
                        }

                    }
                    else
                    {

                        siCorrer = true;
                        NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");

                    }
                }

                break;

            //MUERTE

            case 5:
                
                // Runs every frame while dead: clears all power-up visuals and animator flags,
                // reloads all four durations and posts ImanFalse each time; taps are not read.
                JetPack.SetActive(false);
                Fuego.SetActive(false);
                imagenPoder.sprite = IconPower;
                PoderAnimator.enabled = false;
                animator.SetBool("isHit", false);
                animator.SetBool("isTaco", false);
                Guante1.SetActive(false);
                Guante2.SetActive(false);
                PoderAnimator.enabled = false;
                timeLeft = PlayerPrefs.GetInt("timeLeft");
                timeLeft2 = PlayerPrefs.GetInt("timeLeft2");
                timeLeft3 = PlayerPrefs.GetInt("timeLeft3");
                timeLeft4 = PlayerPrefs.GetInt("timeLeft4");
                NotificationCenter.DefaultCenter().PostNotification(this, "ImanFalse");




                break;

            //TACOS

            case 6:

                // Icon and isTaco are set each frame; timeLeft4 bounds the mode while timeTaco
                // paces the throws.
                imagenPoder.sprite = IconPower4;

                timeLeft4 -= Time.deltaTime;

                animator.SetBool("isTaco", true);
                timeTaco -= Time.deltaTime;

                // A throw fires once timeTaco drops below zero; with the 1 s reset at 60 fps that
                // is roughly one taco per 61 frames.
                if(timeTaco < 0) {

                    Vector3 posInicial = Mano.transform.position;

                    // Normalising makes the push depend only on amount, not on the Mano-to-Centro
                    // distance; if the two coincide the direction is zero and no force is applied.
                    Vector3 direccion = Centro.transform.position - posInicial;
                    Vector3 direccionNormalizada = direccion.normalized;

                    //Instanciar el proyectil
                    GameObject proyectil = Instantiate(Taco);

                    //Ponerlo donde disparo
                    proyectil.transform.position = posInicial;
                    //Dispararlo
                    proyectil.GetComponent<Rigidbody2D>().AddForce(direccionNormalizada * amount);
                    // The Taco prefab needs a Rigidbody2D for both calls; every taco gets the same
                    // spin of 7.
                    proyectil.GetComponent<Rigidbody2D>().AddTorque(7);
                    
                    timeTaco = 1f;

                    NotificationCenter.DefaultCenter().PostNotification(this, "TacoSound");

                }

                if (timeLeft4 > 0 && timeLeft4 < 3)
                {
                    PoderAnimator.enabled = true;
                }
                // Throwing is handled before expiry, so a taco can still leave on the frame the
                // mode ends.
                if (timeLeft4 < 0)
                {
                    animator.SetBool("isTaco", false);
                    poder = 1;
                    timeLeft4 = PlayerPrefs.GetInt("timeLeft4");
                    imagenPoder.sprite = IconPower;
                    PoderAnimator.enabled = false;

                }
                

                // Throwing does not block jumping; the mode 1 rules apply unchanged.
                if (Input.GetMouseButtonDown(0) && haComenzado)
                {

                    if (siCorrer)
                    {

                        if (enSuelo)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                           

                        }
                        else if (!doblesalto)
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "Salto");
                            GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, fuerzasalto);
                            doblesalto = true;
                        }

                    }
                    else
                    {

                        siCorrer = true;
                        NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");

                    }
                }

                break;

            default:
			if (Input.GetMouseButtonDown (0) && haComenzado) {
					
				if (siCorrer) {
							
						if (enSuelo)
							{
							GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D> ().velocity.x, fuerzasalto);
								
							} 
							else if (!doblesalto)
							{
							GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D> ().velocity.x, fuerzasalto);
							doblesalto = true;
							}

								
				} 
						else 
							{
							
							siCorrer = true;
						NotificationCenter.DefaultCenter().PostNotification(this, "JuegoEmpieza");
								
							}
			}
			break;

		}

	}
}
