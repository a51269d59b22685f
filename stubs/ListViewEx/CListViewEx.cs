// Stand-in for the outside in-place-editing list view library (namespace ListViewEx) that the QoS,
// aggregation and wire tap tabs use. No registry serves it; this is a small working replacement with
// only the members those tabs call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEx
{
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
    public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

    public class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item { get; }
        public int SubItem { get; }
    }

    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string display, bool cancel)
            : base(item, subItem)
        {
            DisplayText = display;
            Cancel = cancel;
        }

        public string DisplayText { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// A details ListView that reports clicks on sub-items and edits a cell in place with a
    /// control supplied by the caller.
    /// </summary>
    public class CListViewEx : ListView
    {
        private Control mEditor;
        private ListViewItem mEditItem;
        private int mEditSubItem;

        public event SubItemEventHandler SubItemClicked;
        public event SubItemEndEditingEventHandler SubItemEndEditing;

        public CListViewEx()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public bool AllowReorder
        {
            get { return AllowColumnReorder; }
            set { AllowColumnReorder = value; }
        }

        public bool DoubleClickActivation { get; set; }

        public Color LineColor { get; set; }

        /// <summary>
        /// Right-clicking the list offers a menu to show or hide each column.
        /// </summary>
        public void InitializeShowHideFeature()
        {
            ContextMenuStrip lMenu = new ContextMenuStrip();
            foreach (ColumnHeader lColumn in Columns)
            {
                ColumnHeader lThis = lColumn;
                int lWidth = lColumn.Width;
                ToolStripMenuItem lItem = new ToolStripMenuItem(lColumn.Text) { Checked = true, CheckOnClick = true };
                lItem.CheckedChanged += (s, e) => lThis.Width = lItem.Checked ? lWidth : 0;
                lMenu.Items.Add(lItem);
            }
            ContextMenuStrip = lMenu;
        }

        /// <summary>
        /// Index of the sub-item under the given point of the item, or -1. The columns are
        /// walked in their display order, so a moved column is found where it is shown.
        /// </summary>
        public int GetSubItemAt(int x, int y, out ListViewItem item)
        {
            item = GetItemAt(x, y);
            if (item != null)
            {
                int lLeft = item.GetBounds(ItemBoundsPortion.Entire).Left;
                for (int lPosition = 0; lPosition < Columns.Count; lPosition++)
                {
                    for (int lIndex = 0; lIndex < Columns.Count; lIndex++)
                    {
                        ColumnHeader lColumn = Columns[lIndex];
                        if (lColumn.DisplayIndex == lPosition)
                        {
                            lLeft += lColumn.Width;
                            if (x < lLeft)
                                return lColumn.Index;
                            break;
                        }
                    }
                }
            }
            return -1;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DoubleClickActivation)
                RaiseSubItemClicked(e.Location);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (DoubleClickActivation)
                RaiseSubItemClicked(PointToClient(MousePosition));
        }

        private void RaiseSubItemClicked(Point p)
        {
            ListViewItem lItem;
            int lSubItem = GetSubItemAt(p.X, p.Y, out lItem);
            if (lSubItem >= 0)
                SubItemClicked?.Invoke(this, new SubItemEventArgs(lItem, lSubItem));
        }

        /// <summary>
        /// Places the editor over the cell and shows the cell's text in it.
        /// </summary>
        public void StartEditing(Control editor, ListViewItem item, int subItem)
        {
            EndEditing(true);
            Rectangle lCell = item.SubItems[subItem].Bounds;
            if (subItem == 0 && Columns.Count > 0)
                lCell.Width = Columns[0].Width;
            if (editor.Parent != Parent && Parent != null)
                Parent.Controls.Add(editor);
            Point lOrigin = Parent != null ? Parent.PointToClient(PointToScreen(lCell.Location)) : lCell.Location;
            editor.Bounds = new Rectangle(lOrigin, new Size(lCell.Width, Math.Max(lCell.Height, editor.Height)));
            editor.Text = item.SubItems[subItem].Text;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            editor.Leave += Editor_Leave;
            editor.KeyPress += Editor_KeyPress;
            mEditor = editor;
            mEditItem = item;
            mEditSubItem = subItem;
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEditing(true);
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EndEditing(true);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                EndEditing(false);
            }
        }

        /// <summary>
        /// Ends the edit in progress: writes the editor's text into the cell unless cancelled.
        /// </summary>
        public void EndEditing(bool acceptChanges)
        {
            if (mEditor == null)
                return;
            Control lEditor = mEditor;
            mEditor = null;
            lEditor.Leave -= Editor_Leave;
            lEditor.KeyPress -= Editor_KeyPress;
            SubItemEndEditingEventArgs lArgs =
                new SubItemEndEditingEventArgs(mEditItem, mEditSubItem, lEditor.Text, !acceptChanges);
            SubItemEndEditing?.Invoke(this, lArgs);
            if (!lArgs.Cancel)
                mEditItem.SubItems[mEditSubItem].Text = lArgs.DisplayText;
            lEditor.Visible = false;
        }
    }
}
