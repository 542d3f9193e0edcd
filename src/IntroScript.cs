using UnityEngine;

public class IntroScript : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame in the intro scene. It discards the Chooser kept alive by
        // DontDestroyOnLoad, so an outfit picked earlier never carries into the next choice.
        Destroy(GameObject.Find("Choice"));
        
    }
}
