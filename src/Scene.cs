/*
 * Loads the scene whose name is passed in, replacing the current one.
 */
using UnityEngine;

public class Scene : MonoBehaviour
{
    public void PromjeniScenu(string scena)
    {
        Application.LoadLevel(scena);
    }
}
