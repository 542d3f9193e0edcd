/*
 * Wires twenty-four character buttons so that a click records which character was picked and moves
 * to the gameplay scene. Start looks up the Button component on each Choice GameObject field and
 * subscribes one handler per button. Every handler takes the same three steps: it sets its own
 * bool flag to true, loads the scene named SampleScene, and marks this GameObject with
 * DontDestroyOnLoad. The flags are the shared state. ItemChange finds a GameObject named Choice,
 * reads its Chooser component every frame and turns on the matching skin.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Chooser : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // RICHIAMO CLICK NAVPOINTS
        Button bottoneCriterion = ChoiceCriterion.GetComponent<Button>();
        // Each Choice field must hold a GameObject that carries a Button. If GetComponent finds
        // none it returns null, and the AddListener call for that button throws. That ends Start
        // there, so that button and every later one in the list below stay unwired.
        Button bottoneDrift = ChoiceDrift.GetComponent<Button>();
        Button bottoneGumshoe = ChoiceGumshoe.GetComponent<Button>();
        Button bottoneHauntress = ChoiceHauntress.GetComponent<Button>();
        Button bottoneNoir = ChoiceNoir.GetComponent<Button>();
        Button bottoneOblivion = ChoiceOblivion.GetComponent<Button>();
        Button bottoneRagnarock = ChoiceRagnarock.GetComponent<Button>();
        Button bottoneRaptor = ChoiceRaptor.GetComponent<Button>();
        Button bottoneRaven = ChoiceRaven.GetComponent<Button>();
        Button bottoneRedknight = ChoiceRedknight.GetComponent<Button>();
        Button bottoneRedline = ChoiceRedline.GetComponent<Button>();
        Button bottoneRook = ChoiceRook.GetComponent<Button>();
        Button bottoneSkulltrooper = ChoiceSkulltrooper.GetComponent<Button>();
        Button bottoneSledgehammer = ChoiceSledgehammer.GetComponent<Button>();
        Button bottoneSleuth = ChoiceSleuth.GetComponent<Button>();
        Button bottoneStar = ChoiceStar.GetComponent<Button>();
        Button bottoneSun = ChoiceSun.GetComponent<Button>();
        Button bottoneVertex = ChoiceVertex.GetComponent<Button>();
        Button bottoneSteelsight = ChoiceSteelsight.GetComponent<Button>();
        Button bottoneMoniker = ChoiceMoniker.GetComponent<Button>();
        Button bottoneMaskedFury = ChoiceMaskedfury.GetComponent<Button>();
        Button bottoneFortune = ChoiceFortune.GetComponent<Button>();
        Button bottoneDynamo= ChoiceDynamo.GetComponent<Button>();
        Button bottoneMagnus = ChoiceMagnus.GetComponent<Button>();
        // Each button gets exactly one handler here. Adding a character means a new Choice field,
        // a lookup above, a line here, a handler below, and a flag plus a Skin object that
        // ItemChange checks.
        bottoneCriterion.onClick.AddListener(CriterionVoid);
        bottoneDrift.onClick.AddListener(DriftVoid);
        bottoneGumshoe.onClick.AddListener(GumshoeVoid);
        bottoneHauntress.onClick.AddListener(HauntressVoid);
        bottoneNoir.onClick.AddListener(NoirVoid);
        bottoneOblivion.onClick.AddListener(OblivionVoid);
        bottoneRagnarock.onClick.AddListener(RagnarockVoid);
        bottoneRaptor.onClick.AddListener(RaptorVoid);
        bottoneRaven.onClick.AddListener(RavenVoid);
        bottoneRedknight.onClick.AddListener(RedknightVoid);
        bottoneRedline.onClick.AddListener(RedlineVoid);
        bottoneRook.onClick.AddListener(RookVoid);
        bottoneSkulltrooper.onClick.AddListener(SkulltrooperVoid);
        bottoneSledgehammer.onClick.AddListener(SledgehammerVoid);
        bottoneSleuth.onClick.AddListener(SleuthVoid);
        bottoneStar.onClick.AddListener(StarVoid);
        bottoneSun.onClick.AddListener(SunVoid);
        bottoneVertex.onClick.AddListener(VertexVoid);
        bottoneSteelsight.onClick.AddListener(SteelsightVoid);
        bottoneMoniker.onClick.AddListener(MonikerVoid);
        bottoneMaskedFury.onClick.AddListener(MaskedfuryVoid);
        bottoneFortune.onClick.AddListener(FortuneVoid);
        bottoneDynamo.onClick.AddListener(DynamoVoid);
        bottoneMagnus.onClick.AddListener(MagnusVoid);
    }
    /// <summary>
    /// This is the pattern for all the handlers below. The flag is written before the scene load is
    /// requested, so the value is already set on this component when the object is kept into
    /// SampleScene.
    /// </summary>
    void CriterionVoid()
    {
        // Only this flag is set, and none of the others are cleared. If this same object later
        // handles another click, two flags can be true at once, and ItemChange will turn on both
        // skins.
        Criterion = true;
        // Loading by name needs a scene called SampleScene in the build's scene list.
        // Application.LoadLevel replaces the current scene, and objects not marked to persist are
        // destroyed with it.
        Application.LoadLevel("SampleScene");
        // Keeps this GameObject, and with it the flag just set, alive after the scene change.
        // ItemChange looks it up by the name Choice to read the flags.
        DontDestroyOnLoad(gameObject);
    }
    void DriftVoid()
    {
        Drift = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void GumshoeVoid()
    {
        Gumshoe = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }

    void HauntressVoid()
    {
        Hauntress = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
        void NoirVoid()
    {
        Noir = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void OblivionVoid()
    {
        Oblivion = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RagnarockVoid()
    {
        Ragnarock = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RaptorVoid()
    {
        Raptor = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RavenVoid()
    {
        Raven = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RedknightVoid()
    {
        Redknight = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RedlineVoid()
    {
        Redline = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void RookVoid()
    {
        Rook = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void SkulltrooperVoid()
    {
        Skulltrooper = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void SledgehammerVoid()
    {
        Sledgehammer = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void SleuthVoid()
    {
        Sleuth = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void StarVoid()
    {
        Star = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void SunVoid()
    {
        Sun = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void VertexVoid()
    {
        Vertex = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void SteelsightVoid()
    {
        Steelsight = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void MonikerVoid()
    {
        Moniker = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void MaskedfuryVoid()
    {
        Maskedfury = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void FortuneVoid()
    {
        Fortune = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
    void DynamoVoid()
    {
        Dynamo = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }
        void MagnusVoid()
    {
        // This is the last of the twenty-four handlers. Every flag set in this class has a
        // matching Skin object that ItemChange switches on.
        Magnus = true;
        Application.LoadLevel("SampleScene");
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
