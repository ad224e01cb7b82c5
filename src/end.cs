/*
 * Anything entering this object's trigger collider marks the level complete through gm.
 */
using UnityEngine;

public class end : MonoBehaviour
{
    public gamemanager gm;

    void OnTriggerEnter()
    {
        gm.lvcomplete();
    }
}
