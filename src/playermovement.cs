/*
 * Each physics step drives the body forward, steers it with a and d, and ends the game when it
 * falls.
 */
using UnityEngine;

public class playermovement : MonoBehaviour
{

    public Rigidbody rb;

    void FixedUpdate()
    {
        rb.AddForce(0, 0,65);


        if (Input.GetKey("d"))
        {
            // VelocityChange ignores mass, adding 2 units/s of sideways speed for each step the
            // key is held.
            rb.AddForce(2, 0, 0, ForceMode.VelocityChange);
        }
        if (Input.GetKey("a"))
        {
            rb.AddForce(-2, 0, 0, ForceMode.VelocityChange);
        }

        if (rb.position.y < -1f)
        {
            FindObjectOfType<gamemanager>().endgame();
        }

    }

}
