using System.Linq;
using Xunit;

/// <summary>ItemSelectHandler: the ped picked on the main menu, and the MP Menu's outfits.</summary>
public class ItemSelectTests
{
    [Fact]
    public void EachMainMenuRowChangesToItsPedThenOpensItsSubMenu()
    {
        string[] lines = Game.Play("F5", "Enter", "Back", "Down", "Enter").Split('\n');

        Assert.Equal("== Swedish Police == Trevor Menu", lines[System.Array.IndexOf(lines, "ChangeModel(player_two)") + 1]);
        Assert.Equal("== Swedish Police == MP Menu", lines[System.Array.IndexOf(lines, "ChangeModel(mp_m_freemode_01)") + 1]);
    }

    [Fact]
    public void OutfitArmsFollowTheGlovesRow()
    {
        // Enter on the Mask list row first, which sends nothing; Police 1 is seven rows below it.
        string[] gloved = Game.Natives(Game.Play("F5", "Down", "Enter", "Enter", "Down", "Down", "Down", "Down", "Down", "Down", "Down", "Enter"));
        string[] bare = Game.Natives(Game.Play("F5", "Down", "Enter", "Enter", "Down", "Down", "Down", "Down", "Right", "Down", "Down", "Down", "Enter"));

        Assert.Equal(6, gloved.Length);
        Assert.Equal(6, bare.Length);
        Assert.Equal(gloved.Where(n => !n.StartsWith("SET_PED_COMPONENT_VARIATION(1, 3,")), bare.Where(n => !n.StartsWith("SET_PED_COMPONENT_VARIATION(1, 3,")));
        Assert.Contains("SET_PED_COMPONENT_VARIATION(1, 3, 20, 0, 2)", gloved);
        Assert.Contains("SET_PED_COMPONENT_VARIATION(1, 3, 0, 0, 2)", bare);
    }
}
