// The host's part of the script host stand-in, and this program's start. Run in the game folder, it creates,
// as the game does, every Script of the assemblies in scripts/, then plays one frame for each key name read
// from standard input: KeyDown on every script, the frontend control that key drives marked as just pressed,
// then one Tick on every script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GTA
{
    internal static class Host
    {
        private static readonly Dictionary<Keys, Control> FrontendControls = new Dictionary<Keys, Control>
        {
            { Keys.Up, Control.FrontendUp },
            { Keys.Down, Control.FrontendDown },
            { Keys.Left, Control.FrontendLeft },
            { Keys.Right, Control.FrontendRight },
            { Keys.Enter, Control.FrontendAccept },
            { Keys.Back, Control.FrontendCancel },
            { Keys.Escape, Control.FrontendCancel },
        };

        private static void Main()
        {
            var scripts = Directory.GetFiles("scripts", "*.dll")
                .SelectMany(file => Assembly.LoadFrom(file).GetTypes())
                .Where(type => type.IsSubclassOf(typeof(Script)) && !type.IsAbstract)
                .Select(type => (Script)Activator.CreateInstance(type))
                .ToList();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Keys key;
                if (!Enum.TryParse(line.Trim(), true, out key) || !Enum.IsDefined(typeof(Keys), key))
                {
                    Console.WriteLine("Not a key, skipped: " + line);
                    continue;
                }
                Console.WriteLine("[" + line.Trim() + "]");
                foreach (var script in scripts) script.RaiseKeyDown(key);
                Control control;
                Game.JustPressed = FrontendControls.TryGetValue(key, out control) ? control : (Control?)null;
                foreach (var script in scripts) script.RaiseTick();
                Game.JustPressed = null;
            }
        }
    }
}
