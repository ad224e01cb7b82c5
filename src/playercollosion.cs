/*
 * On hitting a collider tagged Obstrucle, disables player movement and asks the gamemanager to end
 * the game.
 */
using UnityEngine;

public class playercollosion : MonoBehaviour
{

    public playermovement movement;

    void OnCollisionEnter(Collision collisioninfo)
    {
        if (collisioninfo.collider.tag == "Obstrucle")
        {
            movement.enabled = false;
            FindObjectOfType<gamemanager>().endgame();
        }
    }
}
