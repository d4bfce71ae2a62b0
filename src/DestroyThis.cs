/*
 * Destroys its own game object half a second after Start runs.
 */
using UnityEngine;

public class DestroyThis : MonoBehaviour
{

    float TimeDistroy = 0.5f;
    
    void Start()
    {

        Destroy(gameObject, TimeDistroy);
    }

}
