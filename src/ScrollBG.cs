/*
 * Scrolls a renderer's texture sideways once the "JuegoEmpieza" notification arrives. It pauses on
 * "ZBResucitar" and resumes on "ZBResucitado".
 */
using UnityEngine;

public class ScrollBG : MonoBehaviour {

    public float velocidad;

    private float velocidadReset;

    private bool enMovimiento;

    public float tiempoInicio;

    public bool IniciarEnMovimiento;


    void Start()
    {

        NotificationCenter.DefaultCenter().AddObserver(this, "JuegoEmpieza");
        
        NotificationCenter.DefaultCenter().AddObserver(this, "JuegoEmpieza2");

        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");
        NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitado");


        

    }

    void ZBResucitado()
    {

       

        enMovimiento = true;
    }

    void JuegoEmpieza()
    {

        enMovimiento = true;
        // The offset is measured from this moment, so scrolling starts at zero.
        tiempoInicio = Time.time;

    }

    void ZBResucitar()
    {

        
        enMovimiento = false;
    }

       

    void FixedUpdate()
    {
        if (enMovimiento)
        {
            // The speed grows slightly on each fixed step while scrolling.
            velocidad = velocidad + 0.000001f;
            // For example, speed 0.1 after 25 seconds gives 2.5, and % 1 wraps that to offset 0.5.
            // Resuming keeps tiempoInicio, so the offset jumps to the total elapsed time.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2((Time.time - tiempoInicio) * velocidad % 1, 0f);
        }
    }




}
