/*
 * Keeps score: a hit on either goal collider raises that goal's counter, shows it in the opposite
 * side's text, and resets the ball.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LijeviKoDesni
{
    public class Goal : MonoBehaviour
    {
        public BoxCollider2D lijevi;
        public BoxCollider2D desni;
        public Text lijeviScore;
        public Text desniScore;
        public Transform lopta;
        private int brojac1;
        private int brojac2;
        private void OnCollisionEnter2D(Collision2D collision)
        {
            // otherCollider is this object's own collider in the contact, which tells which goal
            // was hit.
            if(collision.otherCollider == lijevi)
            {
                Debug.Log("Levi");
                brojac1++;
                desniScore.text = brojac1.ToString();
            }
            if(collision.otherCollider == desni)
            {
                Debug.Log("Desni");
                brojac2++;
                lijeviScore.text = brojac2.ToString();
            }
            // This runs on every collision, and only the position changes, not the velocity.
            lopta.position = new Vector3(0f,1.24f,0);
        }
    }
}
