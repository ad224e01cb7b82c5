/*
 * Ends a run once, reloading the current scene after two seconds, and shows lc when a level is
 * complete.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gamemanager : MonoBehaviour
{
    bool gameover = false;

    public GameObject lc;

    public void endgame()
    {
        // Without this flag, repeated calls would schedule several reloads.
        if (gameover == false)
        {
            Debug.Log("Gameover");
            gameover = true;
            Invoke("restart", 2f);
        }
        
    }

    public void lvcomplete()
    {
        lc.SetActive(true);
    }

    void restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

}
