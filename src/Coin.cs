/*
 * A collectible coin hides its sprite when touched by an object tagged Player or CuerpoPlayer,
 * adds one to the "CointLevel" PlayerPrefs count, plays a particle burst and posts "CoinTomada".
 * Notifications drive its state: "Poder3" turns on a magnet pull toward the object named Player,
 * and "ImanFalse" turns it off. "ZBResucitar" pauses the reappearance countdown until
 * "ZBResucitado" or "JuegoHaComenzado" arrives. Update applies the magnet pull and counts down two
 * seconds before showing the sprite again.
 */
using UnityEngine;

public class Coin : MonoBehaviour
{
    public ParticleSystem collisionParticlePrefab;
    private ParticleSystem tempCollisionParticle;

    private int Moneda;

    public bool Iman;

    private bool CoinBool;

    private bool ZBResucitarBool = true;

    /// <summary>
    /// Local position captured in Start; while the magnet is off, Update snaps the coin back here
    /// every frame, undoing any earlier pull.
    /// </summary>
    private Vector2 TransformCoin;

    public float timeLeft3 = 10;

    private float waitTime = 2f;

    void Start()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "Poder3");
        NotificationCenter.DefaultCenter().AddObserver(this, "ImanFalse");

        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");
        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitado");

        NotificationCenter.DefaultCenter().AddObserver(this, "JuegoHaComenzado");

        TransformCoin = transform.localPosition;
    }

    void JuegoHaComenzado()
    {
        ZBResucitarBool = true;
    }

    void ZBResucitar()
    {
        ZBResucitarBool = false;
    }

    void ZBResucitado()
    {
        ZBResucitarBool = true;
    }

    void ImanFalse()
    {
        Iman = false;
        timeLeft3 = 10;
    }

    void Update()
    {
        if (Iman == true)
        {
            // Only coins within 9 units of the Player are pulled, moving at 10 units per second.
            if (Vector3.Distance(transform.position, GameObject.Find("Player").transform.position) < 9)
            {
                transform.position = Vector3.MoveTowards(transform.position, GameObject.Find("Player").transform.position, Time.deltaTime * 10);
            }
        }
        else
        {
            transform.localPosition = TransformCoin;
        }

        // CoinBool is set on pickup, and the countdown only runs while ZBResucitarBool is true, so
        // remaining time is kept frozen between ZBResucitar and ZBResucitado.
        if (CoinBool && ZBResucitarBool)
        {
            waitTime -= Time.deltaTime;
            if (waitTime <= 0.0f)
            {
                gameObject.GetComponent<SpriteRenderer>().enabled = true;
                waitTime = 2;
                CoinBool = false;
            }
        }
    }

    void Poder3()
    {
        Iman = true;
    }

    void OnTriggerEnter2D(Collider2D coll)
    {
        if ((coll.gameObject.tag == "Player") || (coll.gameObject.tag == "CuerpoPlayer"))
        {
            // A visible sprite marks the coin as collectable; a hidden coin still gets triggers
            // but they are ignored, so it cannot be counted twice before it reappears.
            if (gameObject.GetComponent<SpriteRenderer>().enabled)
            {
                Moneda = PlayerPrefs.GetInt("CointLevel");
                Moneda++;
                PlayerPrefs.SetInt("CointLevel", Moneda);
                gameObject.GetComponent<SpriteRenderer>().enabled = false;
                CoinBool = true;

                tempCollisionParticle = Instantiate(collisionParticlePrefab, transform.position, Quaternion.identity);
                tempCollisionParticle.Play();

                Destroy(tempCollisionParticle.gameObject, 2.0f);


                NotificationCenter.DefaultCenter().PostNotification(this, "CoinTomada");

            }
        }
    }
}
