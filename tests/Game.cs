using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

/// <summary>Starts the host stand-in in the game folder, as the README's start does, with keys as its input.</summary>
internal static class Game
{
    internal static readonly string Folder = FindFolder(AppDomain.CurrentDomain.BaseDirectory);

    internal static string Play(params string[] keys)
    {
        var start = new ProcessStartInfo("mono", "ScriptHookVDotNet.exe")
        {
            WorkingDirectory = Folder,
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (var host = Process.Start(start))
        {
            host.StandardInput.Write(string.Join("\n", keys) + "\n");
            host.StandardInput.Close();
            string output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            return output;
        }
    }

    /// <summary>The native calls that the host printed, in order.</summary>
    internal static string[] Natives(string output)
    {
        return output.Split('\n').Where(line => line.StartsWith("SET_") || line.StartsWith("CLEAR_")).ToArray();
    }

    /// <summary>What the host printed for each key, in order; the script's start comes before the first.</summary>
    internal static string[] Frames(string output)
    {
        return output.Split(new[] { "\n[" }, StringSplitOptions.None).Skip(1).ToArray();
    }

    private static string FindFolder(string directory)
    {
        string game = Path.Combine(directory, "game");
        return File.Exists(Path.Combine(game, "ScriptHookVDotNet.exe")) ? game : FindFolder(Path.GetDirectoryName(directory.TrimEnd('/')));
    }
}
