using System.Collections.Generic;
using GTA;
using GTA.Native;
using NativeUI;


public partial class SwedishPolice : Script
{

    /// <summary>
    /// Adds a three-entry "Hat" list. Each pick either clears every prop or sets a prop in slot 0.
    /// </summary>
    public void AddTrevorHat(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.
        
        List<dynamic> listItems = new List<dynamic>() { "0", "1", "2" };
        // The list starts at index 0, but no handler runs until the user changes the selection. So
        // building the menu never changes the character.
        var newitem = new UIMenuListItem("Hat", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                // The branches below compare the label text, not the index. Renaming an entry in
                // listItems without changing its branch makes that pick do nothing.
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "0")
                {
                    // CLEAR_ALL_PED_PROPS removes every prop slot, not just the hat. Picking "0"
                    // here also drops props set by other lists, such as the slot-1 props from
                    // AddCopHat.
                    Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);

                }
                if (chosen == "1")
                {
                    // The arguments are prop slot 0, drawable 6 and texture 0. The trailing 2 is
                    // passed as the native's final argument.
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 6, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 7, 0, 2);
                }


            }




        };
    }
    /// <summary>
    /// A ten-entry hat list. Entries "1" to "7" map to slot-0 drawables 0 to 6, so the drawable is
    /// the label minus one. "8" and "9" break that pattern.
    /// </summary>
    public void AddMPHat(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "0", "1", "2" , "3", "4", "5", "6", "7", "8", "9"};
        var newitem = new UIMenuListItem("Hat", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                // Every Add* method subscribes to the same menu-wide OnListChange. The item ==
                // newitem check is what keeps this handler from reacting to the other lists.
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "0")
                {
                    Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);

                }
                if (chosen == "1")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 0, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 1, 0, 2);
                }
                if (chosen == "3")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 2, 0, 2);
                }
                if (chosen == "4")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 3, 0, 2);
                }
                if (chosen == "5")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 4, 0, 2);
                }
                if (chosen == "6")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 5, 0, 2);
                }
                if (chosen == "7")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 6, 0, 2);
                }
                if (chosen == "8")
                {
                    // This entry reuses drawable 2 with texture 6, so it differs from entry "3"
                    // only by texture.
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 2, 6, 2);
                }
                if (chosen == "9")
                {
                    // Drawable 58 with texture 2 is outside the 0 to 6 run used by the other
                    // entries.
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 58, 2, 2);
                }

            }




        };
    }
    /// <summary>
    /// Mask entries set component 1. Label N maps to drawable N with texture 0 and palette 2.
    /// Unlike the hat lists, "0" sets drawable 0 instead of clearing anything.
    /// </summary>
    public void AddMask(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "0", "1", "2" };
        var newitem = new UIMenuListItem("Mask", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "0")
                {
                    // The component natives here get Character.Handle, while the prop natives get
                    // the Character object itself.
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 1, 0, 0, 2);

                }
                if (chosen == "1")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 1, 1, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 1, 2, 0, 2);
                }


            }




        };
    }
    /// <summary>
    /// This list changes no clothing. It only records the choice in the gloves field for other code
    /// to read.
    /// </summary>
    public void AddGloves(UIMenu menu)
    {
        List<dynamic> listItems = new List<dynamic>() { "Yes", "No" };
        var newitem = new UIMenuListItem("Gloves", listItems, 0);
        menu.AddItem(newitem);
        // Only the exact labels "Yes" and "No" change gloves. With the list as shown, every pick
        // sets the field.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "Yes")
                {
                    gloves = true;

                }
                if (chosen == "No")
                {
                    gloves = false;
                }

            }




        };
    }

    /// <summary>
    /// This hat list uses prop slot 1, while the other hat lists use slot 0. Entry "0" still clears
    /// all slots.
    /// </summary>
    public void AddCopHat(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "0", "1", "2" };
        var newitem = new UIMenuListItem("Hat", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "0")
                {
                    Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);

                }
                if (chosen == "1")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 1, 0, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 1, 1, 0, 2);
                }


            }




        };
    }

    /// <summary>
    /// Jacket labels start at "1", so label N sets component 3 to drawable N-1. For example, "3"
    /// becomes drawable 2.
    /// </summary>
    public void AddCopTop(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "1", "2", "3" };
        var newitem = new UIMenuListItem("Jacket", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "1")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 0, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 1, 0, 2);
                }
                if (chosen == "3")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 2, 0, 2);
                }


            }




        };
    }
    /// <summary>
    /// Sets component 0 with the same label-minus-one mapping as the jacket list. Nothing in this
    /// handler touches the gloves field.
    /// </summary>
    public void AddCopFace(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "1", "2", "3" };
        var newitem = new UIMenuListItem("Face & Gloves", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "1")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 0, 2);

                }
                if (chosen == "2")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 1, 0, 2);
                }
                if (chosen == "3")
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 2, 0, 2);
                }


            }




        };
    }

    /// <summary>
    /// Two entries: "0" clears all props and "1" sets slot 0 to drawable 0, the same call as entry
    /// "1" in AddMPHat.
    /// </summary>
    public void AddSherHat(UIMenu menu)
    {
        // Adding a new UIMenuListItem to the menu.

        List<dynamic> listItems = new List<dynamic>() { "0", "1"};
        var newitem = new UIMenuListItem("Hat", listItems, 0);
        menu.AddItem(newitem);


        // OnListChange is fired when the user selects a different item for a given UIMenuListItem.
        menu.OnListChange += (sender, item, index) =>
        {
            // Check which item fired OnListChange is.
            if (item == newitem)
            {
                chosen = item.IndexToItem(index).ToString();

                if (chosen == "0")
                {
                    Function.Call(GTA.Native.Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);

                }
                if (chosen == "1")
                {
                    Function.Call(GTA.Native.Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 0, 0, 2);

                }


            }




        };
    }
}
