using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same GameObject; Start replaces whatever was assigned to audioS.
/// </summary>
public class notes : MonoBehaviour
{
    /// <summary>
    /// Whole semitones added to every note: 12 raises by an octave, -12 lowers by one.
    /// </summary>
    public int transpose;
    public AudioSource audioS;

    public scales myScale;
    public enum scales
    {
        arabe,
        mayor,
        armonicaMenor,
        pentatonicaMayor
    }

   
    // Start is called before the first frame update
    void Start()
    {
        //Obtengo el componente 
        audioS = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        //Dependiendo de la escala cargara los metodos
        switch (myScale)
        {
            case scales.arabe:
                ArabScale();
                break;
            case scales.mayor:
                MayorScale();
                break;
            case scales.armonicaMenor:
                MenorArmonicScale();
                break;
            case scales.pentatonicaMayor:
                MayorPentatonicScale();
                break;
        }
    }
    void ArabScale()
    {
        // Creo un variable de tipo entero que ppodra tomar los valores negativos y positivos
        int x = -1;

        /*Comparo si la tecla a sido precionada */
        //La variable creada obtendra los valores que le daremos al precionar una tecla
        if (Input.GetKeyDown(KeyCode.A))
            x = 0;

        // When several keys go down in the same frame, the last matching check wins, so only one
        // note plays per frame.
        if (Input.GetKeyDown(KeyCode.S))
            x = 1;

        if (Input.GetKeyDown(KeyCode.D))
            x = 3;

        if (Input.GetKeyDown(KeyCode.F))
            x = 4;

        if (Input.GetKeyDown(KeyCode.G))
            x = 6;

        if (Input.GetKeyDown(KeyCode.H))
            x = 7;

        if (Input.GetKeyDown(KeyCode.J))
            x = 10;
        //Comparo si a cambiado de valor
        if (x >= 0)
        {
            /*Su valor se sumara al valor de la variable transponer y se aplicara al componente AudioSource*/
            audioS.pitch = Mathf.Pow(2f, (x + transpose) / 12.0f);
            // Play restarts the clip, so a new key cuts off the note still sounding.
            audioS.Play();
        }
    }
    void MayorScale()
    {   
        //Usamos la misma metodologia
        int x = -1;
        if (Input.GetKeyDown(KeyCode.A))
            x = 0;

        if (Input.GetKeyDown(KeyCode.S))
            x = 2;

        if (Input.GetKeyDown(KeyCode.D))
            x = 4;

        if (Input.GetKeyDown(KeyCode.F))
            x = 5;

        if (Input.GetKeyDown(KeyCode.G))
            x = 7;

        if (Input.GetKeyDown(KeyCode.H))
            x = 9;

        if (Input.GetKeyDown(KeyCode.J))
            x = 11;

        // K and L continue past the octave, at 12 and 14.
        if (Input.GetKeyDown(KeyCode.K))
            x = 12;

        if (Input.GetKeyDown(KeyCode.L))
            x = 14;

        // This check runs before transpose is added, so a negative transpose still plays; -1 only
        // means no key went down this frame.
        if (x >= 0)
        {
            // Pitch doubles every 12 semitones: pitch = 2^((x + transpose) / 12), so x = 7 with
            // transpose 0 gives about 1.498, and x = 12 gives 2.0.
            audioS.pitch = Mathf.Pow(2f, (x + transpose) / 12.0f);
            audioS.Play();
        }
    }
    void MenorArmonicScale()
    {
        int x = -1;
        if (Input.GetKeyDown(KeyCode.A))
            x = 0;

        if (Input.GetKeyDown(KeyCode.S))
            x = 2;

        if (Input.GetKeyDown(KeyCode.D))
            x = 3;

        if (Input.GetKeyDown(KeyCode.F))
            x = 5;

        if (Input.GetKeyDown(KeyCode.G))
            x = 7;

        if (Input.GetKeyDown(KeyCode.H))
            x = 8;

        if (Input.GetKeyDown(KeyCode.J))
            x = 11;
        
        if (x >= 0)
        {
            audioS.pitch = Mathf.Pow(2f, (x + transpose) / 12.0f);
            audioS.Play();
        }
    }
    void MayorPentatonicScale()
    {
        int x = -1;
        if (Input.GetKeyDown(KeyCode.A))
            x = 0;

        if (Input.GetKeyDown(KeyCode.S))
            x = 2;

        if (Input.GetKeyDown(KeyCode.D))
            x = 4;

        if (Input.GetKeyDown(KeyCode.F))
            x = 7;

        if (Input.GetKeyDown(KeyCode.G))
            x = 9;

        if (Input.GetKeyDown(KeyCode.H))
            x = 12;

        if (Input.GetKeyDown(KeyCode.J))
            x = 14;

        if (x >= 0)
        {
            audioS.pitch = Mathf.Pow(2f, (x + transpose) / 12.0f);
            audioS.Play();
        }
    }
}
