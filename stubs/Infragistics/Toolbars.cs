// Stand-in for Infragistics.Win.UltraWinToolbars (UltraToolbarsManager, tools, popup menu): a tool registry whose popup menus show as a ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolbarsSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        internal UltraToolbarsManager Manager;
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();

        public PopupMenuTool(string key) : base(key)
        {
            // Unlike Infragistics, a tool need not already be in the manager's Tools to be put
            // here; a click on one goes to its own manager, else to the popup's.
            Tools = new ToolsCollection(null);
            GC.SuppressFinalize(menu);
        }

        public ToolsCollection Tools { get; }

        internal void Show(Control owner, Point at)
        {
            menu.Items.Clear();
            foreach (var t in Tools)
            {
                var tool = t;
                menu.Items.Add(t.SharedProps.Caption ?? t.Key, null, (s, e) => (tool.Manager ?? Manager)?.OnToolClick(tool));
            }
            menu.Show(owner, at);
        }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        readonly UltraToolbarsManager owner;
        internal ToolsCollection(UltraToolbarsManager owner) { this.owner = owner; }

        protected override void InsertItem(int index, ToolBase item)
        {
            if (owner != null) item.Manager = owner;
            base.InsertItem(index, item);
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Unlike Infragistics, this manager draws no toolbars or menu bars on the form.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { Tools = new ToolsCollection(this); }
        public ToolbarsSettings MenuSettings { get; } = new ToolbarsSettings();
        public ToolbarsSettings ToolbarSettings { get; } = new ToolbarsSettings();
        public ToolsCollection Tools { get; }
        public event ToolClickEventHandler ToolClick;

        internal void OnToolClick(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
