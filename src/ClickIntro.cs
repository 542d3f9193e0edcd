using UnityEngine;
using UnityEngine.UI;

public partial class Click : MonoBehaviour
{
    void Start()
    {
        // RICHIAMO CLICK NAVPOINTS
        Button bottone = Begin.GetComponent<Button>();
        // Begin must carry a Button component, or the lookup is null and AddListener throws.
        bottone.onClick.AddListener(Scena);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void Scena()
    {
        // The scene name must match a scene in the build settings.
        Application.LoadLevel("ChoiceScene");
    }

}
