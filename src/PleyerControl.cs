/*
 * Moves a paddle up or down while a key is held by setting its velocity every frame.
 */
using UnityEngine;

public class PleyerControl : MonoBehaviour
{
    public Rigidbody2D rb;
    public KeyCode key1;
    public KeyCode key2;
    

    // Update is called once per frame
    void Update()
    {
        // key1 wins if both are held, and with neither held the velocity is zeroed so the paddle
        // stops at once.
        if(Input.GetKey(key1))
        {
            rb.velocity = new Vector2(0, 10);
        }
        else if(Input.GetKey(key2))
        {
            rb.velocity = new Vector2(0, -10);
        }
        else
        {
            rb.velocity = new Vector2(0,0);
        }
    }
}
