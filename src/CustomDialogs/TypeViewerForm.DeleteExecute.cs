/*
 * Builds the palette's item list, runs the selected size as a LISP command in the active BricsCAD
 * drawing, and deletes checked sizes from the shared size lists. All three steps branch on the
 * lowercased PaletteType: "stege"/"ränna", "rör", or any other value, which uses the component
 * layout. In that last case listComponents.SelectedIndex picks one of four GblVal lists, each with
 * its own loader (0 boxf, 1 cylf, 2 box, 3 cyl), and the same pairing is used throughout. Delete
 * removes entries by the Guid in each row's Tag, then reloads the view. Execute reads the first
 * selected row and sends a LISP call through SendStringToExecute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using DalroBex;
using iutility;
using Bricscad.Windows;
using Teigha.Colors;
using Bricscad.ApplicationServices;
using Application = Bricscad.ApplicationServices.Application;
using System.Drawing.Drawing2D;

using Bricscad.PlottingServices;

using System.Resources;


namespace CustomDialogs
{
    public partial class TypeViewerForm : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Shows the panels for the current PaletteType and fills the matching list. PaletteType is
        /// lowercased before each comparison, so "Stege" and "STEGE" both take the ladder branch,
        /// while any other value only re-centers the group boxes at the end.
        /// </summary>
        public void TypeViewerForm_Load()
        {
            // Ladder and "ränna" palettes share one layout. They differ only in which GblVal 2D
            // list feeds the view.
            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                // Only the 2D mode pushes item strings into the view here. With 3D checked, the
                // view is filled by LoadItems alone.
                if (radioButton2D.Checked)
                {
                    pictureBox2D.Visible = true;
                    pictureBox3D.Visible = false;
                    if (PaletteType.ToLower() == "stege")
                    {
                        // An empty list is skipped, so AddItemsLv is never called with zero
                        // strings.
                        if (GblVal.listsizes2d.Count != 0)
                        {
                            this.AddItemsLv(GblVal.listsizes2d.Select(v => v.ItemString).ToList());
                        }
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        if (GblVal.listsizesranna2d.Count != 0)
                        {
                            this.AddItemsLv(GblVal.listsizesranna2d.Select(v => v.ItemString).ToList());
                        }
                    }
                }
                // LoadItems runs in both 2D and 3D modes, after any strings from the 2D branch
                // have been added.
                this.LoadItems();

                ladderModeGroup.Visible = true;
                LadderGroupBox.Visible = true;
                group3DComp.Visible = false;
                detaljer2Dr3D.Visible = false;
                detaljer3Dpanel.Visible = false;
                picture3DBox.Visible = false;
                picture3DCyl.Visible = false;
                groupBoxPipe.Visible = false;
                pictureBoxPipe.Visible = false;
                // Column 1 of listSizesC3D is relabelled in each branch, because the same control
                // shows different dimension formats per palette type.
                listSizesC3D.Columns[1].Text = "Dimension";
            }
            else if (PaletteType.ToLower() == "el detaljer")
            {
                
                // The component layout shows group3DComp and hides the ladder-mode and pipe
                // controls. The picture and column header then follow the selected component kind.
                group3DComp.Visible= true;
                detaljer2Dr3D.Visible = false;
                detaljer3Dpanel.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = false;
                groupBoxPipe.Visible = false;
                pictureBoxPipe.Visible = false;

                // Indexes 2 and 0 are the box kinds (header "AxBxC", column 2 narrowed to 70).
                // Indexes 1 and 3 are the cylinder kinds (header "DxH"). Any other index,
                // including -1 for no selection, loads nothing.
                if (listComponents.SelectedIndex == 2)
                {
                    picture3DBox.Visible = true;
                    listSizesC3D.Columns[2].Width = 70;
                    listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                    LoadItemsBox();
                   
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    picture3DCyl.Visible = true;
                    listSizesC3D.Columns[1].Text = "Dimension DxH";
                    LoadItemsCyl();
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    picture3DBox.Visible = true;
                    listSizesC3D.Columns[2].Width = 70;
                    listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                    LoadItemsBoxf();
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    picture3DCyl.Visible = true;
                    listSizesC3D.Columns[1].Text = "Dimension DxH";
                    LoadItemsCylf();
                }
            }
            else if (this.PaletteType.ToLower() == "rör") {
              
                
                // The pipe layout uses listSizesC3DR instead of listSizesC3D, and it is the only
                // branch that shows groupBoxPipe and pictureBoxPipe.
                group3DComp.Visible= false;
                detaljer2Dr3D.Visible = false;
                detaljer3Dpanel.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible= false;
                groupBoxPipe.Visible = true;
                pictureBoxPipe.Visible = true;
                listSizesC3DR.Columns[1].Text = "Dimension";
             
                LoadItemsPipe(); 

            }

           
            else
            {
            }
            // Centers each group box horizontally under its list with X = list.X + (list.Width -
            // group.Width) / 2. For example, a list at X 10 with width 300 and a group 200 wide
            // gives 10 + 50 = 60. Y is kept. The ladder group is centered against listSizesC3D,
            // and the other two against listSizesC3DR.
            ladderModeGroup.Location = new Point(listSizesC3D.Location.X + (listSizesC3D.Width - ladderModeGroup.Width)  / 2, ladderModeGroup.Location.Y);
            group3DComp.Location = new Point(listSizesC3DR.Location.X + (listSizesC3DR.Width - group3DComp.Width) / 2, group3DComp.Location.Y);
            groupBoxPipe.Location = new Point(listSizesC3DR.Location.X + (listSizesC3DR.Width - groupBoxPipe.Width) / 2, groupBoxPipe.Location.Y);

        }

        /// <summary>
        /// Removes every checked row of the current view from its GblVal list, after a confirmation
        /// dialog, then reloads the view. Rows are matched by the Guid stored in ListViewItem.Tag,
        /// so the displayed text plays no part in the match.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Sends two escape characters (char 27) to the active document's command line to
            // cancel any command in progress before the lists change.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat((char)27, (char)27), true, false, false);
            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                // Deletion works on checked rows, not selected rows. With nothing checked, a
                // message is shown and no list is touched.
                if (listSizes.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Välj detalj att radera");
                    return;
                }
                else
                {
                
                    // The dialog is disposed right after ShowDialog returns. Only DialogResult.No
                    // stops the deletion; every other result goes on to delete.
                    Systeminstallningen SysInst = new Systeminstallningen();
                    DialogResult quest = SysInst.ShowDialog();
                    SysInst.Dispose();
                    if (quest == DialogResult.No)
                    {
                        return;
                    }
                      
                    // The local variables are assigned the GblVal list objects themselves, not
                    // copies. Remove therefore changes the shared lists directly, and the
                    // write-back further down assigns the same references.
                    List<ComponentItem> listsizelist =new List<ComponentItem>();
                    if (PaletteType.ToLower() == "stege")
                    {
                        listsizelist = GblVal.listsizes2d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        listsizelist = GblVal.listsizesranna2d;
                    }
                    List<ComponentItem> listsizelist3d =new List<ComponentItem>();
                    if (PaletteType.ToLower() == "stege")
                    {
                        listsizelist3d = GblVal.listsizes3d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        listsizelist3d = GblVal.listsizesranna3d;
                    }
                    // In 2D mode each checked row is removed from the 2D list, and in 3D mode from
                    // the 3D list. If neither radio button is checked, nothing is removed.
                    foreach (System.Windows.Forms.ListViewItem item in listSizes.CheckedItems)
                    {
                        if (radioButton2D.Checked)
                        {
                            // Tag must hold a boxed Guid. Casting a null or differently typed Tag
                            // throws. When no entry has that Id, FirstOrDefault gives the default
                            // value and Remove simply finds nothing to delete.
                            ComponentItem componentitem = listsizelist.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                            listsizelist.Remove(componentitem);
                        }
                        else if (radioButton3D.Checked)
                        {
                            string itemstring = (item.GetSubItemFirst()).ToLower() + ":" + (item.SubItems[2].Text.ToLower().Split('-')[0]) + ":3d:" + (item.SubItems[2].Text.ToLower().Split('-')[1]) + ":" + (item.SubItems[3].Text).ToLower();
                            ComponentItem componentitem = listsizelist3d.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                            listsizelist3d.Remove(componentitem);
                        }


                    }
                    // Writes the lists back to the GblVal fields that match the palette type, so
                    // later reads see the same lists.
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = listsizelist;
                        GblVal.listsizes3d = listsizelist3d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = listsizelist;
                        GblVal.listsizesranna3d = listsizelist3d;
                    }
                    // Rebuilds the view from the updated lists, so the deleted rows disappear.
                    this.LoadItems();
                
                
                }
            }
            else if (this.PaletteType.ToLower() == "rör") {
                // Pipe rows live in listSizesC3DR and are removed from GblVal.listsizespipe3d
                // only.
                if (listSizesC3DR.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Välj detalj att radera");
                    return;
                }
                else
                {
                    Systeminstallningen SysInst = new Systeminstallningen();
                    DialogResult quest = SysInst.ShowDialog();
                    SysInst.Dispose();
                    if (quest == DialogResult.No)
                    {
                        return;
                    }


                    foreach (System.Windows.Forms.ListViewItem item in listSizesC3DR.CheckedItems)
                    {
                        ComponentItem componentitem = GblVal.listsizespipe3d.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                        GblVal.listsizespipe3d.Remove(componentitem);
                    }

                    // Reloads the pipe view after the deletions.
                    this.LoadItemsPipe();
                }
            }
            else
            {
                // Both branches run the same check on listSizesC3D, so every component index needs
                // at least one checked row before the confirmation dialog opens.
                if (listComponents.SelectedIndex == 3)
                {
                    if (listSizesC3D.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att radera");
                        return;
                    }
                }
                else
                {

                    if (listSizesC3D.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att radera");
                        return;
                    }
                }

                Systeminstallningen SysInst = new Systeminstallningen();
                DialogResult quest = SysInst.ShowDialog();
                SysInst.Dispose();
                if (quest == DialogResult.No)
                {
                    return;
                }
                // Each index removes from its own list and calls its own loader. The pairing must
                // match TypeViewerForm_Load, or rows would be deleted from one list while another
                // is shown.
                if (listComponents.SelectedIndex == 2)
                {

                    foreach (System.Windows.Forms.ListViewItem item in listSizesC3D.CheckedItems)
                    {
                        ComponentItem componentitem = GblVal.listsizesbox3d.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                        GblVal.listsizesbox3d.Remove(componentitem);
                    }
                    this.LoadItemsBox();
                }
                else if (listComponents.SelectedIndex == 3)
                {

                    foreach (System.Windows.Forms.ListViewItem item in listSizesC3D.CheckedItems)
                    {
                        ComponentItem componentitem = GblVal.listsizescyl3d.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                        GblVal.listsizescyl3d.Remove(componentitem);
                    }
                    this.LoadItemsCyl();
                }
                else if (listComponents.SelectedIndex == 0)
                {

                    foreach (System.Windows.Forms.ListViewItem item in listSizesC3D.CheckedItems)
                    {
                        ComponentItem componentitem = GblVal.listsizesbox3df.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                        GblVal.listsizesbox3df.Remove(componentitem);
                    }
                    this.LoadItemsBoxf();
                }
                else if (listComponents.SelectedIndex == 1)
                {

                    foreach (System.Windows.Forms.ListViewItem item in listSizesC3D.CheckedItems)
                    {
                        ComponentItem componentitem = GblVal.listsizescyl3df.Where(v => v.Id == (Guid)(item.Tag)).FirstOrDefault();
                        GblVal.listsizescyl3df.Remove(componentitem);
                    }
                    this.LoadItemsCylf();
                }
            }

        }
 
        /// <summary>
        /// Menu handler for running the selected size. It cancels the command line first, and a
        /// null sender ends the call after that cancel without running anything.
        /// </summary>
        private void executeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat((char)27, (char)27), true, false, false);

            if (sender == null)
                return;
            this.execute();
        }

        /// <summary>
        /// Turns the first selected row of the current view into a single LISP call in the active
        /// document. Numeric dimensions go in as bare tokens, while names, paths and plug
        /// dimensions go in as escaped, quoted strings. Only SelectedItems[0] is used, even when
        /// more rows are selected.
        /// </summary>
        private void execute()
        {
            // Sends the same escape pair again, so the menu path cancels the command line twice
            // before running.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat((char)27, (char)27), true, false, false);
            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                if (listSizes.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj detalj att utföra");

                    return;
                }
                else
                {
                    if (listSizes.SelectedItems.Count == 0)
                        return;
                    // The first sub-item holds the dimensions separated by 'x', such as
                    // "200x60x3000". Index 0 is width and index 1 is height, and the 3D mode also
                    // reads index 2 as depth.
                    string[] item = listSizes.SelectedItems[0].GetSubItemFirst().Split('x');
                    string sname = listSizes.SelectedItems[0].SubItems[2].Text;
                    string spath = listSizes.SelectedItems[0].SubItems[3].Text;
                    // In 3D mode the name column holds "name-plugdim". For example,
                    // "vinkelhöger-50" gives the plug dimension "50". Only the part after the
                    // first '-' is used.
                    string sfiletyp = radioButton2D.Checked ? "2D" : "3D";
                    string plugdim = string.Empty;
                    if (sfiletyp == "3D")
                    {
                        plugdim = listSizes.SelectedItems[0].SubItems[2].Text.Split('-')[1];
                    }
                    string sbredd = item[0];
                    string shojd = item[1];
                    string sdjup = string.Empty;
                    string dim3d = string.Empty;
                    // In 3D mode the depth comes from the third dimension and the plug dimension
                    // is passed as a quoted string. In 2D mode depth is "0" and the plug argument
                    // is the LISP symbol nil.
                    if (radioButton3D.Checked)
                    {
                        sdjup = item[2];
                        dim3d = "\"" + EscapeLispString(plugdim) + "\"";
                    }
                    else
                    {
                        sdjup = "0";
                        dim3d = "nil";
                    }

                    // The capitalised tag becomes part of the LISP function name, so "ränna" maps
                    // to "Ranna" without the ä.
                    string ladderpalettetype = string.Empty; 
                    if (PaletteType.ToLower() == "stege")
                    {
                        ladderpalettetype = "Stege";
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        ladderpalettetype = "Ranna";
                        
                    }
                    // Builds the function name c:EL_<type>_<name>_arg from the lowercased name,
                    // with "höger" and "vänster" replaced by "Hoger" and "Vanster". Tracing
                    // "200x60x3000" with name "vinkelhöger-50" in 3D gives
                    // (c:EL_Stege_vinkelHoger_arg "3D" 200 60 3000 "50" "<path>").
                    if (radioButton2D.Checked)
                    {
                       Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:EL_" + ladderpalettetype + "_" + sname.ToLower().Replace("höger", "Hoger").Replace("vänster","Vanster") + "_arg \"" + sfiletyp + "\" " + sbredd + " " + shojd + " " + sdjup + " " + dim3d + " \"" + EscapeLispString(spath) + "\") ", true, false, false);
                    }
                    else
                    {
                        // In 3D mode only the text before the first '-' of the name is used in the
                        // function name, which drops the plug-dimension suffix.
                        Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:EL_" + ladderpalettetype + "_" + sname.Split('-')[0].ToLower().Replace("höger", "Hoger").Replace("vänster", "Vanster") + "_arg \"" + sfiletyp + "\" " + sbredd + " " + shojd + " " + sdjup + " " + dim3d + " \"" + EscapeLispString(spath) + "\") ", true, false, false);
                    }

                }
            }
            else if (this.PaletteType.ToLower() == "rör")
            {

                if (listSizesC3DR.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj detalj att utföra");
                    return;

                }
                else
                {
                        
                    // The pipe call passes the first sub-item as a bare token and the dimension
                    // column as an escaped, quoted string to c:c3dpipearg.
                    string dimension = listSizesC3DR.SelectedItems[0].SubItems[2].Text;
                    string name = listSizesC3DR.SelectedItems[0].GetSubItemFirst();
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:c3dpipearg  " + name + " \"" + EscapeLispString(dimension) + "\") ", true, false, false);

                }
            }
            else 
            {
                // The index-to-command pairing matches the lists in the delete handler: 2 calls
                // c3dboxarg, 3 calls c3dcylinderarg, 0 calls c3dboxargf, and 1 calls
                // c3dcylinderargf. An index outside 0 to 3 sends nothing beyond the cancel.
                if (listComponents.SelectedIndex == 2)
                {
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att utföra");
                        return;

                    }
                    else
                    {
                        
                        // Box rows need three 'x'-separated values, in the order width, height and
                        // length. Fewer values throw when item[2] is read.
                        string[] item = listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                        string name = listSizesC3D.SelectedItems[0].SubItems[2].Text;
                        string path = listSizesC3D.SelectedItems[0].SubItems[3].Text;
                        string widthall = item[0];
                        string heightall = item[1];
                        string legthall = item[2];
                        // For example, "100x50x20" with name "Box" and path "p" sends (c:c3dboxarg
                        // 100 50 20 "Box" "p"). The name and path are escaped, so quotes or
                        // backslashes in them stay inside the LISP strings.
                        Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:c3dboxarg  " + widthall + " " + heightall + " " + legthall + " \"" + EscapeLispString(name) + "\" \"" + EscapeLispString(path) + "\") ", true, false, false);

                    }

                }
                else if (listComponents.SelectedIndex == 3)
                {

                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att utföra");
                        return;
                    }
                    else
                    {
                        // Cylinder rows hold diameter and height as "DxH". Only the first two
                        // parts are read.
                        string[] item = listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                        string name = listSizesC3D.SelectedItems[0].SubItems[2].Text;
                        string path = listSizesC3D.SelectedItems[0].SubItems[3].Text;

                        string diamet = item[0];
                        string heightall = item[1];

                        Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:c3dcylinderarg  " + diamet + " " + heightall + " \"" + EscapeLispString(name) + "\" \"" + EscapeLispString(path) + "\") ", true, false, false);


                    }

                }
                else if (listComponents.SelectedIndex == 0)
                {

                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att utföra");
                        return;

                    }
                    else
                    {
                        
                        // Same box layout as index 2, but passed to c3dboxargf.
                        string[] item = listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                        string name = listSizesC3D.SelectedItems[0].SubItems[2].Text;
                        string path = listSizesC3D.SelectedItems[0].SubItems[3].Text;
                        string widthall = item[0];
                        string heightall = item[1];
                        string legthall = item[2];
                        Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:c3dboxargf  " + widthall + " " + heightall + " " + legthall + " \"" + EscapeLispString(name) + "\" \"" + EscapeLispString(path) + "\") ", true, false, false);

                    }

                }
                else if (listComponents.SelectedIndex == 1)
                {

                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj detalj att utföra");
                        return;

                    }
                    else
                    {

                        // Same cylinder layout as index 3, but passed to c3dcylinderargf.
                        string[] item = listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                        string name = listSizesC3D.SelectedItems[0].SubItems[2].Text;
                        string path = listSizesC3D.SelectedItems[0].SubItems[3].Text;
                        string diamet = item[0];
                        string heightall = item[1];
                        Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:c3dcylinderargf  " + diamet + " " + heightall + " \"" + EscapeLispString(name) + "\" \"" + EscapeLispString(path) + "\") ", true, false, false);

                    }
                }
           
            }
        }

        /// <summary>
        /// This wraps the value for a double-quoted Lisp string by prefixing each backslash and
        /// each quote with a backslash. Null is returned unchanged.
        /// </summary>
        private static string EscapeLispString(string value)
        {
            if (value == null)
                return value;
            // Backslashes are doubled before quotes are escaped. In the other order, the backslash
            // added before each quote would be doubled again. For example, a"b\c becomes a\"b\\c.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

       private void pictureBox2D_Click(object sender, EventArgs e)
       {

       }

       
      
    }
}
