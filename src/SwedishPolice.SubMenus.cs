/*
 * Builds the NativeUI sub-menus of a police outfit script and wires their list entries to clothing
 * changes on the player's character. Each Add method creates a child menu through the shared
 * _myMenuPool, or adds a list item to a menu it is given. A list change runs a lambda that reads
 * the selected entry into the shared chosen field and switches on that text to call
 * SET_PED_COMPONENT_VARIATION with the ped handle, component slot, drawable, texture and palette.
 * Plain items in the sub-menus are routed to ItemSelectHandler, and the pool's menus only respond
 * once OnTick drives ProcessMenus each frame.
 */
using GTA;
using GTA.Native;
using System.Windows;
using NativeUI;
using System;
using System.Collections.Generic;
using System.Runtime;

public partial class SwedishPolice : Script
{
    /// <summary>
    /// Adds a nine-entry list whose labels are indices, not names. Each entry maps to a fixed
    /// drawable and texture in slot 2. For example, index 3 gives the label "3", which sets
    /// drawable 3 with texture 3.
    /// </summary>
    public void AddHair(UIMenu menu)
    {
        List<dynamic> items = new List<dynamic>() {"0", "1", "2", "3", "4", "5", "6", "7", "8"};
        UIMenuListItem newitem = new UIMenuListItem("Hair", items, 0);
        menu.AddItem(newitem);
        // The handler is attached to the whole menu's OnListChange, so it runs for every list in
        // that menu. The reference check on newitem keeps it from acting on the other lists'
        // changes.
        menu.OnListChange += (sender, item, index) => {
        if (item == newitem)
            {
                // The dynamic entry is turned back into its string label, because the switch below
                // matches labels rather than the raw index. The result is also stored in the
                // shared chosen field.
                chosen = item.IndexToItem(index).ToString();
                switch (chosen)
                {
                    case "0":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 0, 0, 2);
                        break;
                    case "1":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 19, 1, 2);
                        break;
                    case "2":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 19, 3, 2);
                        break;
                    case "3":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 3, 3, 2);
                        break;
                    case "4":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 12, 1, 2);
                        break;
                    case "5":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 12, 3, 2);
                        break;
                    case "6":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 18, 1, 2);
                        break;
                    case "7":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 18, 3, 2);
                        break;
                    case "8":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 18, 4, 2);
                        break;
                }
            }
        };
    }

    /// <summary>
    /// Same pattern as AddHair, with twelve entries. Each group of four labels walks textures 1 to
    /// 4 of one drawable. Index 5, for example, gives drawable 10 with texture 2. Entries 0 to 3
    /// use textures 1, 4, 2 and 3 in that order.
    /// </summary>
    public void AddFHair(UIMenu menu)
    {
        List<dynamic> items = new List<dynamic>() {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11"};
        UIMenuListItem newitem = new UIMenuListItem("Hair", items, 0);
        menu.AddItem(newitem);
        menu.OnListChange += (sender, item, index) => {
        if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();
                switch (chosen)
                {
                    case "0":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 4, 1, 2);
                        break;
                    case "1":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 4, 4, 2);
                        break;
                    case "2":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 4, 2, 2);
                        break;
                    case "3":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 4, 3, 2);
                        break;
                    case "4":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 10, 1, 2);
                        break;
                    case "5":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 10, 2, 2);
                        break;
                    case "6":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 10, 3, 2);
                        break;
                    case "7":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 10, 4, 2);
                        break;
                    case "8":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 11, 1, 2);
                        break;
                    case "9":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 11, 2, 2);
                        break;
                    case "10":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 11, 3, 2);
                        break;
                    case "11":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 2, 11, 4, 2);
                        break;
                }
            }
        };
    }

    /// <summary>
    /// The list starts on "No", and nothing is applied until the player changes it. Each choice
    /// changes two slots together, so switching back to "No" also resets slot 11.
    /// </summary>
    public void AddFVest(UIMenu menu)
    {
        List<dynamic> items = new List<dynamic>() {"No", "Yes"};
        UIMenuListItem newitem = new UIMenuListItem("Vest", items, 0);
        menu.AddItem(newitem);
        menu.OnListChange += (sender, item, index) => {
        if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();
                switch (chosen)
                {
                    case "Yes":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 5, 1, 0, 2);
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 11, 2, 1, 2);
                        break;

                    case "No":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 5, 0, 0, 2);
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 11, 2, 0, 2);
                        break;
                }
            }
        };
    }

    /// <summary>
    /// The default index 0 here is "Yes", the reverse of the vest list's order. As with the other
    /// lists, the ped is only changed when the selection changes, not when the item is created.
    /// </summary>
    public void AddFGloves(UIMenu menu)
    {
        List<dynamic> items = new List<dynamic>() {"Yes", "No"};
        UIMenuListItem newitem = new UIMenuListItem("Gloves", items, 0);
        menu.AddItem(newitem);
        menu.OnListChange += (sender, item, index) => {
        if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();
                switch (chosen)
                {
                    case "Yes":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 44, 0, 2);
                        break;

                    case "No":
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 14, 0, 2);
                        break;
                }
            }
        };
    }

    /// <summary>
    /// ProcessMenus draws the pool's visible menus and handles their input. Without a call every
    /// frame, none of the menus built in this file would open or react.
    /// </summary>
    public void OnTick(object o, EventArgs e)
    {
        // Process menus and key presses
        _myMenuPool.ProcessMenus();
    }

    /// <summary>
    /// AddSubMenu registers the child menu in the pool under the parent, and the returned menu
    /// receives the items. Unlike the other sub-menus here, no OnItemSelect handler is attached.
    /// </summary>
    public void AddTrevorMenu(UIMenu menu)
    {
        var newmenu = _myMenuPool.AddSubMenu(menu, "Trevor Menu");

        //add items to new menu or submenu
        AddTrevorHat(newmenu);
    }

    /// <summary>
    /// The list items come first, then plain items in display order. The plain items have no action
    /// of their own, and selecting one raises OnItemSelect on this menu.
    /// </summary>
    public void AddMPMenu(UIMenu menu)
    {
        var newmenu = _myMenuPool.AddSubMenu(menu, "MP Menu");
        AddMask(newmenu);
        AddMPHat(newmenu);
        AddHair(newmenu);
        AddBeard(newmenu);
        AddGloves(newmenu);
        newmenu.AddItem(new UIMenuItem("Undercover"));
        newmenu.AddItem(new UIMenuItem("Light Blue Shirt"));
        newmenu.AddItem(new UIMenuItem("Police 1"));
        newmenu.AddItem(new UIMenuItem("Police 2"));
        newmenu.AddItem(new UIMenuItem("Police 3"));
        newmenu.AddItem(new UIMenuItem("Police 4"));
        newmenu.AddItem(new UIMenuItem("Police 5"));
        newmenu.AddItem(new UIMenuItem("Police 6"));
        newmenu.AddItem(new UIMenuItem("High Vis 1"));
        newmenu.AddItem(new UIMenuItem("High Vis 2"));
        newmenu.AddItem(new UIMenuItem("High Vis 3"));
        newmenu.AddItem(new UIMenuItem("Tactical 1"));
        newmenu.AddItem(new UIMenuItem("Tactical 2"));
        newmenu.AddItem(new UIMenuItem("Tactical 3"));
        newmenu.AddItem(new UIMenuItem("SWAT 1"));
        newmenu.AddItem(new UIMenuItem("SWAT 2"));
        newmenu.AddItem(new UIMenuItem("SWAT 3"));
        newmenu.AddItem(new UIMenuItem("SWAT 4"));

        // Every plain item in this menu shares the one ItemSelectHandler, which receives the
        // selected item and its index.
        newmenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }

    /// <summary>
    /// Builds a child menu from three helpers and routes its selections to the shared
    /// ItemSelectHandler.
    /// </summary>
    public void AddCopMenu(UIMenu menu)
    {
        var cmenu = _myMenuPool.AddSubMenu(menu, "Cop Menu");
        AddCopHat(cmenu);
        AddCopTop(cmenu);
        AddCopFace(cmenu);
        cmenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }

    /// <summary>
    /// Same shape as the cop menu, with a fourth helper added before the selection handler is
    /// attached.
    /// </summary>
    public void AddSheriffMenu(UIMenu menu)
    {
        var smenu = _myMenuPool.AddSubMenu(menu, "Sheriff Menu");
        AddSherHat(smenu);
        AddSherTop(smenu);
        AddSherFace(smenu);
        AddSherVest(smenu);
        smenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }

    /// <summary>
    /// Builds a child menu from two helpers, with selections routed to ItemSelectHandler.
    /// </summary>
    public void AddSwatMenu(UIMenu menu)
    {
        var smenu = _myMenuPool.AddSubMenu(menu, "SWAT Menu");
        AddSwatHat(smenu);
        AddSwatFace(smenu);
        smenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }

    /// <summary>
    /// Builds a child menu from two helpers, with selections routed to ItemSelectHandler.
    /// </summary>
    public void AddHeavySwatMenu(UIMenu menu)
    {
        var smenu = _myMenuPool.AddSubMenu(menu, "Heavy SWAT Menu");
        AddHSwatHat(smenu);
        AddHSwatFace(smenu);
        smenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }
    /// <summary>
    /// Adds the three female list items defined above. All of them act through OnListChange, while
    /// the OnItemSelect subscription passes any item selection in this menu to the shared
    /// ItemSelectHandler.
    /// </summary>
    public void AddMPFemaleMenu(UIMenu menu)
    {
        var fmenu = _myMenuPool.AddSubMenu(menu, "MP Female Menu");
        AddFVest(fmenu);
        AddFHair(fmenu);
        AddFGloves(fmenu);
        fmenu.OnItemSelect += new ItemSelectEvent(ItemSelectHandler);
    }
}
