/*
 * Fits the playfield to the camera view. On start it places the two paddles 75 pixels in from each
 * screen side. Every frame it resizes the four wall colliders and moves both goals to the current
 * screen edges, so the walls and goals follow a change in window size.
 */
using UnityEngine;

public class KoliderHendler : MonoBehaviour
{
    public BoxCollider2D gore;
    public BoxCollider2D dole;
    public BoxCollider2D lijevo;
    public BoxCollider2D desno;
    public Camera kamera;
    public Transform Igrac1;
    public Transform Igrac2;
    public Transform goalLijevi;
    public Transform goalDesni;
    public KeyCode key1;
    public KeyCode key2;
    public KeyCode key3;
    public KeyCode key4;
    private void Start()
    {
        // Only x comes from the screen, and y is fixed at world 0.
        Igrac1.position = new Vector2(kamera.ScreenToWorldPoint(new Vector3(75, 0, 0)).x, 0);
        Igrac2.position = new Vector2(kamera.ScreenToWorldPoint(new Vector3(Screen.width-75, 0, 0)).x, 0);

    }

    
    void Update()
    {
        // Screen.width*2 maps past the right edge, so with the camera centred on x 0 the top and
        // bottom walls are 1.5 view widths long and overhang both sides.
        gore.size = new Vector2(kamera.ScreenToWorldPoint(new Vector3(Screen.width*2, 0, 0)).x,1);
        gore.offset = new Vector2(0, kamera.ScreenToWorldPoint(new Vector3(0, Screen.height, 0)).y - 1.7f);
        dole.size = new Vector2(kamera.ScreenToWorldPoint(new Vector3(Screen.width*2, 0, 0)).x, 1);
        dole.offset = new Vector2(0, kamera.ScreenToWorldPoint(new Vector3(0, 0, 0)).y - 2.5f);
        lijevo.size = new Vector2(1, kamera.ScreenToWorldPoint(new Vector3(0, Screen.height*2, 0)).y);
        // Side walls are 1 unit thick and pushed half a unit outward, so their inner face sits on
        // the screen edge.
        lijevo.offset = new Vector2(kamera.ScreenToWorldPoint(new Vector3(0, 0, 0)).x - 0.5f, 0);
        desno.size = new Vector2(1, kamera.ScreenToWorldPoint(new Vector3(0, Screen.height*2, 0)).y);
        desno.offset = new Vector2(kamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x + 0.5f, 0);
        // Goals sit half a unit inside the edges, in front of the side walls.
        goalLijevi.position = new Vector2(kamera.ScreenToWorldPoint(new Vector3(0, 0, 0)).x + 0.5f, 0);
        goalDesni.position = new Vector2(kamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x -0.5f, 0);
    }
}
