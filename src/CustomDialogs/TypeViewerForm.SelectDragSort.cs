/*
 * Handles the size lists of the type viewer: the right-click menu state, bulk check commands,
 * column sorting and drag-drop reordering, plus a dialog for picking items to delete and a loader
 * for a bitmap resource in a native module. Each row in the three ListViews carries a
 * ComponentItem Guid in its Tag. After a column sort or a drop, reorderList reads the rows'
 * on-screen order and writes positions 1..n into the GblVal list that matches PaletteType and
 * either the 2D/3D radio buttons or listComponents.SelectedIndex. Column clicks must call
 * SortListView before reorderList, so that the stored order follows the newly sorted rows. Sort
 * direction is kept in the LastCol and LastSort fields, which all three lists share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using iex;
using iutility;
using DalroBex;

namespace CustomDialogs
{
    public partial class TypeViewerForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this runs either way. It creates the
        /// box and cylinder 3D lists if they are missing, because reorderList reads list.Count and
        /// would fail on a null list, and it switches the panels to the 3D component group.
        /// </summary>
        private void radioButton3Ddetaljer_CheckedChanged(object sender, EventArgs e)
        {
             if(GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = false;
            group3DComp.Visible = true;
            detaljer3Dpanel.Visible = false;
          
        }

        /// <summary>
        /// Returns null if the module or the bitmap resource cannot be loaded, or if any exception
        /// is thrown on the way. Otherwise it returns a managed Bitmap that stays valid after the
        /// native handles are released.
        /// </summary>
        System.Drawing.Bitmap GetBitmapFromResources(string FilePath, int resourcesID)
        {
            IntPtr LibHandle = NativeMethods.LoadLibrary(FilePath);
            System.Drawing.Bitmap LoadedBMP = null;
            IntPtr Handle = IntPtr.Zero;
            try
            {
                if (!LibHandle.Equals(IntPtr.Zero))
                {
                    // The resource is looked up by numeric id in the loaded module, not in this
                    // process's own resources.
                    Handle = NativeMethods.LoadBitmap(LibHandle, resourcesID);

                    if (!Handle.Equals(IntPtr.Zero))
                    {
                        // FromHbitmap builds a separate GDI+ bitmap from the handle, which is why
                        // the handle can be deleted in the finally block without invalidating
                        // LoadedBMP.
                        LoadedBMP = System.Drawing.Image.FromHbitmap(Handle);
                    }
                }
            }
            catch (Exception)//Analysis disable EmptyGeneralCatchClause
            {
            }
            finally
            {
                // Cleanup runs in reverse order of loading: first the GDI bitmap handle, then the
                // module. Each step is guarded, so a failure partway leaves nothing unreleased.
                if (!Handle.Equals(IntPtr.Zero))
                {
                    NativeMethods.DeleteObject(Handle);
                }
                if (!LibHandle.Equals(IntPtr.Zero))
                {
                    NativeMethods.FreeLibrary(LibHandle);
                }
            }            
            return LoadedBMP;
        }
        private void LoadBlockLibrary()
        {
        }

        private void detaljer2Dr3D_Enter(object sender, EventArgs e)
        {
           
        }

        private void TypeViewerForm_Resize(object sender, EventArgs e)
        {
           
        }

        private void listSizes_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void listSizesC3D_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
           
        }

        private void listSizesC3D_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
          
        }

        private void listSizesC3DR_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        /// <summary>
        /// Shows a modal checklist of items and returns how it was closed. checklist is overwritten
        /// with the checked strings whether the user pressed OK or Cancel, so callers must test the
        /// returned DialogResult before deleting anything.
        /// </summary>
        DialogResult ShowInputDeleteDialog(ref List<string> checklist, string[] items)
        {
            System.Drawing.Size size = new System.Drawing.Size(300, 270);
            Form inputBox = new Form();
            inputBox.TopMost = true;
            inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text ="Radera";

            CheckedListBox settingName = new CheckedListBox();
            // In a 300x270 client area, the list spans y 5 to 228, which leaves room for the
            // button row at y 239.
            settingName.Size = new System.Drawing.Size(size.Width - 10, 223);
            settingName.CheckOnClick = true;
            settingName.Location = new System.Drawing.Point(5, 5);
            settingName.Name = "SettingName";
            settingName.Items.AddRange(items);
            inputBox.Controls.Add(settingName);

            Button okButton = new Button();
            okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // The buttons are 75 wide. OK sits at x 140 (300 - 160) and Cancel at x 220 (300 -
            // 80), which leaves a 5-pixel gap between them and at the right edge.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 239);
            okButton.DialogResult = DialogResult.OK;
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 239);
            cancelButton.DialogResult = DialogResult.Cancel;
            inputBox.Controls.Add(cancelButton);

            // With ControlBox off there is no close box. Enter, Esc or the two buttons are the
            // only ways out, so ShowDialog always returns OK or Cancel.
            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;
            inputBox.StartPosition = FormStartPosition.CenterScreen;
            inputBox.ControlBox = false;
            var dialogRes = inputBox.ShowDialog();
            // CheckedItems is read before the form is disposed. The Cast to string holds because
            // only the string array passed in was added.
            checklist = settingName.CheckedItems.Cast<string>().ToList();
            inputBox.Dispose();
            return dialogRes;

        }

        /// <summary>
        /// Sets the shared context-menu items from this list's check and selection counts on
        /// right-click. For example, 0 checked with 1 selected gives Delete off and Execute/Modify
        /// on. 2 checked gives Delete on and Execute/Modify off. 1 checked with 1 selected turns
        /// all three on.
        /// </summary>
        private void listSizes_MouseUp(object sender, MouseEventArgs e)
        {  
            
            if (e.Button == MouseButtons.Right)
            {
                

                
                if (listSizes.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    // With exactly one checked and no selection, this branch and the final test
                    // both skip Execute and Modify, so those items keep whatever state they had
                    // from the last right-click.
                    if(listSizes.CheckedItems.Count>1)
                    {   
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if(listSizes.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled =false;
                    }
                }

                if(listSizes.CheckedItems.Count == 1 && listSizes.SelectedItems.Count == 1)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
               
            }
        }

        /// <summary>
        /// Applies the same rules as listSizes_MouseUp to the pipe list. The three lists drive one
        /// set of menu items, so the last list right-clicked decides their state.
        /// </summary>
        private void listSizesC3DR_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (listSizesC3DR.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    if (listSizesC3DR.CheckedItems.Count > 1)
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if (listSizesC3DR.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                if (listSizesC3DR.CheckedItems.Count == 1 && listSizesC3DR.SelectedItems.Count == 1)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same enabling rules to the component list. See listSizes_MouseUp for the
        /// worked cases.
        /// </summary>
        private void listSizesC3D_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (listSizesC3D.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    if (listSizesC3D.CheckedItems.Count > 1)
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if (listSizesC3D.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                if (listSizesC3D.CheckedItems.Count == 1 && listSizesC3D.SelectedItems.Count == 1)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Acts on all three lists at once, including any that are hidden, so items can stay
        /// checked in a list the user is not looking at.
        /// </summary>
        private void väljAllaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach(ListViewItem item in listSizes.Items)
            {
                item.Checked = true;
            }
            foreach (ListViewItem item in listSizesC3D.Items)
            {
                item.Checked = true;
            }
            foreach (ListViewItem item in listSizesC3DR.Items)
            {
                item.Checked = true;
            }
        }

        private void väljBortAllaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listSizes.Items)
            {
                item.Checked = false;
            }
            foreach (ListViewItem item in listSizesC3D.Items)
            {
                item.Checked = false;
            }
            foreach (ListViewItem item in listSizesC3DR.Items)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Each item is flipped on its own. In a list with 2 of 5 checked, the other 3 end up
        /// checked.
        /// </summary>
        private void väljInverteratToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listSizes.Items)
            {
                item.Checked = !item.Checked;
            }
            foreach (ListViewItem item in listSizesC3D.Items)
            {
                item.Checked = !item.Checked;
            }
            foreach (ListViewItem item in listSizesC3DR.Items)
            {
                item.Checked = !item.Checked;
            }
        }



        /// <summary>
        /// Makes each item's SequenceNumber match its row position in lv, and renumbers the first
        /// column to match. Every row's Tag must hold a Guid; a Tag of another type makes the cast
        /// throw.
        /// </summary>
        void reorderList(ListView lv, List<ComponentItem> list)
        {
            //list[n].SequenceNumber ändra order först
            //alla nummer plusas på med listans antal.
            //sedan sätts från 0 tillbaka med respektive antal
            for (int i = 0; i < list.Count; i++)
                list[i].SequenceNumber = list.Count + i + 1;

            for (int i = 0; i < lv.Items.Count; i++)
            {
                var item = lv.Items[i];

                System.Guid id = (System.Guid)item.Tag;
                // If two items share an Id, only the first one is renumbered. The other keeps its
                // raised number from the first pass.
                ComponentItem li = list.Where(v => v.Id == id).FirstOrDefault();

                if (li != null)
                    li.SequenceNumber = i + 1;

                // The displayed position is rewritten even for rows whose Guid matched no item, so
                // the first column always reads 1..n top to bottom.
                item.SubItems[0].Text = (i + 1).ToString();
            }
            // The stored list takes the new order too, since components.xml keeps only the order.
            list.Sort((a, b) => a.SequenceNumber.CompareTo(b.SequenceNumber));
        }

        /// <summary>
        /// Only renumbers from the ListView's current row order and moves no rows itself.
        /// listComponents index 0 maps to box3df, 1 to cyl3df, 2 to box3d and 3 to cyl3d. Any other
        /// index or palette type does nothing.
        /// </summary>
        private void listSizesC3DR_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2) 
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3) 
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0) 
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1) 
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }
            else if (PaletteType.ToLower() == "rör")
            {
                reorderList(listSizesC3DR, GblVal.listsizespipe3d);
            }
           
        }

        /// <summary>
        /// Handles only the component palette and uses the same index-to-list mapping as the pipe
        /// list's drop handler.
        /// </summary>
        private void listSizesC3D_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }

        }
       

        /// <summary>
        /// A ladder or trough palette with neither radio button checked changes nothing.
        /// </summary>
        private void listSizes_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "stege")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes3d);

                }
            }
            else if(PaletteType.ToLower() == "ränna")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna3d);

                }
            }
           
        }


        /// <summary>
        /// Sorts the rows by copying them into a DataTable, sorting its DefaultView and rebuilding
        /// the items. The table's columns are named after the ListView headers, and a Guid Id
        /// column is added last so each rebuilt row gets its Tag back. The list must have at least
        /// one row, because the dimension layout is read from row 0.
        /// </summary>
        public void SortListView(ListView MyListView, int Index)
        {
            DataTable dt = new DataTable();

            // Kollar vilka kolumner som finns
            foreach (ColumnHeader col in MyListView.Columns)
            {
                dt.Columns.Add(col.Text);
            }

            // Funktion för att få rätt sortering för dimensionstecknet 'x'
            string[] dim = MyListView.Items[0].SubItems[1].Text.Split(' ')[0].Split('x');

            if (dim.Length == 1)
                dt.Columns.Add("Dim1", typeof(double));

            else if (dim.Length == 2)
            {
                dt.Columns.Add("Dim1", typeof(double));
                dt.Columns.Add("Dim2", typeof(double));

            }
            else if (dim.Length == 3)
            {
                dt.Columns.Add("Dim1", typeof(double));
                dt.Columns.Add("Dim2", typeof(double));
                dt.Columns.Add("Dim3", typeof(double));
            }

            dt.Columns.Add("Id", typeof(System.Guid));



            foreach (ListViewItem item in MyListView.Items)
            {
                DataRow dr = dt.NewRow();
                //Fylla ner DataTable med datan
                for (int i = 0; i < MyListView.Columns.Count; i++)
                {
                    if (i == 0)
                    {
                        // Sequence numbers are padded to four digits so they sort correctly as
                        // text. For example, 7 becomes "0007" and sorts before "0012".
                        dr[i] = Convert.ToInt32(item.Text).ToString("0000");
                    }
                    else
                    {
                        // In the Position column, "Överkant" is stored as "Overkant" while
                        // sorting, and the rebuild loop converts it back.
                        if (MyListView.Columns[i].Text.ToLower() == "position")
                            dr[i] = item.SubItems[i].Text.Replace("Överkant", "Overkant");
                        else
                            dr[i] = item.SubItems[i].Text;

                        //kolla om kolumn 2 mha vilken vi behöver dubbla upp kolumnen samt datat för att få siffrorna i rätt följd som en int
                        if (i == 1)
                        {
                            //kolumnen tar denna invariablen dim är längden på dim
                            if (dim.Length == 1)
                            {
                                dr["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0]);
                            }
                            else if (dim.Length == 2)
                            {
                                dr["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[0]);
                                dr["Dim2"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[1]);
                            }
                            else if (dim.Length == 3)
                            {
                                dr["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[0]);
                                dr["Dim2"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[1]);
                                dr["Dim3"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[2]);
                            }
                        }
                    }
                }

                dr["Id"] = (System.Guid) item.Tag;
                dt.Rows.Add(dr);
            }


            // Detta är riktningen på sorteringen Asc / Desc
            string Sort = string.Empty;

            // Clicking the same column again flips the direction, and clicking a new column always
            // starts with DESC. For example, clicking column 2 three times gives DESC, ASC, DESC,
            // and then clicking column 3 gives DESC.
            if (LastCol == Index)
            {
                if (LastSort == "ASC" || LastSort == string.Empty || LastSort == null) //byter sorteringen
                {
                    Sort = "DESC";
                    LastSort = "DESC";
                }
                else
                {
                    Sort = "ASC";
                    LastSort = "ASC";
                }
            }
            else
            {
                Sort = "DESC";
                LastSort = "DESC";
            }

            LastCol = Index;

            // The rows are cleared before the new sort is applied. Everything needed to rebuild
            // them, including each Tag, is already held in dt.
            MyListView.Items.Clear();

            // Column 1 sorts numerically on the Dim columns, so "100x60" comes before "1000x60",
            // which a text sort would reverse. If no Dim columns were created, no sort is set and
            // the rows come back in their current order.
            if (Index == 1)
            {
                //Vilken Kolumn som sorteras - för denna funktion så att de kommer i rätta (och inte i ett av MSFT påhittat) ordningsföljd
                if (dim.Length == 1)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort;
                }
                else if (dim.Length == 2)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort + ",Dim2 " + Sort;
                }
                else if (dim.Length == 3)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort + ",Dim2 " + Sort + ",Dim3 " + Sort;
                }
            }
            else
            {
                dt.DefaultView.Sort = MyListView.Columns[Index].Text + " " + Sort;
            }



            dt = dt.DefaultView.ToTable();
            foreach (DataRow drw in dt.Rows)
            {
                //Skapa nya ListViewItem för att lägga in informationen i sorterad ordning
                ListViewItem lvi = new ListViewItem();
                List<string> lvsi = new List<string>();

                // The Dim columns are dropped on the first pass; later passes find nothing to
                // remove. Afterwards the columns are the ListView columns followed by Id, so the
                // loop stops just before Id.
                if (dt.Columns.Contains("Dim1"))
                    dt.Columns.Remove("Dim1");

                if (dt.Columns.Contains("Dim2"))
                    dt.Columns.Remove("Dim2");

                if (dt.Columns.Contains("Dim3"))
                    dt.Columns.Remove("Dim3");

                for (int i = 0; i < dt.Columns.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        // The four-digit padding is removed again, so "0007" is shown as 7.
                        lvi.Text = Convert.ToInt32(drw[i].ToString()).ToString();
                    }
                    else
                    {
                        //MyListView.Columns.Count för att just kolumn dim inte ska läggas till dessutom. LÄgger just till kolumn position för att ändra ditt datat ska finnas i listviewn.
                        if (i < MyListView.Columns.Count)
                        {
                            if (MyListView.Columns[i].Text.ToLower() == "position")
                                lvsi.Add(drw[i].ToString().Replace("Overkant", "Överkant"));
                            else
                                lvsi.Add(drw[i].ToString());
                        }
                        else
                        {
                            lvsi.Add(drw[i].ToString());
                        }
                    }
                }
                // The Guid is restored to the Tag so that reorderList can match each row to its
                // ComponentItem.
                lvi.Tag = drw["Id"];
                lvi.SubItems.AddRange(lvsi.ToArray()); //subitems förs som array in i lvi
                MyListView.Items.Add(lvi);
            }
        }


        /// <summary>
        /// Column 0 holds the sequence number and is never sorted. Empty lists return early, which
        /// also keeps SortListView from reading a row that does not exist. After sorting, the
        /// matching ladder or trough list is renumbered to the new row order.
        /// </summary>
        private void listSizes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
           
            if (e.Column == 0 || listSizes.Items.Count == 0) return;
            SortListView(listSizes, e.Column);
            if (PaletteType.ToLower() == "stege")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes3d);

                }
            }
            else if (PaletteType.ToLower() == "ränna")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna3d);

                }
            }
        }

        /// <summary>
        /// After sorting the pipe list, the stored list chosen by palette type and listComponents
        /// index is renumbered, using the same mapping as the drop handlers.
        /// </summary>
        private void listSizesC3DR_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 || listSizesC3DR.Items.Count == 0) return;
            SortListView(listSizesC3DR, e.Column);


            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }
            else if (PaletteType.ToLower() == "rör")
            {
                reorderList(listSizesC3DR, GblVal.listsizespipe3d);
            }


        }

        /// <summary>
        /// Sorts the component list and then renumbers the box or cylinder list chosen by
        /// listComponents.SelectedIndex.
        /// </summary>
        private void listSizesC3D_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 || listSizesC3D.Items.Count == 0) return;
            SortListView(listSizesC3D, e.Column);

            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }

        }

        /// <summary>
        /// Any exception thrown while disposing, including one from base.Dispose, is caught and
        /// discarded, so this call returns normally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }


    }
}
