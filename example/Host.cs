// The example host: it does Unity's part as the host of the game's scripts, and no more. It builds each
// scene from the scripts' own public GameObject fields, as Unity's scene load fills the Inspector
// fields, starts on Intro, then clicks the buttons named on standard input, one a line, runs the
// frames and prints the scene and what is shown.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    public static void Main()
    {
        Console.WriteLine(Start());
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Step(line.Trim()));
    }

    /// <summary>A new start on Intro, with its first frame run.</summary>
    public static string Start()
    {
        Engine.Objects.Clear();
        Engine.Loader = Load;
        Application.LoadLevel("Intro");
        Run();
        return Shown();
    }

    /// <summary>Clicks the named button of the current scene and runs the frames.</summary>
    public static string Step(string button)
    {
        var target = GameObject.Find(button)?.GetComponent<Button>();
        if (target == null)
            return $"{button}: no such button in {Application.loadedLevelName}";
        target.onClick.Invoke();
        Run();
        return Shown();
    }

    // One frame, and one more after a scene load, so the new scene's Start and Update run.
    static void Run()
    {
        if (Engine.Frame())
            Engine.Frame();
    }

    // The scene, its active objects that are not buttons, and the x of any that has moved.
    static string Shown() => Application.loadedLevelName + ":" + string.Concat(Engine.Objects
        .Where(o => o.activeSelf && o.GetComponent<Button>() == null)
        .Select(o => " " + o.name + (o.transform.position.x == 0 ? "" : $"(x={o.transform.position.x})")));

    static void Load(string scene)
    {
        switch (scene)
        {
            case "Intro":
                var intro = new GameObject("Intro");
                Fill(intro.AddComponent<Click>());
                intro.AddComponent<IntroScript>();
                break;
            case "ChoiceScene":
                // ItemChange and IntroScript find the Chooser by the name "Choice".
                Fill(new GameObject("Choice").AddComponent<Chooser>());
                Fill(new GameObject("Panel").AddComponent<PageSlider>());
                break;
            case "SampleScene":
                Fill(new GameObject("Sample").AddComponent<ItemChange>());
                break;
        }
    }

    // One object per public GameObject field, named after it. Buttons get a Button; the skins start
    // hidden, as nothing but ItemChange ever shows them.
    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var part = new GameObject(field.Name);
            if (field.Name.StartsWith("Choice") || field.Name is "Begin" or "destra" or "sinistra" or "change")
                part.AddComponent<Button>();
            part.SetActive(!field.Name.EndsWith("Skin"));
            field.SetValue(script, part);
        }
    }
}
