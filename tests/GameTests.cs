/*
 * Drives the game through Host as a player would, by clicking buttons by name, then checks the
 * scene, the outfit flags and which objects are shown. Start clears Engine.Objects, so each test
 * begins on a fresh intro, but Advertisement's static fields carry over between tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The scenes as the example builds them, the stand-in's frame loop, clicks on the buttons by name.
public class GameTests
{
    /// <summary>
    /// Names the active objects that are not buttons and pass the filter, so hidden skins and every
    /// button are left out.
    /// </summary>
    static string[] Shown(System.Func<string, bool> which) => Engine.Objects
        .Where(o => o.activeSelf && o.GetComponent<Button>() == null && which(o.name)).Select(o => o.name).ToArray();

    static string[] Skins() => Shown(n => n.EndsWith("Skin"));

    /// <summary>
    /// Backpacks are whatever remains once the Choice and Sample objects and the skins are set
    /// aside.
    /// </summary>
    static string[] Backpacks() => Shown(n => n is not ("Choice" or "Sample") && !n.EndsWith("Skin"));

    static float PanelX() => GameObject.Find("Panel").transform.position.x;

    /// <summary>
    /// Start, Begin, then the outfit's button, ending in SampleScene.
    /// </summary>
    static void Pick(string outfit)
    {
        Host.Start();
        Host.Step("Begin");
        Host.Step("Choice" + outfit);
    }

    [Fact]
    public void BeginOnTheIntroOpensTheChoiceScene()
    {
        Assert.Equal("Intro: Intro", Host.Start());
        Assert.Equal("ChoiceScene: Choice Panel", Host.Step("Begin"));
    }

    [Fact]
    public void EachOutfitKeepsItsOwnFlagAndShowsItsOwnSkinAlone()
    {
        // Each outfit goes through Pick, which restarts from the intro, so no flag from an earlier
        // pick can remain.
        var outfits = typeof(Chooser).GetFields().Where(f => f.FieldType == typeof(bool)).Select(f => f.Name).ToArray();
        Assert.Equal(24, outfits.Length);
        foreach (var outfit in outfits)
        {
            Pick(outfit);
            Assert.Equal("SampleScene", Application.loadedLevelName);
            var choice = GameObject.Find("Choice").GetComponent<Chooser>();
            // Finding Choice in SampleScene shows the Chooser survived the load, and only the
            // picked flag may be true.
            Assert.Equal([outfit], outfits.Where(f => (bool)typeof(Chooser).GetField(f).GetValue(choice)));
            Assert.Equal([outfit + "Skin"], Skins());
        }
    }

    [Fact]
    public void ThePanelPagesFrom1To4AndBack()
    {
        Host.Start();
        Host.Step("Begin");
        for (int i = 0; i < 3; i++)
            Host.Step("destra");
        // Three right clicks move the panel to -2400, 800 a page, and a fourth keeps it there.
        Assert.Equal(-2400, PanelX());
        Host.Step("destra");
        Assert.Equal(-2400, PanelX());
        for (int i = 0; i < 3; i++)
            Host.Step("sinistra");
        Assert.Equal(0, PanelX());
        Host.Step("sinistra");
        Assert.Equal(0, PanelX());
    }

    [Fact]
    public void TheBrowserShowsOneBackpackAtEachIndexFrom1To52()
    {
        Pick("Raven");
        var seen = Backpacks().ToList();
        // Each right click must show exactly one new backpack, so seen grows by one per step.
        for (int i = 2; i <= 52; i++)
        {
            Host.Step("destra");
            seen.AddRange(Backpacks());
            Assert.Equal(i, seen.Count);
        }
        Assert.Equal(52, seen.Distinct().Count());
        Assert.Equal("SharkfinBackpack", seen[36]);
        Host.Step("destra");
        Assert.Equal(["TruenorthBackpack"], Backpacks());
        for (int i = 0; i < 52; i++)
            Host.Step("sinistra");
        Assert.Equal(["BlackBackpack"], Backpacks());
    }

    [Fact]
    public void ChangeGoesBackToTheIntroWhichDiscardsThePick()
    {
        // Ready and Shown are shared by every test, so this test sets Ready and compares against
        // the current count.
        Advertisement.Ready = false;
        int ads = Advertisement.Shown;
        Pick("Raven");
        Assert.Equal("Intro: Intro", Host.Step("change"));
        // After change, no Choice object remains, so the next pick builds a new Chooser.
        Assert.Null(GameObject.Find("Choice"));
        Assert.Equal(ads, Advertisement.Shown);
        Host.Step("Begin");
        Host.Step("ChoiceNoir");
        Assert.Equal(["NoirSkin"], Skins());
    }

    [Fact]
    public void ChangeShowsAnAdWhenOneIsReady()
    {
        Advertisement.Ready = true;
        int ads = Advertisement.Shown;
        Pick("Raven");
        Host.Step("change");
        // Reset so that later tests see no ad ready.
        Advertisement.Ready = false;
        Assert.Equal(ads + 1, Advertisement.Shown);
        Assert.Equal("Intro", Application.loadedLevelName);
    }
}
