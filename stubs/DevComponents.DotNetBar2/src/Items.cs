// Stand-in for DevComponents DotNetBar (a commercial WinForms control library that no registry serves here).
// TabItem and ButtonItem are non-visual items of DotNetBar's tab strip and toolbar; the project's forms
// create them and set their text, and hook ButtonItem's Click.
using System;
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
    }

    public class ButtonItem : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool GlobalItem { get; set; }

        public event EventHandler Click;
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a combo box's list: the box shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";

        public override string ToString()
        {
            return Text;
        }
    }
}
