// Builds the game's scenes Market, Scene1, Scene2, Scene3 and Matching from blank placeholder
// objects, the way ../shared/SCENES.md lays them out, and registers them with the engine stand-in.
// Every object gets a SpriteRenderer, an Animator, a BoxCollider2D and a tk2dButton that sends its
// message to the scene's controller; each is off unless the scene lists it as on.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Each builder first assigns the four lookups that Make reads and only then makes objects, because
/// Make consults them for every name and its first object becomes the controller. Engine runs a
/// builder right after clearing the objects and with Note silenced, so the components switched off
/// here print nothing.
/// </summary>
static class Scenes
{
    /// <summary>
    /// Every object of a level layout but the controller, Dark and Dark's children.
    /// </summary>
    static readonly string[] levelObjects =
    {
        "Grass", "grass a part", "Grass 1", "grass 2", "grass 3", "grass 4", "ROKA", "Home", "Beans",
        "market", "Water", "Seed", "Rakes", "Shovel", "shovel", "Seed (4)", "Rakes (1)", "Rakes (2)",
        "Seed (1)", "Seed (2)", "Seed (3)", "Seed (5)", "Seed (6)", "soil 1", "soil 2", "soil 3", "soil 4",
        "Filling 1", "Filling 2", "Filling 3", "Filling 4", "sh", "se", "ra", "wa",
        "Digging-dialogue", "Seed-dialogue", "Cover-the-seed-dialogue", "Water-dialogue",
        "Watering-Can", "water1", "Water-Drop", "Water-Drop (1)", "Water-Drop (2)",
        "Water-on-ground-2", "Water-on-ground-2-", "Water-on-ground-3", "Sunlight", "Sun-Rays-on-ground",
        "plant1", "plant2", "plant3", "plant4", "plant5", "plant6",
        "plant1 (1)", "plant2 (1)", "plant3 (1)", "plant4 (1)", "plant5 (1)", "plant6 (1)",
        "Plant-begining", "Plant-begining (1)", "Plant-begining (2)", "Plant-begining (3)",
        "Plant-begining (4)", "Plant-begining (5)", "Plant-begining (6)", "Plant-begining (7)",
        "plant-full", "plant-full (1)", "plant-full (2)", "plant-full (3)",
        "sun shine", "wooden board", "BEan", "font", "star", "star (1)", "star (2)", "star (3)",
        "0 (1)", "5", "Market button (1)", "Home button (1)", "VOlume-on", "VOlume-off",
        "Been font", "Bean", "INFO",
    };

    /// <summary>
    /// The objects of a level layout that carry the level's script beside the controller.
    /// </summary>
    static readonly string[] triggers =
    {
        "grass a part", "Grass 1", "grass 2", "grass 3", "Seed (1)", "Seed (2)", "Seed (3)", "Seed (5)",
        "Seed (6)", "ROKA", "soil 1", "soil 2", "soil 3", "soil 4",
    };

    /// <summary>
    /// The object that every button of the scene sends its message to; Make replaces it when a
    /// scene's first object is made.
    /// </summary>
    static GameObject controller;
    /// <summary>
    /// Each lookup says whether a name starts with its sprite, button or collider on; each builder
    /// replaces all three before making any object.
    /// </summary>
    static Func<string, bool> sprites, buttons, colliders;
    /// <summary>
    /// The message per name; a name missing here sends its own name, so "Home" sends "Home" and
    /// "Bean" sends "Bean".
    /// </summary>
    static Dictionary<string, string> messages;

    /// <summary>
    /// The keys are the names that SceneManager.LoadScene is given; a name with no builder, such as
    /// "Main", loads an empty scene.
    /// </summary>
    public static void Register()
    {
        Engine.Register("Scene1", Level<Scene1>);
        Engine.Register("Scene2", Level<Scene2>);
        Engine.Register("Scene3", Level<Scene3>);
        Engine.Register("Market", MarketScene);
        Engine.Register("Matching", MatchingScene);
    }

    /// <summary>
    /// T is the level's script. It needs public fields Grass, Dark and Market, since Set looks each
    /// one up by name and a missing one throws.
    /// </summary>
    static void Level<T>() where T : MonoBehaviour, new()
    {
        sprites = new HashSet<string>
        {
            "Grass", "grass a part", "Shovel", "Seed", "Rakes", "Water", "market", "VOlume-on", "Home", "Beans",
            "0 (1)", "Resume", "Home2", "Markets",
        }.Contains;
        buttons = new HashSet<string> { "market", "VOlume-on", "Home", "Beans", "Resume", "Home2", "Markets" }.Contains;
        colliders = new HashSet<string> { "shovel", "Rakes (1)", "grass a part", "Seed (3)", "ROKA" }.Contains;
        // Every growth stage sends "levelcomplete", for example "plant-full (2)". The lines after
        // it rename single buttons, so "market" and "Market button (1)" both send "Markets".
        messages = levelObjects.Where(n => n.StartsWith("Plant-begining") || n.StartsWith("plant-full"))
            .ToDictionary(n => n, n => "levelcomplete");
        messages["Shovel"] = "Shovell";
        messages["market"] = "Markets";
        messages["VOlume-on"] = "Sound";
        messages["VOlume-off"] = "Soundoff";
        messages["Market button (1)"] = "Markets";
        messages["Home button (1)"] = "Home2";

        // Made first, so it becomes the controller that every button of the level targets.
        Make("Level");
        var dark = Make("Dark");
        foreach (var name in new[] { "Resume", "Home2", "Markets" }) Make(name, dark);
        // Resume, Home2 and Markets show and have their buttons on, but they stay inactive in the
        // hierarchy while Dark is off, so tapping them does nothing until Dark is activated.
        dark.SetActive(false);
        foreach (var name in levelObjects) Make(name);
        // The controller gets the script so that it receives the button messages. Each trigger
        // gets its own instance, so Engine.Contact finds OnTriggerEnter2D on it. Every instance
        // gets the same three objects, and the object "market" goes into the field Market.
        foreach (var name in triggers.Prepend("Level"))
        {
            var script = Host.Find(name).AddComponent<T>();
            Set(script, "Grass", Host.Find("Grass"));
            Set(script, "Dark", dark);
            Set(script, "Market", Host.Find("market"));
        }
    }

    static void MarketScene()
    {
        // Everything shows and answers except "pay to unlock", whose sprite and button stay off,
        // and the onion play button, whose button stays off even though its message is set to
        // "Onionn".
        sprites = name => name != "pay to unlock";
        buttons = name => name != "pay to unlock" && name != "onionPLay-button";
        colliders = name => false;
        messages = new Dictionary<string, string> { ["onionPLay-button"] = "Onionn", ["pay to unlock"] = "" };

        var script = Make("Market").AddComponent<Market>();
        var panels = new[]
        {
            ("peas", "Bean"), ("onion", "onionPLay-button"), ("garlic", "Garlicc"), ("turnip", "Turnipp"),
            ("mooli", "Dukin"), ("sunflower", "Sunflo"), ("corn", "Cornnn"), ("stawberry", "Staw"),
            ("carrot", "Carrott"),
        };
        // Each panel holds its play button as a child and goes into the script field named after
        // the panel. Only "peas" starts active, so among the play buttons only "Bean" answers a
        // tap, sending "Bean" to Market.
        foreach (var (name, play) in panels)
        {
            var panel = Make(name);
            Make(play, panel);
            panel.SetActive(name == "peas");
            Set(script, name, panel);
        }
        Set(script, "lockk", Make("lock"));
        foreach (var name in new[] { "Beans", "Onion", "Garlic", "Turnip", "Mooli", "Sunflower", "Corn", "Stawberry", "Carrot" })
            Make(name);
        Make("pay to unlock");
    }

    static void MatchingScene()
    {
        // The cards are "what", then "what2" up to "what18", 18 in all. The pairs are eight names,
        // each with a " (1)" twin, 16 objects in all.
        var cards = Enumerable.Range(1, 18).Select(n => n == 1 ? "what" : "what" + n).ToArray();
        var pairs = new[] { "b1", "c1", "co1", "g1", "m1", "s1", "su1", "t1" }.SelectMany(n => new[] { n, n + " (1)" }).ToArray();
        sprites = cards.Concat(pairs).Append("VOlume-on").Contains;
        buttons = cards.Concat(new[] { "Board", "VOlume-on", "Home" }).Contains;
        colliders = name => false;
        // Card n sends Visible n−1: for "what12", Substring(4) gives "12", which becomes
        // "Visible11". The first card, "what", sends plain "Visible".
        messages = cards.ToDictionary(n => n, n => n == "what" ? "Visible" : "Visible" + (int.Parse(n.Substring(4)) - 1));
        messages["VOlume-on"] = "Sound";
        messages["VOlume-off"] = "Soundoff";

        Make("Matching").AddComponent<Matching>();
        foreach (var name in cards.Concat(pairs)) Make(name);
        foreach (var name in new[] { "wooden board", "sun shine", "good job font", "Board", "VOlume-on", "VOlume-off", "Home" })
            Make(name);
    }

    /// <summary>
    /// A placeholder object with its four components, the first one made in a scene being its
    /// controller.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null)
    {
        var o = new GameObject(name, parent);
        // The constructor has already added o to Engine.Objects, which EndFrame cleared before
        // calling the builder, so a count of 1 marks the scene's first object. Its own button then
        // targets itself.
        if (Engine.Objects.Count == 1) controller = o;
        o.AddComponent<SpriteRenderer>().enabled = sprites(name);
        // Every animator starts off, whatever the scene lists.
        o.AddComponent<Animator>().enabled = false;
        o.AddComponent<BoxCollider2D>().enabled = colliders(name);
        var button = o.AddComponent<tk2dButton>();
        button.enabled = buttons(name);
        button.targetObject = controller;
        button.messageName = messages.TryGetValue(name, out var message) ? message : name;
        return o;
    }

    /// <summary>
    /// Sets an Inspector field of a script.
    /// </summary>
    static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);
}
