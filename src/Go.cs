/*
 * Replaces the current scene with the scene named Lv1 when go is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Go : MonoBehaviour
{
    public void go()
    {
        SceneManager.LoadScene("Lv1");
    }

}
