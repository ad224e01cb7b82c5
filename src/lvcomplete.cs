/*
 * Loads the scene one build index after the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lvcomplete : MonoBehaviour
{
    public void LoadNextLv()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
