// Stand-in for DevExpress WinForms (DevExpress.Utils.SuperToolTip and its items): a tool tip made of
// items; a control shows their texts, one a line, while the mouse is over it.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        /// <summary>An ImageCollection or ImageList; ImageIndex points into it.</summary>
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        private readonly List<BaseToolTipItem> items = new List<BaseToolTipItem>();

        public List<BaseToolTipItem> Items { get { return items; } }

        /// <summary>The texts of the items, one a line.</summary>
        internal string GetText()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem item in items)
            {
                ToolTipItem textItem = item as ToolTipItem;
                if (textItem != null && !string.IsNullOrEmpty(textItem.Text)) lines.Add(textItem.Text);
            }
            return string.Join("\n", lines);
        }

        /// <summary>Shows the texts over the control while the mouse is over it.</summary>
        internal void Attach(Control control)
        {
            ToolTip tip = new ToolTip();
            control.MouseEnter += delegate { tip.SetToolTip(control, GetText()); };
            control.Disposed += delegate { tip.Dispose(); };
        }
    }
}
