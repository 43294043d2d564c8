// The player: does what Unity does when it opens the boot scene. It makes the boot object with Water.Main,
// sets Main's inspector values from the arguments, adds the scene's objects and the MonoBehaviours named on the
// command line (each --add on its own object, as a scene would hold them), wakes them (but scene roots described
// inactive), delivers the --click touches and runs the player loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        private const string Usage =
            "usage: player [--startup eNormal|eBattleServer|...] [--data <folder>] [--battle-server-addr <host>]\n" +
            "              [--battle-server-port <port>] [--add <MonoBehaviour type>]... [--set <type>.<field>=<value>]...\n" +
            "              [--frames <n>] [--scene <path>] [--press <key|mouse0|mouse1|mouse2>@<frame>]...\n" +
            "              [--click <object path>@<frame>]...\n" +
            "  --add     A,B puts several on one object; --set of an engine object or asset takes a path\n" +
            "  --click   a touch on that frame over the first active object at that path (Name/child)\n" +
            "  --data    the data folder (Application.dataPath; holds lua/ and Resources/), default: current folder\n" +
            "  --frames  frames to run; 0 (default) runs until Application.Quit";

        public static int Main(string[] args)
        {
            try
            {
                // Ends every start after its frames, as Unity ends the app, whatever threads the game runs.
                Environment.Exit(Run(args));
                return 0;
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
        }

        /// <summary>Sets up the scene from the arguments and runs the loop; returns the exit code.</summary>
        public static int Run(string[] args)
        {
            var boot = new GameObject("Main");
            boot.SetActive(false);
            Water.Main main = boot.AddComponent<Water.Main>();
            main.voiceRecog = boot.AddComponent<Water.VoiceRecognition>();
            var scene = new List<GameObject> { boot, UIRoot.Make() };
            bool clicks = false;
            var inactive = new List<GameObject>();
            int frames = 0;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--startup":
                        Water.EStartupType type;
                        if (value == null || !Enum.TryParse(value, out type) || !Enum.IsDefined(type)) throw new ArgumentException("unknown startup type: " + value);
                        main.startUpType = type;
                        break;
                    case "--data":
                        if (value == null || !Directory.Exists(value)) throw new ArgumentException("no data folder: " + value);
                        Application.dataPath = Path.GetFullPath(value);
                        break;
                    case "--battle-server-addr":
                        main.battleServerAddr = value;
                        break;
                    case "--battle-server-port":
                        main.battleServerPort = ParseInt(args[i], value);
                        break;
                    case "--frames":
                        frames = ParseInt(args[i], value);
                        break;
                    case "--add":
                        var go = new GameObject(FindBehaviour((value ?? "").Split(',')[0]).Name);
                        go.SetActive(false);
                        foreach (string name in value.Split(',')) go.AddComponent(FindBehaviour(name));
                        scene.Add(go);
                        break;
                    case "--scene":
                        scene.AddRange(Description.LoadScene(value ?? "", inactive));
                        break;
                    case "--press":
                        int at = value == null ? -1 : value.LastIndexOf('@');
                        KeyCode key;
                        if (at < 0 || !(Enum.TryParse(value.Substring(0, at), true, out key) || System.Text.RegularExpressions.Regex.IsMatch(value.Substring(0, at), "^mouse[012]$")))
                            throw new ArgumentException("--press needs <key|mouse0|mouse1|mouse2>@<frame>");
                        Input.Press(value.Substring(0, at), ParseInt(args[i], value.Substring(at + 1)));
                        break;
                    case "--click":
                        int at2 = value == null ? -1 : value.LastIndexOf('@');
                        if (at2 <= 0) throw new ArgumentException("--click needs <object path>@<frame>");
                        Input.Touch(value.Substring(0, at2), ParseInt(args[i], value.Substring(at2 + 1)));
                        clicks = true;
                        break;
                    case "--set":
                        SetField(scene, value);
                        break;
                    default:
                        throw new ArgumentException("unknown argument: " + args[i]);
                }
                i++;
            }
            // The added objects wake, and so start, before the boot object: a debug behaviour such as
            // TestBattleServerClient makes the Facade and ProtocolConf itself, and Main then uses them.
            foreach (GameObject go in scene.Skip(1).Append(boot).Except(inactive)) go.SetActive(true);
            Touches touches = clicks ? new GameObject("Touches").AddComponent<Touches>() : null;
            PlayerLoop.Run(frames);
            if (touches != null && touches.missing != null) throw new ArgumentException("no active object " + touches.missing + " to click");
            return PlayerLoop.exitCode;
        }

        /// <summary>The user's touches (--click, Input.Touch): on its frame, one over the first active object at its path,
        /// as the EventSystem and EasyTouch take it; a path that finds none ends the run.</summary>
        private class Touches : MonoBehaviour
        {
            public string missing;

            private void Update()
            {
                foreach (KeyValuePair<string, GameObject> click in Input.touched)
                {
                    if (click.Value == null)
                    {
                        missing = click.Key;
                        Application.Quit(2);
                        return;
                    }
                    UnityEngine.EventSystems.EventSystem.Click(click.Value);
                    EasyTouch.Tap(click.Value);
                }
            }
        }

        private static int ParseInt(string name, string value)
        {
            int n;
            if (value == null || !int.TryParse(value, out n)) throw new ArgumentException(name + " needs a number");
            return n;
        }

        /// <summary>Sets an inspector value, "Type.field=value", on the MonoBehaviour of that type added before; an engine
        /// object or asset is given by path (a scene object by name, else an asset through Resources).</summary>
        private static void SetField(List<GameObject> scene, string assignment)
        {
            int eq = assignment == null ? -1 : assignment.IndexOf('=');
            int dot = eq < 0 ? -1 : assignment.LastIndexOf('.', eq);
            if (dot < 0) throw new ArgumentException("--set needs <type>.<field>=<value>");
            Type t = FindBehaviour(assignment.Substring(0, dot));
            string name = assignment.Substring(dot + 1, eq - dot - 1), text = assignment.Substring(eq + 1);
            var field = t.GetField(name);
            var prop = field == null ? t.GetProperty(name) : null;
            Type type = field != null ? field.FieldType : prop != null && prop.CanWrite ? prop.PropertyType : null;
            Component c = scene.Select(go => go.GetComponent(t)).FirstOrDefault(x => x != null);
            if (type == null || c == null) throw new ArgumentException("no field or no added " + assignment.Substring(0, eq));
            object v;
            try
            {
                v = typeof(UnityEngine.Object).IsAssignableFrom(type) ? Description.Find(scene, text, type) : Convert.ChangeType(text, type);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new ArgumentException("bad value for " + assignment.Substring(0, eq) + ": " + e.Message);
            }
            if (field != null) field.SetValue(c, v); else prop.SetValue(c, v);
        }

        /// <summary>A MonoBehaviour of a loaded assembly (the game, the stand-in, ...), by full or short type name.</summary>
        private static Type FindBehaviour(string name)
        {
            Type t = name == null ? null : Description.FindType(name, typeof(MonoBehaviour));
            if (t == null) throw new ArgumentException("no MonoBehaviour named " + name);
            return t;
        }
    }
}
