/*
 * Every frame shows the player's z position rounded to whole units (12.6 as 13) and the active
 * scene's name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI : MonoBehaviour
{
    public Transform player;

    public Text score;
    public Text Lv;

    void Update()
    {
        score.text =  player.position.z.ToString("0");
        Lv.text = SceneManager.GetActiveScene().name;
    }
}
