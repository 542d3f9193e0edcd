/*
 * Holds the choice scene's 24 outfit buttons and one flag per outfit, paired by name as Choice
 * plus the flag's name. The tests expect a click on one button to leave only its own flag set and,
 * in the sample scene, to show only the skin of that name.
 */
using UnityEngine;

public partial class Chooser
{
    /// <summary>
    /// Host's Fill gives each GameObject field here a Button object of the same name, so
    /// Step("ChoiceRaven") clicks ChoiceRaven.
    /// </summary>
    public GameObject ChoiceCriterion;
    public GameObject ChoiceDrift;
    public GameObject ChoiceGumshoe;
    public GameObject ChoiceHauntress;
    public GameObject ChoiceNoir;
    public GameObject ChoiceOblivion;
    public GameObject ChoiceRagnarock;
    public GameObject ChoiceRaptor;
    public GameObject ChoiceRaven;
    public GameObject ChoiceRedknight;
    public GameObject ChoiceRedline;
    public GameObject ChoiceRook;
    public GameObject ChoiceSkulltrooper;
    public GameObject ChoiceSledgehammer;
    public GameObject ChoiceSleuth;
    public GameObject ChoiceStar;
    public GameObject ChoiceSun;
    public GameObject ChoiceVertex;
    public GameObject ChoiceSteelsight;
    public GameObject ChoiceMoniker;
    public GameObject ChoiceMaskedfury;
    public GameObject ChoiceFortune;
    public GameObject ChoiceDynamo;
    public GameObject ChoiceMagnus;

    /// <summary>
    /// The tests read these flags by reflection and expect exactly 24 bool fields.
    /// </summary>
    public bool Criterion;
    public bool Drift;
    public bool Gumshoe;
    public bool Hauntress;
    public bool Noir;
    public bool Oblivion;
    public bool Ragnarock;
    public bool Raptor;
    public bool Raven;
    public bool Redknight;
    public bool Redline;
    public bool Rook;
    public bool Skulltrooper;
    public bool Sledgehammer;
    public bool Sleuth;
    public bool Star;
    public bool Sun;
    public bool Vertex;
    public bool Steelsight;
    public bool Moniker;
    public bool Maskedfury;
    public bool Fortune;
    public bool Dynamo;
    public bool Magnus;
}
