/*
 * Quits the application; Application.Quit has no effect inside the Unity editor.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{
    public void Endapp()
    {
        Application.Quit();
    }
}
