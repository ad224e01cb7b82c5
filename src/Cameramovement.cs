/*
 * Keeps this object at a fixed offset from Player every frame.
 */
using UnityEngine;

public class Cameramovement : MonoBehaviour
{
    public Transform Player;

    public Vector3 offset;

    void Update()
    {
        transform.position = Player.position + offset;
    }
}
