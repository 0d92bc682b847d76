using System;
using System.Windows.Forms;
using GTA;
using NativeUI;
using Control = GTA.Control;

public partial class SwedishPolice : Script
{
    /// <summary>
    /// Settings loaded once in the constructor; the hotkey is read from it and not re-read later.
    /// </summary>
    private ScriptSettings config;
    public Keys MenuKey;
    private readonly MenuPool _myMenuPool = new MenuPool();
    public string chosen = "so";
    public bool gloves = true;

    public SwedishPolice()
    {
        try
        {
            GTA.UI.ShowSubtitle("Loaded");
            config = ScriptSettings.Load("scripts/SwedishPolicecfg.ini");
            // Falls back to F5 when the key is absent from the Configurations section.
            MenuKey = config.GetValue<Keys>("Configurations", "EnableScript", Keys.F5);
        }
        catch (Exception)
        {
            // If loading throws, MenuKey keeps its default value, so the toggle still runs but may
            // not match any intended key.
            GTA.UI.Notify("~r~Error~w~: Config Failed To Load.");
            GTA.UI.ShowSubtitle("Not Loaded");
        }

        var myMenu = new UIMenu("Swedish Police", "Select Ped");

        var escapePed = new UIMenu("Trevor", "Mr TTTTTT");

        myMenu.OnItemSelect += ItemSelectHandler;

        _myMenuPool.Add(myMenu);

        AddMenuAnotherMenu(myMenu);
        AddMenuAnotherMenu2(myMenu);
        AddMenuAnotherMenu7(myMenu);
        AddMenuAnotherMenu3(myMenu);
        AddMenuAnotherMenu4(myMenu);
        AddMenuAnotherMenu5(myMenu);
        AddMenuAnotherMenu6(myMenu);
        // Runs after every sub-menu is attached so the pool indexes them all.
        _myMenuPool.RefreshIndex();

        // ProcessMenus must run every tick for visible menus to draw and take input.
        Tick += (o, e) => _myMenuPool.ProcessMenus();
        KeyDown += (o, e) =>
        {
            if (e.KeyCode == MenuKey)
            { myMenu.Visible = !myMenu.Visible; }
        };
    }
}
