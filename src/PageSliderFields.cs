/*
 * Holds the panel's page size and its destra and sinistra buttons.
 */
using UnityEngine;

public partial class PageSlider
{
    public int Misura;
    public GameObject destra;
    public GameObject sinistra;
}
