using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The menus and their list rows, played through the host stand-in.</summary>
public class MenuTests
{
    private const string MainMenu = "== Swedish Police == Select Ped";

    [Fact]
    public void ConfiguredKeyTogglesTheMenu()
    {
        string[] frames = Game.Frames(Game.Play("F6", "F5", "F5"));

        Assert.DoesNotContain("==", frames[0]);
        Assert.Contains(MainMenu, frames[1]);
        Assert.DoesNotContain("==", frames[2]);
    }

    [Fact]
    public void KeyIsReadFromTheSettingsFile()
    {
        string[] frames = Game.Frames(WithSettings("[Configurations]\nEnableScript=F6\n", "F5", "F6"));

        Assert.DoesNotContain("==", frames[0]);
        Assert.Contains(MainMenu, frames[1]);
    }

    [Fact]
    public void SettingThatNamesNoKeyFailsToLoad()
    {
        string output = WithSettings("[Configurations]\nEnableScript=NotAKey\n", "F5");

        Assert.Contains("Notification: ~r~Error~w~: Config Failed To Load.", output);
        Assert.Contains("Subtitle: Not Loaded", output);
    }

    [Theory]
    [InlineData(0, "Trevor Menu", "Left", "SET_PED_PROP_INDEX(1, 0, 7, 0, 2)")]
    [InlineData(1, "MP Menu", "Right", "SET_PED_COMPONENT_VARIATION(1, 1, 1, 0, 2)")]
    [InlineData(2, "MP Female Menu", "Right", "SET_PED_COMPONENT_VARIATION(1, 5, 1, 0, 2)|SET_PED_COMPONENT_VARIATION(1, 11, 2, 1, 2)")]
    [InlineData(3, "Cop Menu", "Down|Right", "SET_PED_COMPONENT_VARIATION(1, 3, 1, 0, 2)")]
    [InlineData(4, "Sheriff Menu", "Down|Right", "SET_PED_COMPONENT_VARIATION(1, 3, 1, 0, 2)|SET_PED_COMPONENT_VARIATION(1, 5, 1, 0, 2)")]
    [InlineData(5, "SWAT Menu", "Right", "SET_PED_PROP_INDEX(1, 0, 0, 0, 2)")]
    [InlineData(6, "Heavy SWAT Menu", "Down|Left", "SET_PED_COMPONENT_VARIATION(1, 0, 2, 1, 2)")]
    public void ListRowOfEachSubMenuSendsItsNatives(int downs, string subMenu, string keys, string natives)
    {
        var played = new List<string> { "F5" };
        for (int i = 0; i < downs; i++) played.Add("Down");
        played.Add("Enter");
        played.AddRange(keys.Split('|'));
        string output = Game.Play(played.ToArray());

        Assert.Contains("== Swedish Police == " + subMenu, Game.Frames(output)[downs + 1]);
        Assert.Equal(natives.Split('|'), Game.Natives(output));
    }

    [Fact]
    public void BackLeavesASubMenuForTheMainMenuThenCloses()
    {
        string[] frames = Game.Frames(Game.Play("F5", "Down", "Enter", "Back", "Back"));

        Assert.Contains("== Swedish Police == MP Menu", frames[2]);
        Assert.StartsWith("Back]\n" + MainMenu, frames[3]);
        Assert.DoesNotContain("==", frames[4]);
    }

    /// <summary>Plays the keys with the given settings file, then puts the shipped one back.</summary>
    private static string WithSettings(string settings, params string[] keys)
    {
        string file = Path.Combine(Game.Folder, "scripts", "SwedishPolicecfg.ini");
        string shipped = File.ReadAllText(file);
        try
        {
            File.WriteAllText(file, settings);
            return Game.Play(keys);
        }
        finally
        {
            File.WriteAllText(file, shipped);
        }
    }
}
