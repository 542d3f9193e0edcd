/*
 * Drives a backpack preview. Two arrow buttons move an index through the range 1 to 52, and every
 * frame Update shows the one backpack GameObject whose number equals that index and hides the
 * other fifty-one. The same Update also reads the character flags from the Chooser component on
 * the GameObject named Choice and activates the matching character skin. A third button leaves for
 * the Intro scene and shows an ad when Unity Ads reports one ready. Misura is the only state the
 * buttons and Update share: the buttons change it and Update renders it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class ItemChange : MonoBehaviour
{
    public ItemChange()
    {
        // Starting at 1 means the first frame shows BlackBackpack, the entry tested for index 1 in
        // Update.
        Misura = 1;
    }

        void Start()
    {
        // RICHIAMO CLICK NAVPOINTS
        Button navDX = destra.GetComponent<Button>();
        // If any of these three objects lacks a Button, the AddListener call for it throws and
        // Start stops there. Its listener and any added after it are then missing.
        Button navSX = sinistra.GetComponent<Button>();
        Button navChange = change.GetComponent<Button>();
        // DX steps forward and SX steps back. Both only change Misura, and the visible backpack
        // follows on the next Update.
        navDX.onClick.AddListener(DX);
        navSX.onClick.AddListener(SX);
        navChange.onClick.AddListener(ChangeCharacter);
    }
    void ChangeCharacter()
    {
        // The scene change is requested first. The method still carries on in this same call, so
        // the ad check below runs after the load request.
        Application.LoadLevel("Intro");
        // When IsReady is false, no ad is shown and nothing is retried; the player simply goes to
        // Intro.
        if(Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
    void SX()
    {
        // This is the lower bound. 1 is the lowest index checked in Update, so SX stops there.
        if(Misura >1)
        {
                 // Example: at 1 a click does nothing; at 2 it drops to 1 and BlackBackpack shows
                 // on the next frame.
                 Misura--;
        }
    }
     void DX()
    {
        // 52 matches the highest index Update checks (TruenorthBackpack). At 52 a click leaves
        // Misura unchanged; at 51 it moves to 52.
        if(Misura <52)
        {
                 Misura++;
        }
    }

   /// <summary>
   /// Runs every frame and sets every backpack's active state from scratch, so only one backpack
   /// stays visible however Misura was changed. Each backpack has an equal test and a not-equal
   /// test, and exactly one of the pair is true, so each object is set once per frame.
   /// </summary>
   void Update()
   {
        // Example with Misura 3: this pair hides BlackBackpack, the next hides SkyBackpack, the
        // third shows IronCage, and every later pair hides its backpack.
        if(Misura == 1)
        {
            BlackBackpack.SetActive(true);
        }
        if(Misura !=1)
        { 
            BlackBackpack.SetActive(false);
        }
         if(Misura == 2)
        {
            SkyBackpack.SetActive(true);
        }
        if(Misura !=2)
        {
            SkyBackpack.SetActive(false);
        }
         if(Misura == 3)
        {
            IronCage.SetActive(true);
        }
        if(Misura !=3)
        {
            IronCage.SetActive(false);
        }
         if(Misura == 4)
        {
            LightblueSkyingBackpack.SetActive(true);
        }
        if(Misura !=4)
        {
            LightblueSkyingBackpack.SetActive(false);
        }
         if(Misura == 5)
        {
             AlpineBackpack.SetActive(true);
        }
        if(Misura !=5)
        {
            AlpineBackpack.SetActive(false);
        }
         if(Misura == 6)
        {
            BattleSroudBackPack.SetActive(true);
        }
        if(Misura !=6)
        {
            BattleSroudBackPack.SetActive(false);
        }
         if(Misura == 7)
        {
            BlackshieldBackpack.SetActive(true);
        }
        if(Misura !=7)
        {
            BlackshieldBackpack.SetActive(false);
        }
         if(Misura == 8)
        {
            BlastingcapBackpack.SetActive(true);
        }
        if(Misura !=8)
        {
            BlastingcapBackpack.SetActive(false);
        }
         if(Misura == 9)
        {
             BlueskyingBackpack.SetActive(true);
        }
        if(Misura !=9)
        {
            BlueskyingBackpack.SetActive(false);
        }
         if(Misura == 10)
        {
            BucklerBackpack.SetActive(true);
        }
        if(Misura !=10)
        {
            BucklerBackpack.SetActive(false);
        }
         if(Misura == 11)
        {
            BurgleBackpack.SetActive(true);
        }
        if(Misura !=11)
        {
            BurgleBackpack.SetActive(false);
        }
         if(Misura == 12)
        {
            CleverbagBackpack.SetActive(true);
        }
        if(Misura !=12)
        {
            CleverbagBackpack.SetActive(false);
        }
         if(Misura == 13)
        {
            CluefinderBackpack.SetActive(true);
        }
        if(Misura !=13)
        {
            CluefinderBackpack.SetActive(false);
        }
       
        if(Misura == 14)
        {
            ContagionBackpack.SetActive(true);
        }
        if(Misura !=14)
        {
            ContagionBackpack.SetActive(false);
        }
         if(Misura == 15)
        {
            CuddlebowBackpack.SetActive(true);
        }
        if(Misura !=15)
        {
            CuddlebowBackpack.SetActive(false);
        }
         if(Misura == 16)
        {
            DarkmatterBackpack.SetActive(true);
        }
        if(Misura !=16)
        {
            DarkmatterBackpack.SetActive(false);
        }
         if(Misura == 17)
        {
            EggBackpack.SetActive(true);
        }
        if(Misura !=17)
        {
            EggBackpack.SetActive(false);
        }
         if(Misura == 18)
        {
            EnduringcapeBackpack.SetActive(true);
        }
        if(Misura !=18)
        {
            EnduringcapeBackpack.SetActive(false);
        }
       
        if(Misura == 19)
        {
            FranceSkyingBackpack.SetActive(true);
        }
        if(Misura !=19)
        {
            FranceSkyingBackpack.SetActive(false);
        }
         if(Misura == 20)
        {
            FrozenshroudBackpack.SetActive(true);
        }
        if(Misura !=20)
        {
            FrozenshroudBackpack.SetActive(false);
        }
         if(Misura == 21)
        {
            GermanSkyingBackpack.SetActive(true);
        }
        if(Misura !=21)
        {
            GermanSkyingBackpack.SetActive(false);
        }

        // The numbers here are the browsing order. Inserting a backpack in the middle means
        // renumbering every later pair and raising the 52 limit in DX.
        if(Misura == 22)
        {
            GoodiebagBackpack.SetActive(true);
        }
        if(Misura !=22)
        {
            GoodiebagBackpack.SetActive(false);
        }
        if(Misura == 23)
        {
            GuitarBackpack.SetActive(true);
        }
        if(Misura !=23)
        {
            GuitarBackpack.SetActive(false);
        }
       
        if(Misura == 24)
        {
            RainbowBackpack.SetActive(true);
        }
        if(Misura !=24)
        {
            RainbowBackpack.SetActive(false);
        }
       
        if(Misura == 25)
        {
            LastgaspBackpack.SetActive(true);
        }
        if(Misura !=25)
        {
            LastgaspBackpack.SetActive(false);
        }
        
        if(Misura == 26)
        {
            LovewingsBackpack.SetActive(true);
        }
        if(Misura !=26)
        {
            LovewingsBackpack.SetActive(false);
        }

         if(Misura == 27)
        {
            CommandoBackpack.SetActive(true);
        }
        if(Misura !=27)
        {
            CommandoBackpack.SetActive(false);
        }
       
        if(Misura == 28)
        {
            OffworldrigBackpack.SetActive(true);
        }
        if(Misura !=28)
        {
            OffworldrigBackpack.SetActive(false);
        }
       
        if(Misura == 29)
        {
            OminousorbBackpack.SetActive(true);
        }
        if(Misura !=29)
        {
            OminousorbBackpack.SetActive(false);
        }
       
        // Numbers must stay unique. Two pairs with the same number would show both objects at
        // once, and a number with no pair would leave nothing visible at that position.
        if(Misura == 30)
        {
            PsPlusBlueBackpack.SetActive(true);
        }
        if(Misura !=30)
        {
            PsPlusBlueBackpack.SetActive(false);
        }
       
        if(Misura == 31)
        {
            PursuitBackpack.SetActive(true);
        }
        if(Misura !=31)
        {
            PursuitBackpack.SetActive(false);
        }
       
        if(Misura == 32)
        {
            RaptorsatchelBackpack.SetActive(true);
        }
        if(Misura !=32)
        {
            RaptorsatchelBackpack.SetActive(false);
        }
       
        if(Misura == 33)
        {
            RexpackBackpack.SetActive(true);
        }
        if(Misura !=33)
        {
            RexpackBackpack.SetActive(false);
        }
      

        if(Misura == 34)
        {
            RocketBackpack.SetActive(true);
        }
        if(Misura !=34)
        {
            RocketBackpack.SetActive(false);
        }
      
        if(Misura == 35)
        {
            RedshieldBackpack.SetActive(true);
        }
        if(Misura !=35)
        {
            RedshieldBackpack.SetActive(false);
        }
     
        if(Misura == 36)
        {
            RustbucketBackpack.SetActive(true);
        }
        if(Misura !=36)
        {
            RustbucketBackpack.SetActive(false);
        }
        
        if(Misura == 37)
        {
            SharkfinBackpack.SetActive(true);
        }
        if(Misura !=37)
        {
            SharkfinBackpack.SetActive(false);
        }
      
        if(Misura == 38)
        {
            SkirmishBackpack.SetActive(true);
        }
        if(Misura !=38)
        {
            SkirmishBackpack.SetActive(false);
        }
     
        if(Misura == 39)
        {
            SpecialdeliveryBackpack.SetActive(true);
        }
        if(Misura !=39)
        {
            SpecialdeliveryBackpack.SetActive(false);
        }
     
        if(Misura == 40)
        {
            StabilizerBackpack.SetActive(true);
        }
        if(Misura !=40)
        {
            StabilizerBackpack.SetActive(false);
        }
    
        if(Misura == 41)
        {
            SteelcastBackpack.SetActive(true);
        }
        if(Misura !=41)
        {
            SteelcastBackpack.SetActive(false);
        }
    
        if(Misura == 42)
        {
            VenturacapeBackpack.SetActive(true);
        }
        if(Misura !=42)
        {
            VenturacapeBackpack.SetActive(false);
        }
      
        if(Misura == 43)
        {
            AnchorBackpack.SetActive(true);
        }
        if(Misura !=43)
        {
            AnchorBackpack.SetActive(false);
        }
      
        if(Misura == 44)
        {
            ConfidentialBackpack.SetActive(true);
        }
        if(Misura !=44)
        {
            ConfidentialBackpack.SetActive(false);
        }
      
        if(Misura == 45)
        {
            CrestedcapeBackpack.SetActive(true);
        }
        if(Misura !=45)
        {
            CrestedcapeBackpack.SetActive(false);
        }
      
        if(Misura == 46)
        {
            EggshellBackpack.SetActive(true);
        }
        if(Misura !=46)
        {
            EggshellBackpack.SetActive(false);
        }
      
        if(Misura == 47)
        {
            EvidencebagbucketBackpack.SetActive(true);
        }
        if(Misura !=47)
        {
            EvidencebagbucketBackpack.SetActive(false);
        }
     
        if(Misura == 48)
        {
            MertankBackpack.SetActive(true);
        }
        if(Misura !=48)
        {
            MertankBackpack.SetActive(false);
        }
    
        if(Misura == 49)
        {
            RoyaleBackpack.SetActive(true);
        }
        if(Misura !=49)
        {
            RoyaleBackpack.SetActive(false);
        }
      
        if(Misura == 50)
        {
            StrongboxBackpack.SetActive(true);
        }
        if(Misura !=50)
        {
            StrongboxBackpack.SetActive(false);
        }
     
        if(Misura == 51)
        {
            TagbagBackpack.SetActive(true);
        }
        if(Misura !=51)
        {
            TagbagBackpack.SetActive(false);
        }
      
        // This is the last pair. Any index above 52 would hide every backpack, and the bound in DX
        // keeps Misura from reaching one.
        if(Misura == 52)
        {
            TruenorthBackpack.SetActive(true);
        }
        if(Misura !=52)
        {
            TruenorthBackpack.SetActive(false);
        }

        //CHARACTER
        if(GameObject.Find("Choice").GetComponent<Chooser>().Criterion == true)
        {
            // The Choice lookup is repeated for every flag on every frame. If no GameObject named
            // Choice exists, Find returns null and the GetComponent call throws. The backpack
            // pairs above have already run by then, but no skin is set, so this part depends on
            // the object Chooser keeps with DontDestroyOnLoad.
            CriterionSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Drift == true)
        {
            // Skins are only ever activated here, never deactivated, so a skin stays on once its
            // flag has been seen true. With more than one flag true, each matching skin is shown.
            DriftSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Gumshoe == true)
        {
            GumshoeSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Hauntress == true)
        {
            HauntressSkin.SetActive(true);
        }
         if(GameObject.Find("Choice").GetComponent<Chooser>().Noir == true)
        {
            NoirSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Oblivion == true)
        {
            OblivionSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Ragnarock == true)
        {
            RagnarockSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Raptor == true)
        {
            RaptorSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Raven == true)
        {
            RavenSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Redknight == true)
        {
            RedknightSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Redline == true)
        {
            RedlineSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Rook == true)
        {
            RookSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Skulltrooper == true)
        {
            SkulltrooperSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Sledgehammer == true)
        {
            SledgehammerSkin.SetActive(true);
        }
         if(GameObject.Find("Choice").GetComponent<Chooser>().Sleuth == true)
        {
            SleuthSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Star == true)
        {
            StarSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Sun == true)
        {
            SunSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Vertex == true)
        {
            VertexSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Steelsight == true)
        {
            SteelsightSkin.SetActive(true);
        }
         if(GameObject.Find("Choice").GetComponent<Chooser>().Moniker == true)
        {
            MonikerSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Maskedfury == true)
        {
            MaskedfurySkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Fortune == true)
        {
            FortuneSkin.SetActive(true);
        }
        if(GameObject.Find("Choice").GetComponent<Chooser>().Dynamo == true)
        {
            DynamoSkin.SetActive(true);
        }
         if(GameObject.Find("Choice").GetComponent<Chooser>().Magnus == true)
        {
            // Magnus is the last of the twenty-four flags, in the same order as the handlers in
            // Chooser.
            MagnusSkin.SetActive(true);
        }
    }
}
