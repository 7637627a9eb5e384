/*
 * Launches the ball once at start, diagonally in one of four random directions.
 */
using UnityEngine;

namespace Lopta
{
    public class lopta : MonoBehaviour
    {
        public float brzina;
        public Rigidbody2D rb;
        // Start is called before the first frame update
        private void Start()
        {
            Pokreni();
        }
        void Pokreni()
        {
            // An integer Random.Range(0,2) gives 0 or 1, so each axis gets -1 or 1 with even odds.
            var randy = Random.Range(0,2)==0?-1:1;
            var randx = Random.Range(0,2)==0?-1:1;
            rb.velocity=new Vector2(brzina*randx,brzina*randy);
        }
    } 
}
