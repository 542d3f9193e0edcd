using UnityEngine;
using UnityEngine.UI;

public partial class PageSlider : MonoBehaviour
{
    /// <summary>
    /// Misura counts the current page starting at 1, and the panel starts at its scene position.
    /// </summary>
    public PageSlider()
    {
        Misura = 1;
    }

    // Start is called before the first frame update
    void Start()
    {
        // RICHIAMO CLICK NAVPOINTS
        Button navDX = destra.GetComponent<Button>();
        Button navSX = sinistra.GetComponent<Button>();
        navSX.onClick.AddListener(SX);
        navDX.onClick.AddListener(DX);
    }
    void DX()
    {
        // Pages run from 1 to 4. DX moves only while Misura is at most 3, and each step shifts the
        // panel 800 units left. Going from page 1 to page 4 moves it 2400 units.
        if(Misura <= 3)
        {
            transform.position -= Vector3.right * 800;
            Misura++;
        }
    }
     void SX()
    {
         // This mirrors DX. Each step moves the panel 800 units back right, and SX stops at page
         // 1, so the position always returns to where it started.
         if(Misura >=2)
        {
            transform.position += Vector3.right * 800;
            Misura--;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
