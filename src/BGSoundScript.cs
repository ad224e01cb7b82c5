using UnityEngine;

public class BGSoundScript : MonoBehaviour
{
    private static BGSoundScript instance;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    public static BGSoundScript Instance
    {
        get { return instance; }
    }
    /// <summary>
    /// Keeps one music object across scene loads; a copy placed in a later scene is destroyed here
    /// so tracks never overlap.
    /// </summary>
    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            // Return stops the duplicate from being marked persistent.
            return;
        }

        else
        {
            instance = this;
        }

        DontDestroyOnLoad(this.gameObject);
    }


    // Update is called once per frame
    void Update()
    {

    }
}
