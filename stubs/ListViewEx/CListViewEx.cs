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
        private ListViewItem mItem;
        private int mSubItem;

        public SubItemEventArgs(ListViewItem pItem, int pSubItem)
        {
            mItem = pItem;
            mSubItem = pSubItem;
        }

        public ListViewItem Item
        {
            get { return mItem; }
        }

        public int SubItem
        {
            get { return mSubItem; }
        }
    }

    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        private string mDisplayText;
        private bool mCancel;

        public SubItemEndEditingEventArgs(ListViewItem pItem, int pSubItem, string pDisplay, bool pCancel)
            : base(pItem, pSubItem)
        {
            mDisplayText = pDisplay;
            mCancel = pCancel;
        }

        public string DisplayText
        {
            get { return mDisplayText; }
            set { mDisplayText = value; }
        }

        public bool Cancel
        {
            get { return mCancel; }
            set { mCancel = value; }
        }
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
        private bool mDoubleClickActivation;
        private Color mLineColor;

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

        public bool DoubleClickActivation
        {
            get { return mDoubleClickActivation; }
            set { mDoubleClickActivation = value; }
        }

        public Color LineColor
        {
            get { return mLineColor; }
            set { mLineColor = value; }
        }

        /// <summary>
        /// Right-clicking the list offers a menu to show or hide each column.
        /// </summary>
        public void InitializeShowHideFeature()
        {
            ContextMenuStrip lMenu = new ContextMenuStrip();
            foreach (ColumnHeader lColumn in Columns)
            {
                ToolStripMenuItem lItem = new ToolStripMenuItem(lColumn.Text);
                lItem.Checked = true;
                lItem.CheckOnClick = true;
                lItem.Tag = new object[] { lColumn, lColumn.Width };
                lItem.CheckedChanged += new EventHandler(ShowHideItem_CheckedChanged);
                lMenu.Items.Add(lItem);
            }
            ContextMenuStrip = lMenu;
        }

        /// <summary>
        /// The menu item keeps its column and the column's width in its Tag.
        /// </summary>
        private void ShowHideItem_CheckedChanged(object pSourceObject, EventArgs pEventArgs)
        {
            ToolStripMenuItem lItem = (ToolStripMenuItem)pSourceObject;
            object[] lColumn = (object[])lItem.Tag;
            ((ColumnHeader)lColumn[0]).Width = lItem.Checked ? (int)lColumn[1] : 0;
        }

        /// <summary>
        /// Index of the sub-item under the given point of the item, or -1. The columns are
        /// walked in their display order, so a moved column is found where it is shown.
        /// </summary>
        private int GetSubItemAt(int pX, int pY, out ListViewItem pItem)
        {
            pItem = GetItemAt(pX, pY);
            if (pItem != null)
            {
                int lLeft = pItem.GetBounds(ItemBoundsPortion.Entire).Left;
                for (int lPosition = 0; lPosition < Columns.Count; lPosition++)
                {
                    for (int lIndex = 0; lIndex < Columns.Count; lIndex++)
                    {
                        ColumnHeader lColumn = Columns[lIndex];
                        if (lColumn.DisplayIndex == lPosition)
                        {
                            lLeft += lColumn.Width;
                            if (pX < lLeft)
                                return lColumn.Index;
                            break;
                        }
                    }
                }
            }
            return -1;
        }

        protected override void OnMouseUp(MouseEventArgs pEventArgs)
        {
            base.OnMouseUp(pEventArgs);
            if (!mDoubleClickActivation)
                RaiseSubItemClicked(pEventArgs.Location);
        }

        protected override void OnDoubleClick(EventArgs pEventArgs)
        {
            base.OnDoubleClick(pEventArgs);
            if (mDoubleClickActivation)
                RaiseSubItemClicked(PointToClient(MousePosition));
        }

        private void RaiseSubItemClicked(Point pPoint)
        {
            ListViewItem lItem;
            int lSubItem = GetSubItemAt(pPoint.X, pPoint.Y, out lItem);
            if (lSubItem >= 0 && SubItemClicked != null)
                SubItemClicked(this, new SubItemEventArgs(lItem, lSubItem));
        }

        /// <summary>
        /// Places the editor over the cell and shows the cell's text in it.
        /// </summary>
        public void StartEditing(Control pEditor, ListViewItem pItem, int pSubItem)
        {
            EndEditing(true);
            Rectangle lCell = pItem.SubItems[pSubItem].Bounds;
            if (pSubItem == 0 && Columns.Count > 0)
                lCell.Width = Columns[0].Width;
            if (pEditor.Parent != Parent && Parent != null)
                Parent.Controls.Add(pEditor);
            Point lOrigin = Parent != null ? Parent.PointToClient(PointToScreen(lCell.Location)) : lCell.Location;
            pEditor.Bounds = new Rectangle(lOrigin, new Size(lCell.Width, Math.Max(lCell.Height, pEditor.Height)));
            pEditor.Text = pItem.SubItems[pSubItem].Text;
            pEditor.Visible = true;
            pEditor.BringToFront();
            pEditor.Focus();
            pEditor.Leave += new EventHandler(Editor_Leave);
            pEditor.KeyPress += new KeyPressEventHandler(Editor_KeyPress);
            mEditor = pEditor;
            mEditItem = pItem;
            mEditSubItem = pSubItem;
        }

        private void Editor_Leave(object pSourceObject, EventArgs pEventArgs)
        {
            EndEditing(true);
        }

        private void Editor_KeyPress(object pSourceObject, KeyPressEventArgs pEventArgs)
        {
            if (pEventArgs.KeyChar == (char)Keys.Enter)
            {
                pEventArgs.Handled = true;
                EndEditing(true);
            }
            else if (pEventArgs.KeyChar == (char)Keys.Escape)
            {
                pEventArgs.Handled = true;
                EndEditing(false);
            }
        }

        /// <summary>
        /// Ends the edit in progress: writes the editor's text into the cell unless cancelled.
        /// </summary>
        private void EndEditing(bool pAcceptChanges)
        {
            if (mEditor == null)
                return;
            Control lEditor = mEditor;
            mEditor = null;
            lEditor.Leave -= new EventHandler(Editor_Leave);
            lEditor.KeyPress -= new KeyPressEventHandler(Editor_KeyPress);
            SubItemEndEditingEventArgs lArgs =
                new SubItemEndEditingEventArgs(mEditItem, mEditSubItem, lEditor.Text, !pAcceptChanges);
            if (SubItemEndEditing != null)
                SubItemEndEditing(this, lArgs);
            if (!lArgs.Cancel)
                mEditItem.SubItems[mEditSubItem].Text = lArgs.DisplayText;
            lEditor.Visible = false;
        }
    }
}
