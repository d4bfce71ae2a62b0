/*
 * Defines an empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class LevelOneManager : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
