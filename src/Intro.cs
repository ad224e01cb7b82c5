using UnityEngine;

public class Intro : MonoBehaviour
{
    public GameObject go;

    // Start is called before the first frame update
    void Start()
    {
        // Hides the intro object after 4 seconds; the name must match the method.
        Invoke("Disable", 4f);
    }

    void Disable()
    {
        go.SetActive(false);
    }
}
