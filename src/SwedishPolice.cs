/*
 * Builds a NativeUI menu for a Script Hook V .NET script that switches the player's ped model and
 * dresses the freemode MP ped in police outfits. The constructor reads the toggle key from an ini
 * file, builds the menu pool and wires the game events. Tick drives the menus, KeyDown shows or
 * hides the main menu, and ItemSelectHandler turns selected rows into model changes or component
 * calls. The gloves field is shared state that DressMP reads each time it sets the arms.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using NativeUI;
using Control = GTA.Control;

public partial class SwedishPolice : Script
{
    /// <summary>
    /// Only the constructor reads this, and it stays null if ScriptSettings.Load throws.
    /// </summary>
    private ScriptSettings config;
    public Keys MenuKey;
    private readonly MenuPool _myMenuPool = new MenuPool();
    public string chosen = "so";
    /// <summary>
    /// DressMP reads this on every outfit row, so each later outfit picks gloved or bare arms from
    /// its current value; it starts true, giving gloved arms.
    /// </summary>
    public bool gloves = true;

    public SwedishPolice()
    {
        try
        {
            GTA.UI.ShowSubtitle("Loaded");
            config = ScriptSettings.Load("scripts/SwedishPolicecfg.ini");
            // Falls back to F5 when the ini has no EnableScript key under Configurations; if Load
            // throws first, MenuKey keeps default(Keys), which is Keys.None.
            MenuKey = config.GetValue<Keys>("Configurations", "EnableScript", Keys.F5);
        }
        catch (Exception)
        {
            // A load failure is only reported; menu building below still runs, so the script keeps
            // working without the ini values.
            GTA.UI.Notify("~r~Error~w~: Config Failed To Load.");
            GTA.UI.ShowSubtitle("Not Loaded");
        }

        var myMenu = new UIMenu("Swedish Police", "Select Ped");

        myMenu.OnItemSelect += ItemSelectHandler;

        _myMenuPool.Add(myMenu);

        AddTrevorMenu(myMenu);
        AddMPMenu(myMenu);
        AddMPFemaleMenu(myMenu);
        AddCopMenu(myMenu);
        AddSheriffMenu(myMenu);
        AddSwatMenu(myMenu);
        AddHeavySwatMenu(myMenu);
        // Runs after every sub-menu is added, so each menu's highlighted row starts from a known
        // index.
        _myMenuPool.RefreshIndex();

        // NativeUI draws menus and reads input only while ProcessMenus runs each frame, so without
        // this handler no menu would appear or respond.
        Tick += (o, e) => _myMenuPool.ProcessMenus();
        KeyDown += (o, e) =>
        {
            // The same key both opens and closes the main menu; this toggle leaves sub-menus
            // already open elsewhere in the pool untouched.
            if (e.KeyCode == MenuKey)
            { myMenu.Visible = !myMenu.Visible; }
        };
    }

    /// <summary>
    /// Subscribed on the main menu and on the sub-menus, so it tells them apart by the row's text: a main-menu
    /// row turns the player into its ped before NativeUI opens the row's sub-menu, an MP Menu outfit row dresses
    /// the MP ped, and any other row, such as a list row pressed with Enter, does nothing.
    /// </summary>
    public void ItemSelectHandler(UIMenu sender, UIMenuItem selectedItem, int index)
    {
        // Matching uses the exact, case-sensitive row text, so a renamed row in a sub-menu
        // silently stops doing anything here.
        switch (selectedItem.Text)
        {
            case "Trevor Menu":
                Game.Player.ChangeModel(new Model("player_two"));
                break;
            case "MP Menu":
                Game.Player.ChangeModel(new Model("mp_m_freemode_01"));
                break;
            case "MP Female Menu":
                Game.Player.ChangeModel(new Model("mp_f_freemode_01"));
                break;
            case "Cop Menu":
                Game.Player.ChangeModel(new Model("s_m_y_cop_01"));
                break;
            case "Sheriff Menu":
                Game.Player.ChangeModel(new Model("s_m_y_sheriff_01"));
                break;
            case "SWAT Menu":
                Game.Player.ChangeModel(new Model("s_m_y_swat_01"));
                break;
            case "Heavy SWAT Menu":
                Game.Player.ChangeModel(new Model("s_m_y_blackops_01"));
                break;

            // MP outfits: top, undershirt, legs, shoes, then bare and gloved arms; component 7 is the
            // accessories and 9 the armour, where the outfit has them.
            case "Undercover":
                // With gloves true the arms get drawable 19; with gloves false they get 1.
                DressMP(7, 15, 4, 10, 1, 19);
                break;
            case "Light Blue Shirt":
                DressMP(13, 15, 24, 10, 11, 19);
                break;
            case "Police 1":
                DressMP(55, 58, 35, 25, 0, 20);
                // Extras come after DressMP, and no case clears components 7 or 9, so picking
                // Police 2 then Police 1 keeps armour 1 on from the earlier outfit.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 8, 0, 2);
                break;
            case "Police 2":
                DressMP(55, 58, 35, 25, 0, 20);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 8, 0, 2);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 1, 0, 2);
                break;
            case "Police 3":
                DressMP(93, 58, 35, 25, 1, 19);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 8, 0, 2);
                break;
            case "Police 4":
                DressMP(93, 58, 35, 25, 1, 19);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 8, 0, 2);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 1, 0, 2);
                break;
            case "Police 5":
                DressMP(149, 58, 35, 51, 4, 19);
                break;
            case "Police 6":
                DressMP(190, 58, 35, 51, 4, 19);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 4, 0, 2);
                break;
            case "High Vis 1":
                DressMP(118, 59, 35, 25, 1, 19);
                break;
            case "High Vis 2":
                DressMP(118, 59, 35, 25, 1, 19);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 1, 0, 2);
                break;
            case "High Vis 3":
                DressMP(154, 59, 35, 25, 4, 19);
                break;
            case "Tactical 1":
                DressMP(53, 15, 31, 24, 17, 16);
                break;
            case "Tactical 2":
                DressMP(49, 15, 33, 24, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 4, 0, 2);
                break;
            case "Tactical 3":
                DressMP(220, 15, 59, 25, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 125, 0, 2);
                break;
            case "SWAT 1":
                DressMP(53, 15, 31, 24, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 16, 0, 2);
                break;
            case "SWAT 2":
                DressMP(53, 15, 31, 25, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 17, 0, 2);
                break;
            case "SWAT 3":
                DressMP(221, 15, 31, 24, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 16, 0, 2);
                break;
            case "SWAT 4":
                DressMP(221, 15, 59, 24, 17, 16);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 7, 125, 0, 2);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 17, 0, 2);
                break;
        }
    }

    /// <summary>
    /// The pieces that every MP outfit sets. The arms follow the MP Menu's Gloves list.
    /// </summary>
    private void DressMP(int top, int undershirt, int legs, int shoes, int arms, int glovedArms)
    {
        // Every piece uses texture 0 and palette 2, so only the drawable number changes between
        // outfits; the calls act on whatever model the player has at that moment.
        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 11, top, 0, 2);
        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 8, undershirt, 0, 2);
        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 4, legs, 0, 2);
        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 6, shoes, 0, 2);
        // Example: DressMP(55, 58, 35, 25, 0, 20) gives arms drawable 20 when gloves is true and 0
        // when it is false.
        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, gloves ? glovedArms : arms, 0, 2);
    }
}
