// The player: does what Unity does when it opens the boot scene. It makes the boot object with Water.Main,
// sets Main's inspector values from the arguments, adds the MonoBehaviours named on the command line (each on
// its own object, as a scene would hold them), wakes them all, and runs the player loop.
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
            "              [--frames <n>]\n" +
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
                        Type t = FindBehaviour(value);
                        var go = new GameObject(t.Name);
                        go.SetActive(false);
                        go.AddComponent(t);
                        scene.Add(go);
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
            foreach (GameObject go in scene.Skip(1).Append(boot)) go.SetActive(true);
            PlayerLoop.Run(frames);
            return PlayerLoop.exitCode;
        }

        private static int ParseInt(string name, string value)
        {
            int n;
            if (value == null || !int.TryParse(value, out n)) throw new ArgumentException(name + " needs a number");
            return n;
        }

        /// <summary>Sets an inspector value, "Type.field=value", on the MonoBehaviour of that type added before.</summary>
        private static void SetField(List<GameObject> scene, string assignment)
        {
            int eq = assignment == null ? -1 : assignment.IndexOf('=');
            int dot = eq < 0 ? -1 : assignment.LastIndexOf('.', eq);
            if (dot < 0) throw new ArgumentException("--set needs <type>.<field>=<value>");
            Type t = FindBehaviour(assignment.Substring(0, dot));
            var field = t.GetField(assignment.Substring(dot + 1, eq - dot - 1));
            Component c = scene.Select(go => go.GetComponent(t)).FirstOrDefault(x => x != null);
            if (field == null || c == null) throw new ArgumentException("no field or no added " + assignment.Substring(0, eq));
            try
            {
                field.SetValue(c, Convert.ChangeType(assignment.Substring(eq + 1), field.FieldType));
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new ArgumentException("bad value for " + assignment.Substring(0, eq) + ": " + e.Message);
            }
        }

        /// <summary>A MonoBehaviour of a loaded assembly (the game, the stand-in, ...), by full or short type name.</summary>
        private static Type FindBehaviour(string name)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                foreach (Type t in asm.GetTypes())
                    if ((t.FullName == name || t.Name == name) && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract)
                        return t;
            throw new ArgumentException("no MonoBehaviour named " + name);
        }
    }
}
