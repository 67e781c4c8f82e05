using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomDialogs
{
    /// <summary>
    /// A list view whose check boxes a double-click does not toggle. With AllowReorder, a row
    /// dragged to another place is moved there before the DragDrop event reaches the form.
    /// </summary>
    public class NoDoubleClickAutoCheckListview : ListView
    {
        private const int WM_LBUTTONDBLCLK = 0x203;
        private bool doubleClicking;
        private bool restoring;

        public bool AllowReorder { get; set; }

        protected override void WndProc(ref Message m)
        {
            doubleClicking |= m.Msg == WM_LBUTTONDBLCLK;
            base.WndProc(ref m);
            if (m.Msg == WM_LBUTTONDBLCLK)
                doubleClicking = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            doubleClicking = e.Clicks > 1;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            doubleClicking = false;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (doubleClicking)
                ice.NewValue = ice.CurrentValue;
            base.OnItemCheck(ice);
        }

        /// <summary>
        /// Where the list view changes the check box all the same (Mono does not read NewValue
        /// back), a change made by a double-click is undone.
        /// </summary>
        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (doubleClicking && !restoring)
            {
                restoring = true;
                e.Item.Checked = !e.Item.Checked;
                restoring = false;
                return;
            }
            if (!restoring)
                base.OnItemChecked(e);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (AllowReorder)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (AllowReorder && drgevent.Data.GetDataPresent(typeof(ListViewItem)))
                drgevent.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            ListViewItem dragged = drgevent.Data.GetData(typeof(ListViewItem)) as ListViewItem;
            if (AllowReorder && dragged != null && dragged.ListView == this)
            {
                // The row under the drop point takes the dragged row's place; below the last row
                // the dragged row goes to the end.
                Point point = PointToClient(new Point(drgevent.X, drgevent.Y));
                ListViewItem target = Items.Cast<ListViewItem>().FirstOrDefault(i => i.Bounds.Top <= point.Y && point.Y < i.Bounds.Bottom);
                int index = target == null ? Items.Count - 1 : target.Index;
                if (index != dragged.Index)
                {
                    Items.Remove(dragged);
                    Items.Insert(index, dragged);
                }
            }
            base.OnDragDrop(drgevent);
        }
    }
}
