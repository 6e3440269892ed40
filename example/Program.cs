// Plays the Unity player's part: starts the game in the scene Menu and reads typed commands from
// standard input, one a line, as the player's input: scene, click, drag, hit, wait and show.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Set when Application.quitting is raised, as clicking the Exit button does in the tests; the
    /// loop in Main then stops reading input.
    /// </summary>
    static bool quit;

    public static void Main()
    {
        // The table must be installed before the first load, or Run finds no Menu and prints "no
        // scene Menu".
        Player.scenes = Scenes.table;
        Application.quitting += () => quit = true;
        Run("scene Menu");
        string line;
        while (!quit && (line = Console.ReadLine()) != null) Run(line);
    }

    public static void Run(string line)
    {
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        GameObject a, b;
        float x = 0, y = 0;
        // The key is the command word and its argument count, so "drag Ball1 0 300" gives "drag
        // 3". A wrong count or an unparsable number matches no case and falls through to the
        // unknown-command line.
        switch (w[0] + " " + (w.Length - 1))
        {
            case "scene 1":
                if (Player.Load(w[1])) Player.Frame();
                else Console.WriteLine("no scene " + w[1]);
                return;
            case "click 1":
                if (!Find(w[1], out a)) return;
                var toggle = a.GetComponent<Toggle>();
                // A toggle flips, which raises onValueChanged through isOn. Otherwise any Button's
                // listeners run. An object with neither component still advances one frame.
                if (toggle != null) toggle.isOn = !toggle.isOn;
                else a.GetComponent<Button>()?.onClick.Invoke();
                Player.Frame();
                return;
            case "drag 3" when Number(w[2], out x) && Number(w[3], out y):
                if (Find(w[1], out a)) Player.Drag(a, x, y);
                return;
            case "hit 2":
                if (Find(w[1], out a) && Find(w[2], out b)) Player.Touch(a, b);
                return;
            case "wait 1" when Number(w[1], out x):
                // Seconds become whole frames of 0.02 s: "wait 1" runs 50 frames and "wait 12.4"
                // runs 620. Zero or a negative number runs none.
                for (int i = (int)Math.Round(x / Player.frame); i > 0; i--) Player.Frame();
                return;
            case "show 0":
                foreach (var o in Player.objects)
                {
                    var text = o.GetComponent<Text>();
                    // Prints the name, tag, position and angles in Vector3's format, and the
                    // quoted text for objects that carry a Text.
                    Console.WriteLine(o.name + " " + o.tag + " " + o.transform.position + " " + o.transform.eulerAngles + (text != null ? " \"" + text.text + "\"" : ""));
                }
                return;
        }
        Console.WriteLine("unknown command: " + line);
    }

    static bool Find(string name, out GameObject found)
    {
        // If names repeat, the first object made wins.
        found = Player.objects.Find(o => o.name == name);
        if (found == null) Console.WriteLine("no object " + name);
        return found != null;
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same way whatever the machine's locale.
    /// </summary>
    static bool Number(string s, out float value) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
}
