/*
 * Each method adds one list item to a NativeUI menu and subscribes a handler to that menu's
 * OnListChange event, which restyles the player character through game natives. Because every item
 * on a menu raises the same event, each handler first checks that the changed item is the one it
 * created. The chosen option's text goes into the shared chosen field and is matched against
 * string literals, so option strings and comparisons must stay in step. An option with no matching
 * branch changes nothing.
 */
using GTA;
using System.Collections.Generic;
using GTA.Native;
using NativeUI;


public partial class SwedishPolice : Script
{
/// <summary>
/// Both options set components 3 and 5 to the same drawable: 0 for "1", 1 for "2", texture 0 each
/// time.
/// </summary>
public void AddSherTop(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"1","2"};
// Index 0 is only what the list shows at first: nothing is applied until the player changes the
// selection.
UIMenuListItem newitem = new UIMenuListItem("Shirt", options,0);
menu.AddItem(newitem);
// Each call adds a new item and another handler, so calling it twice on one menu gives two
// independent Shirt items.
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
// The chosen field is overwritten by every handler, so it only holds the last selection from any
// list.
chosen = item.IndexToItem(index).ToString();
if (chosen == "1")
{
// Arguments are ped handle, component id, drawable, texture and palette; every call in this file
// passes palette 2.
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 0, 0, 2);
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 5, 0, 0, 2);
}
if (chosen == "2")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 3, 1, 0, 2);
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 5, 1, 0, 2);
}
}
};
}
public void AddSherFace(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"1","2","3"};
UIMenuListItem newitem = new UIMenuListItem("Face", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "1")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 0, 2);
}
if (chosen == "2")
{
// Option "2" uses drawable 1 with texture 1, not texture 0.
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 1, 1, 2);
}
if (chosen == "3")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 2, 1, 2);
}
}
};
}
public void AddSherVest(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"Yes","No"};
UIMenuListItem newitem = new UIMenuListItem("Vest", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
// "Yes" sets component 9 to drawable 1 and "No" to drawable 2.
if (chosen == "Yes")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 1, 0, 2);
}
if (chosen == "No")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 9, 2, 0, 2);
}
}
};
}
public void AddSwatHat(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"0","1"};
UIMenuListItem newitem = new UIMenuListItem("Hat", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "0")
{
// This removes every prop on the character, not only the prop in slot 0.
Function.Call(Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);
}
if (chosen == "1")
{
// Puts drawable 0, texture 0 in prop slot 0.
Function.Call(Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 0, 0, 2);
}
}
};
}
/// <summary>
/// Same options and natives as AddSwatHat.
/// </summary>
public void AddHSwatHat(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"0","1"};
UIMenuListItem newitem = new UIMenuListItem("Hat", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "0")
{
Function.Call(Hash.CLEAR_ALL_PED_PROPS, Game.Player.Character);
}
if (chosen == "1")
{
Function.Call(Hash.SET_PED_PROP_INDEX, Game.Player.Character, 0, 0, 0, 2);
}
}
};
}
public void AddSwatFace(UIMenu menu)
{
// Each option keeps drawable 0 of component 0 and picks that number as the texture, so "2" gives
// texture 2.
List<dynamic> options = new List<dynamic> {"0","1","2"};
UIMenuListItem newitem = new UIMenuListItem("Face", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "0")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 0, 2);
}
if (chosen == "1")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 1, 2);
}
if (chosen == "2")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 2, 2);
}
}
};
}
public void AddHSwatFace(UIMenu menu)
{
// Options map as 0 to 2 on drawable 0 with textures 0 to 2, 3 and 4 on drawable 1 with textures 1
// and 2, and 5 and 6 on drawable 2 with textures 0 and 1; for example "4" gives drawable 1,
// texture 2.
List<dynamic> options = new List<dynamic> {"0","1","2","3","4","5","6"};
UIMenuListItem newitem = new UIMenuListItem("Face", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "0")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 0, 2);
}
if (chosen == "1")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 1, 2);
}
if (chosen == "2")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 0, 2, 2);
}
if (chosen == "3")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 1, 1, 2);
}
if (chosen == "4")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 1, 2, 2);
}
if (chosen == "5")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 2, 0, 2);
}
if (chosen == "6")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 2, 1, 2);
}
}
};
}
public void AddBeard(UIMenu menu)
{
List<dynamic> options = new List<dynamic> {"1","2","3","4","5"};
// The item is labelled "Face" like the face lists; options 1 to 5 set component 0 to drawables 1,
// 2, 12, 42 and 44, all with texture 0.
UIMenuListItem newitem = new UIMenuListItem("Face", options,0);
menu.AddItem(newitem);
menu.OnListChange += (sender, item, index) =>
{
    if (item == newitem)
    {
chosen = item.IndexToItem(index).ToString();
if (chosen == "1")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 1, 0, 2);
}
if (chosen == "2")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 2, 0, 2);
}
if (chosen == "3")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 12, 0, 2);
}
if (chosen == "4")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 42, 0, 2);
}
if (chosen == "5")
{
Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Game.Player.Character.Handle, 0, 44, 0, 2);
}
}
};
}
}
