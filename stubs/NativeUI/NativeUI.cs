// Stand-in for the NativeUI menu library: only the members that the script calls. Menus take the host stand-in's
// frontend controls and are drawn as text, one block a visible menu each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using GTA;

namespace NativeUI
{
    public delegate void ItemSelectEvent(UIMenu sender, UIMenuItem selectedItem, int index);

    public delegate void ListChangeEvent(UIMenu sender, UIMenuListItem listItem, int newIndex);

    public class UIMenuItem
    {
        public UIMenuItem(string text) { Text = text; }

        public string Text { get; }

        /// <summary>The menu that selecting this row opens, for rows added by MenuPool.AddSubMenu.</summary>
        internal UIMenu SubMenu;

        internal virtual string Row => Text;
    }

    public class UIMenuListItem : UIMenuItem
    {
        private readonly List<dynamic> _items;

        public UIMenuListItem(string text, List<dynamic> items, int index) : base(text)
        {
            _items = items;
            Index = index;
        }

        internal int Index { get; private set; }

        public dynamic IndexToItem(int index) { return _items[index]; }

        /// <summary>Steps the current value by one, wrapping at both ends.</summary>
        internal void Step(int by) { Index = (Index + by + _items.Count) % _items.Count; }

        internal override string Row => Text + ": < " + (object)_items[Index] + " >";
    }

    public class UIMenu
    {
        private readonly List<UIMenuItem> _items = new List<UIMenuItem>();
        internal int Selected;
        internal UIMenu Parent;

        public UIMenu(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        internal string Title { get; }
        internal string Subtitle { get; }

        public bool Visible { get; set; }

        public event ItemSelectEvent OnItemSelect;
        public event ListChangeEvent OnListChange;

        public void AddItem(UIMenuItem item) { _items.Add(item); }

        internal void ProcessControls()
        {
            var item = _items[Selected];
            var list = item as UIMenuListItem;
            int step = Game.IsControlJustPressed(0, Control.FrontendLeft) ? -1 : Game.IsControlJustPressed(0, Control.FrontendRight) ? 1 : 0;
            if (Game.IsControlJustPressed(0, Control.FrontendUp)) Selected = (Selected + _items.Count - 1) % _items.Count;
            else if (Game.IsControlJustPressed(0, Control.FrontendDown)) Selected = (Selected + 1) % _items.Count;
            else if (step != 0 && list != null)
            {
                list.Step(step);
                OnListChange?.Invoke(this, list, list.Index);
            }
            else if (Game.IsControlJustPressed(0, Control.FrontendAccept))
            {
                OnItemSelect?.Invoke(this, item, Selected);
                if (item.SubMenu == null) return;
                Visible = false;
                item.SubMenu.Visible = true;
            }
            else if (Game.IsControlJustPressed(0, Control.FrontendCancel))
            {
                Visible = false;
                if (Parent != null) Parent.Visible = true;
            }
        }

        internal void Draw()
        {
            Console.WriteLine("== " + Title + " == " + Subtitle);
            for (int i = 0; i < _items.Count; i++) Console.WriteLine((i == Selected ? " > " : "   ") + _items[i].Row);
        }
    }

    public class MenuPool
    {
        private readonly List<UIMenu> _menus = new List<UIMenu>();

        public void Add(UIMenu menu) { _menus.Add(menu); }

        /// <summary>Adds a row to the parent menu that opens a new sub-menu, and returns that sub-menu.</summary>
        public UIMenu AddSubMenu(UIMenu menu, string text)
        {
            var submenu = new UIMenu(menu.Title, text) { Parent = menu };
            menu.AddItem(new UIMenuItem(text) { SubMenu = submenu });
            Add(submenu);
            return submenu;
        }

        /// <summary>Puts every menu's selection back on its first row.</summary>
        public void RefreshIndex()
        {
            foreach (var menu in _menus) menu.Selected = 0;
        }

        /// <summary>Each visible menu takes this frame's controls, then every menu visible after that is drawn.</summary>
        public void ProcessMenus()
        {
            foreach (var menu in _menus.Where(m => m.Visible).ToList()) menu.ProcessControls();
            foreach (var menu in _menus.Where(m => m.Visible)) menu.Draw();
        }
    }
}
