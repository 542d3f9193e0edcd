/*
 * Holds the intro's Begin button, which opens ChoiceScene.
 */
using UnityEngine;

public partial class Click
{
    public GameObject Begin;
}
