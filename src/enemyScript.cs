/*
 * Controls an enemy. It switches its attack animation by distance to the player and explodes on
 * revive, on a projectile hit, or on contact with the player. On each explosion it spawns a
 * particle effect and posts "EnemigoExplota". A projectile or contact kill also sends points, and
 * a contact kill additionally updates mission progress and a per-tag kill count in PlayerPrefs.
 */
using UnityEngine;

public class enemyScript : MonoBehaviour {


	public ParticleSystem collisionParticlePrefab;
	private ParticleSystem tempCollisionParticle;

	public ParticleSystem collisionTacoPrefab;
	private ParticleSystem tempTacoParticle;

	
	/// <summary>
	/// Points posted with "EnviodePuntos" for a projectile or contact kill; a revive explosion
	/// awards none.
	/// </summary>
	private int PuntosEnemigo = 2;

	private float playerDistance;
	
	private Animator animator;

     int enemigos;
     int enemigas;

    // Use this for initialization
    void Start () {
	
		animator = GetComponent<Animator>();
		
		animator.SetBool("Attack", false);
		
        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitado");
    }
	
	// Update is called once per frame
	void Update () {
		
		// Looked up by tag every frame; within 11 units the attack animation plays, and beyond
		// that it stops.
		playerDistance = Vector3.Distance(transform.position, GameObject.FindWithTag("Player").transform.position);
		
		if(playerDistance <= 11)
		{
         animator.SetBool("Attack", true);   
		}
		else
        {

                animator.SetBool("Attack", false);

        }
    }

    void ZBResucitado()
    {


        // When the player revives, enemies within 9 units are cleared so the player does not get
        // hit again right away.
        if (Vector3.Distance(transform.position, GameObject.Find("Player").transform.position) < 9)
        {

            // Destroy takes effect at the end of the frame, so the lines below still run and use
            // this transform's position.
            Destroy(this.gameObject);

            tempCollisionParticle = Instantiate(collisionParticlePrefab, transform.position, Quaternion.identity);

            tempCollisionParticle.Play();

            Destroy(tempCollisionParticle.gameObject, 2);

            NotificationCenter.DefaultCenter().PostNotification(this, "EnemigoExplota");


        }


       
    }


    /// <summary>
    /// Both branches can run on a single contact only if a collider carries both tags, which tags
    /// do not allow, so each contact takes at most one path.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D coll) { 


        if (coll.gameObject.tag == "Taco")
        {
            Destroy(this.gameObject);

            tempTacoParticle = Instantiate(collisionTacoPrefab, transform.position, Quaternion.identity);
            
        
            tempTacoParticle.Play();

            Destroy(tempTacoParticle.gameObject, 2);

            NotificationCenter.DefaultCenter().PostNotification(this, "EnemigoExplota");

            NotificationCenter.DefaultCenter().PostNotification(this, "EnviodePuntos", PuntosEnemigo);
        }

        // Only contact kills count toward missions and the saved kill totals; projectile kills do
        // not.
        if (coll.gameObject.tag == "Player" || coll.gameObject.tag == "Guante")
        {

            
            MisionSystem.Instance.EarnMision("Aplastalos Todos");
            MisionSystem.Instance.EarnMision("Destruyelos Todos");
            MisionSystem.Instance.EarnMision("Desintegralos Todos");
            MisionSystem.Instance.EarnMision("Pulverizalos Todos");


            Destroy(this.gameObject);
            tempCollisionParticle = Instantiate(collisionParticlePrefab, transform.position, Quaternion.identity);
        
            tempCollisionParticle.Play();

            Destroy(tempCollisionParticle.gameObject, 2);

            NotificationCenter.DefaultCenter().PostNotification(this, "EnemigoExplota");

            NotificationCenter.DefaultCenter().PostNotification(this, "EnviodePuntos", PuntosEnemigo);

            // For example, a stored "Enemigos" of 4 becomes 5 when an "Enemy" dies this way; other
            // tags change neither count.
            enemigos = PlayerPrefs.GetInt("Enemigos");
            enemigas = PlayerPrefs.GetInt("Enemigas");

            if (this.tag == "Enemy")
            {
                enemigos +=1;
                PlayerPrefs.SetInt("Enemigos", enemigos);
                
            }
            else if (this.tag == "Enemy2")
            {
                enemigas += 1;
                PlayerPrefs.SetInt("Enemigas", enemigas);
                
            }

        }





	}
}
