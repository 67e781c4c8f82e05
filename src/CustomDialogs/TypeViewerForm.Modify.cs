/*
 * Handles the Modify menu command of TypeViewerForm: it lets the user edit one selected size entry
 * in a dialog and then updates the stored entry or hands the edited values on. The branch is
 * chosen by PaletteType ("ränna"/"stege", then "rör"); any other palette type falls through to
 * listComponents.SelectedIndex. Each branch pre-fills a dialog from the selected ListViewItem and
 * then acts on the DialogResult. On OK it finds the matching ComponentItem in a static GblVal list
 * by the Guid in the item's Tag, rewrites its ItemString and related fields, and calls the
 * matching Load* method. On Retry it builds the same string and passes it to the matching
 * AddItems*Mod method, leaving the GblVal lists untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using DalroBex;
using iutility;

namespace CustomDialogs
{
    public partial class TypeViewerForm : System.Windows.Forms.UserControl
    {private void toolStripMenuItemModify_Click(object sender, EventArgs e)
        {
            // Queues two Escape characters to the active drawing's command line; in the CAD API
            // this is the usual way to cancel a command that is still running there.
            // SendStringToExecute only queues the string, so the cancel is not guaranteed to have
            // run when the dialog below opens.
            Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(((char)27).ToString() + ((char)27).ToString(), true, false, false);

            // PaletteType is lower-cased before every comparison, so any capitalisation of these
            // names matches. A palette type that is none of "ränna", "stege" or "rör" reaches the
            // listComponents branch at the end.
            if (PaletteType.ToLower() == "ränna" || PaletteType.ToLower() == "stege")
            {
                // With no row selected, only the message box appears and nothing else in this
                // branch runs.
                if (listSizes.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj objekt att redigera");
                }
                else
                {
                    // The using block disposes the dialog after ShowDialog returns, so every read
                    // of its controls must stay inside this block.
                    using (frmAddManual f = new frmAddManual())
                    {
                        if (PaletteType.ToLower() == "stege")
                        {
                            f.Text = "Ange Stege Parametrar";
                            f.lblWidth.Text = "Stege Bredd";
                            f.lblScale.Text = "Stege Skala";
                            f.lblThickness.Text = "Stege Tjocklek";
                            f.lblJustification.Text = "Stege Position";
                            f.lblJustification3D.Text = "Stege Position 3D";
                            // Between the two palette types only the captions and this default
                            // description differ. The description set here is always replaced
                            // further down by the row's own description or an empty string.
                            f.txtLadderUserText.Text = "Stege Beskrivning";
                        }
                        else if (PaletteType.ToLower() == "ränna")
                        {
                            f.Text = "Ange Ränna Parametrar";
                            f.lblWidth.Text = "Ränna Bredd";
                            f.lblScale.Text = "Ränna Skala";
                            f.lblThickness.Text = "Ränna Tjocklek";
                            f.lblJustification.Text = "Ränna Position";
                            f.lblJustification3D.Text = "Ränna Position 3D";
                            f.txtLadderUserText.Text = "Ränna Beskrivning";
                        }

                        // Only the first selected row is edited, even when several are selected.
                        // The value from GetSubItemFirst is split on 'x': for "600x2x100", width
                        // gets "600", scale "2", and in 3D mode thickness "100". A value with no
                        // 'x' throws IndexOutOfRangeException on the scale line.
                        ListViewItem item = listSizes.SelectedItems[0];
                        f.txtLadderWidth.Text = item.GetSubItemFirst().Split('x')[0];
                        f.txtLadderScale.Text = item.GetSubItemFirst().Split('x')[1];
                        // SubItems[2] holds the alignment. In a 3D row it has two parts joined by
                        // '-', so "A-B" gives justification "A" here and 3D position "B" below. In
                        // 2D the whole text is copied.
                        if (radioButton2D.Checked)
                        {
                            f.cmbJustification.Text = item.SubItems[2].Text; 
                        }
                        else
                        {
                            f.cmbJustification.Text = item.SubItems[2].Text.Split('-')[0];
                        }
                        // The dialog's 2D/3D choice follows the palette's radio buttons. Thickness
                        // is editable only in 3D, because only 3D size strings carry a third 'x'
                        // part.
                        if (radioButton3D.Checked)
                        {
                            f.txtLadderThickness.Text = item.GetSubItemFirst().Split('x')[2];
                            f.radioButton3D.Checked = true;
                            f.txtLadderThickness.Enabled = true;
                            f.cmbJustification3d.Text = item.SubItems[2].Text.Split('-')[1];
                        }
                        else
                        {
                            f.radioButton2D.Checked = true;
                            f.txtLadderThickness.Enabled = false;
                        }

                        // A fourth column, when present, is the row's description; rows with fewer
                        // sub-items start with an empty description.
                        if (item.SubItems.Count == 4)
                            f.txtLadderUserText.Text = item.SubItems[3].Text;
                        else
                            f.txtLadderUserText.Text = string.Empty;
                        
                        // groupBox2 of the dialog stays disabled for the whole edit, so the user
                        // cannot change anything inside it.
                        f.groupBox2.Enabled = false;
                        // OK rewrites the stored entry in place. Retry builds the same string but
                        // passes it to AddItemsLvMod instead. Any other result leaves all data
                        // unchanged.
                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // All values are read as raw text. Nothing here parses or range-checks
                            // them, so whatever the dialog accepts goes into the stored string.
                            string width = f.txtLadderWidth.Text;
                            string scale = f.txtLadderScale.Text;
                            string thickness = f.txtLadderThickness.Text;
                            string alignment = f.cmbJustification.Text;
                            string user_text = f.txtLadderUserText.Text;
                            string drawmode = string.Empty;

                            string sizeone = string.Empty;

                            List<ComponentItem> listsizes2d = new List<ComponentItem>();
                            List<ComponentItem> listsizes3d = new List<ComponentItem>();

                            // Chooses the pair of GblVal lists for the palette type: the "stege"
                            // lists or the "ranna" lists. The same pair is assigned back to those
                            // fields after the edit.
                            if (PaletteType.ToLower() == "stege")
                            {
                                listsizes2d = GblVal.listsizes2d;
                                listsizes3d = GblVal.listsizes3d;
                            }
                            else if (PaletteType.ToLower() == "ränna")
                            {
                                listsizes2d = GblVal.listsizesranna2d;
                                listsizes3d = GblVal.listsizesranna3d;
                            }

                            // The dialog's own radio button is read here, not the palette's. It
                            // decides whether the 2D or the 3D list is searched and updated.
                            if (f.radioButton2D.Checked)
                            {
                                drawmode = "2D";
                                // Trailing zeros are stripped only from values that contain a '.':
                                // "600.50" becomes "600.5", and "2.0" becomes "2" (TrimEnd('0')
                                // leaves "2.", then TrimEnd('.') leaves "2"). The Contains guard
                                // keeps "300" from becoming "3". Values without a '.' are not
                                // trimmed of whitespace either. With alignment "A", the result is
                                // "600.5x2:A:2D".
                                sizeone = (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) + "x" +
                                          (scale.Contains(".") ? scale.Trim().TrimEnd('0').TrimEnd('.') : scale) + ":" + alignment + ":" + drawmode;

                                // Finds the entry whose Id equals the Guid stored in the row's
                                // Tag. Select keeps each element's position, so its Index can be
                                // used to write into the list. A Tag that is not a boxed Guid
                                // makes the cast throw.
                                var query = listsizes2d.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                            .Where(v1 => v1.Id == (Guid)item.Tag)
                                                            .FirstOrDefault();

                                // ItemString gets the description appended after one more ':',
                                // e.g. "600.5x2:A:2D:text". Alignment, DrawMode and Beskrivning
                                // are set from the same values so they agree with the string.
                                // Width and scale are stored only inside ItemString.
                                listsizes2d[query.Index].ItemString = sizeone + ":" + user_text;
                                listsizes2d[query.Index].Alignment = alignment;
                                listsizes2d[query.Index].DrawMode = drawmode;
                                listsizes2d[query.Index].Beskrivning = user_text;
                            }
                            else
                            {
                                // The 3D string adds thickness as a third 'x' part and the 3D
                                // justification as a fourth ':' part. Width "600", scale "2.50",
                                // thickness "100.0", alignment "A" and 3D position "B" give
                                // "600x2.5x100:A:3D:B".
                                drawmode = "3D";
                                string justification3d = f.cmbJustification3d.Text;
                                sizeone = (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) + "x" +
                                          (scale.Contains(".") ? scale.Trim().TrimEnd('0').TrimEnd('.') : scale) + "x" +
                                          (thickness.Contains(".") ? thickness.Trim().TrimEnd('0').TrimEnd('.') : thickness) + ":" +
                                          alignment + ":" + drawmode + ":" + justification3d;

                                string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower().Split('-')[0] + ":" + "3d" + ":" + item.SubItems[2].Text.ToLower().Split('-')[1] + ":" + item.SubItems[3].Text.ToLower();

                                var query = listsizes3d.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                            .Where(v1 => v1.Id == (Guid)item.Tag)
                                                            .FirstOrDefault();

                                // Position carries the 3D justification; the 2D branch above has
                                // no such value and does not set it.
                                listsizes3d[query.Index].ItemString = sizeone + ":" + user_text;
                                listsizes3d[query.Index].Alignment = alignment;
                                listsizes3d[query.Index].DrawMode = drawmode;
                                listsizes3d[query.Index].Position = justification3d;
                                listsizes3d[query.Index].Beskrivning = user_text;
                            }

                            // Stores the lists back into the GblVal fields they were read from,
                            // keyed by the same palette type test.
                            if (PaletteType.ToLower() == "stege")
                            {
                                GblVal.listsizes2d = listsizes2d;
                                GblVal.listsizes3d = listsizes3d;
                            }
                            else if (PaletteType.ToLower() == "ränna")
                            {
                                GblVal.listsizesranna2d = listsizes2d;
                                GblVal.listsizesranna3d = listsizes3d;
                            }
                            
                            // LoadItems runs only after the write-back, so anything it reads from
                            // GblVal already sees the edited entry.
                            LoadItems();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // The Retry path formats exactly like the OK path, but it reads
                            // alignment separately in each mode and never touches the GblVal
                            // lists.
                            string width = f.txtLadderWidth.Text;
                            string scale = f.txtLadderScale.Text;
                            string thickness = f.txtLadderThickness.Text;
                            string user_text = f.txtLadderUserText.Text;
                            string alignment = string.Empty;
                            string drawmode = string.Empty;

                            string sizeone = string.Empty;

                            if (f.radioButton2D.Checked)
                            {
                                drawmode = "2D";
                                alignment = f.cmbJustification.Text;
                                sizeone = (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) + "x" +
                                          (scale.Contains(".") ? scale.Trim().TrimEnd('0').TrimEnd('.') : scale) + ":" + alignment + ":" + drawmode;
                            }
                            else
                            {
                                drawmode = "3D";
                                alignment = f.cmbJustification.Text;
                                string justification3d = f.cmbJustification3d.Text;
                                sizeone = (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) + "x" +
                                          (scale.Contains(".") ? scale.Trim().TrimEnd('0').TrimEnd('.') : scale) + "x" +
                                          (thickness.Contains(".") ? thickness.Trim().TrimEnd('0').TrimEnd('.') : thickness) + ":" +
                                          alignment + ":" + drawmode + ":" + justification3d;
                            }
                            
                            // AddItemsLvMod receives a one-element list whose string has the same
                            // layout as an OK-edited ItemString, description included.
                            AddItemsLvMod(new List<string>() { sizeone + ":" + user_text });                            
                        }
                    }
                }

                
            }
            else if (PaletteType.ToLower() == "rör")
            {
                // "rör" entries live in their own list view, listSizesC3DR, and use frmAddPipe,
                // whose fields differ from the other dialogs.
                if (listSizesC3DR.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj objekt att redigera");
                }
                else
                {
                    using (frmAddPipe f = new frmAddPipe())
                    {
                        ListViewItem item = listSizesC3DR.SelectedItems[0];
                        // The first sub-item is copied unsplit, because pipe rows hold a single
                        // radius with no 'x' parts. The description comes from SubItems[2].
                        f.txtCylRadius.Text = item.GetSubItemFirst();
                        f.txtCylDescription.Text = item.SubItems[2].Text;

                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string radius = f.txtCylRadius.Text;
                            string description = f.txtCylDescription.Text;
                            string sizeone = string.Empty;
                            // Only the radius is trimmed: "25.0" becomes "25", and "32" stays "32"
                            // because it has no '.'.
                            sizeone = (radius.Contains(".") ? radius.Trim().TrimEnd('0').TrimEnd('.') : radius);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();

                            // The lookup and the writes go straight to GblVal.listsizespipe3d,
                            // with no local list and no write-back step, unlike the
                            // "ränna"/"stege" branch.
                            var query = GblVal.listsizespipe3d.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                          .Where(v => v.Id == (Guid)item.Tag)
                                                          .FirstOrDefault();

                            // ItemString has the form "radius:description", e.g. "25:text".
                            // Dimension and Beskrivning hold the same two parts separately.
                            GblVal.listsizespipe3d[query.Index].ItemString = sizeone + ":" + description;
                            GblVal.listsizespipe3d[query.Index].Dimension = sizeone;
                            GblVal.listsizespipe3d[query.Index].Beskrivning = description;

                            // LoadItemsPipe runs after the entry has been changed in
                            // GblVal.listsizespipe3d.
                            LoadItemsPipe();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // On Retry the stored pipe list is left unchanged, and
                            // AddItemsLvPipeMod receives one "radius:description" string.
                            string radius = f.txtCylRadius.Text;
                            string description = f.txtCylDescription.Text;

                            string sizeone = string.Empty;
                            sizeone = (radius.Contains(".") ? radius.Trim().TrimEnd('0').TrimEnd('.') : radius);
                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();

                            var query = GblVal.listsizespipe3d.Select((v, index) => new { Value = v, Index = index })
                                                          .Where(v1 => v1.Value.ItemString.ToLower().StartsWith(strcmp.ToLower()))
                                                          .FirstOrDefault();

                            AddItemsLvPipeMod(new List<string>() { sizeone + ":" + description });
                        }
                    }
                }
            }
            else
            {
                // listComponents.SelectedIndex selects the component kind, and all four kinds
                // share listSizesC3D. Indexes 2 and 0 take length, width and height; 3 and 1 take
                // radius and height. Indexes 2 and 3 use frmAdd3DComponent/frmAddCylComponent and
                // the GblVal lists without the 'f' suffix; 0 and 1 use the iutility 'f' dialogs
                // and lists. Any other index, including -1, does nothing.
                if (listComponents.SelectedIndex == 2)
                {
                    // Here an empty selection returns at once, where the branches above use an
                    // else block instead.
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }

                    using (frmAdd3DComponent f = new frmAdd3DComponent())
                    {
                        // The first sub-item must have three 'x' parts (length, width, height).
                        // SubItems[2] is the position type and SubItems[3] the description. A row
                        // with fewer than four sub-items throws ArgumentOutOfRangeException.
                        ListViewItem item = listSizesC3D.SelectedItems[0];
                        f.txtBoxLength.Text = item.GetSubItemFirst().Split('x')[0];
                        f.txtBoxWidth.Text = item.GetSubItemFirst().Split('x')[1];
                        f.txtBoxHeight.Text = item.GetSubItemFirst().Split('x')[2];
                        f.cmbJustification3d.Text = item.SubItems[2].Text;
                        f.txtBoxDescription.Text = item.SubItems[3].Text;

                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string box_length = f.txtBoxLength.Text;
                            string box_width = f.txtBoxWidth.Text;
                            string box_height = f.txtBoxHeight.Text;
                            string box_description = f.txtBoxDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            // Each of the three dimensions is trimmed the same way: "1200.0",
                            // "600" and "300.50" give "1200x600x300.5".
                            sizeone = (box_length.Contains(".") ? box_length.Trim().TrimEnd('0').TrimEnd('.') : box_length) + "x" +
                                      (box_width.Contains(".") ? box_width.Trim().TrimEnd('0').TrimEnd('.') : box_width) + "x" +
                                      (box_height.Contains(".") ? box_height.Trim().TrimEnd('0').TrimEnd('.') : box_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();

                            // Looks up the entry in GblVal.listsizesbox3d by the Guid in the row's
                            // Tag, the same way as the other branches.
                            var query = GblVal.listsizesbox3d.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                          .Where(v => v.Id == (Guid)item.Tag)
                                                          .FirstOrDefault();

                            // ItemString becomes "dimensions:type:description", e.g.
                            // "1200x600x300.5:T:text". Dimension holds only the first part, and
                            // Position holds the combo text.
                            GblVal.listsizesbox3d[query.Index].ItemString = sizeone + ":" + cmb_type + ":" + box_description;
                            GblVal.listsizesbox3d[query.Index].Dimension = sizeone;
                            GblVal.listsizesbox3d[query.Index].Position = cmb_type;
                            GblVal.listsizesbox3d[query.Index].Beskrivning = box_description;

                            // LoadItemsBox runs after GblVal.listsizesbox3d has been changed.
                            LoadItemsBox();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // On Retry, GblVal.listsizesbox3d stays as it was, and
                            // AddItemsLvBoxMod gets one string in the same three-part layout.
                            string box_length = f.txtBoxLength.Text;
                            string box_width = f.txtBoxWidth.Text;
                            string box_height = f.txtBoxHeight.Text;
                            string box_description = f.txtBoxDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            sizeone = (box_length.Contains(".") ? box_length.Trim().TrimEnd('0').TrimEnd('.') : box_length) + "x" +
                                      (box_width.Contains(".") ? box_width.Trim().TrimEnd('0').TrimEnd('.') : box_width) + "x" +
                                      (box_height.Contains(".") ? box_height.Trim().TrimEnd('0').TrimEnd('.') : box_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();

                            var query = GblVal.listsizesbox3d.Select((v, index) => new { Value = v, Index = index })
                                                          .Where(v1 => v1.Value.ItemString.ToLower().StartsWith(strcmp.ToLower()))
                                                          .FirstOrDefault();

                            AddItemsLvBoxMod(new List<string>() { sizeone + ":" + cmb_type + ":" + box_description });
                        }
                    }                    
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }

                    using (frmAddCylComponent f = new frmAddCylComponent())
                    {
                        // The first sub-item must have two 'x' parts, radius then height; a value
                        // with no 'x' throws IndexOutOfRangeException.
                        ListViewItem item = listSizesC3D.SelectedItems[0];
                        f.txtCylRadius.Text = item.GetSubItemFirst().Split('x')[0];
                        f.txtCylHeight.Text = item.GetSubItemFirst().Split('x')[1];
                        f.cmbJustification3d.Text = item.SubItems[2].Text;
                        f.txtCylDescription.Text = item.SubItems[3].Text;

                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string cyl_radius = f.txtCylRadius.Text;
                            string cyl_height = f.txtCylHeight.Text;
                            string cyl_description = f.txtCylDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;
                            // Radius "50.0" and height "200" give "50x200".
                            sizeone = (cyl_radius.Contains(".") ? cyl_radius.Trim().TrimEnd('0').TrimEnd('.') : cyl_radius) + "x" +
                                      (cyl_height.Contains(".") ? cyl_height.Trim().TrimEnd('0').TrimEnd('.') : cyl_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();

                            var query = GblVal.listsizescyl3d.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                          .Where(v => v.Id == (Guid)item.Tag)
                                                          .FirstOrDefault();

                            // ItemString becomes "50x200:T:text". Dimension, Position and
                            // Beskrivning hold its three parts separately.
                            GblVal.listsizescyl3d[query.Index].ItemString = sizeone + ":" + cmb_type + ":" + cyl_description;
                            GblVal.listsizescyl3d[query.Index].Dimension = sizeone;
                            GblVal.listsizescyl3d[query.Index].Position = cmb_type;
                            GblVal.listsizescyl3d[query.Index].Beskrivning = cyl_description;

                            // LoadItemsCyl runs after GblVal.listsizescyl3d has been changed.
                            LoadItemsCyl();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // On Retry, GblVal.listsizescyl3d is untouched, and AddItemsLvCylMod
                            // gets one "dimensions:type:description" string.
                            string cyl_radius = f.txtCylRadius.Text;
                            string cyl_height = f.txtCylHeight.Text;
                            string cyl_description = f.txtCylDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            sizeone = (cyl_radius.Contains(".") ? cyl_radius.Trim().TrimEnd('0').TrimEnd('.') : cyl_radius) + "x" +
                                      (cyl_height.Contains(".") ? cyl_height.Trim().TrimEnd('0').TrimEnd('.') : cyl_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();

                            var query = GblVal.listsizescyl3d.Select((v, index) => new { Value = v, Index = index })
                                                          .Where(v1 => v1.Value.ItemString.ToLower().StartsWith(strcmp.ToLower()))
                                                          .FirstOrDefault();

                            AddItemsLvCylMod(new List<string>() { sizeone + ":" + cmb_type + ":" + cyl_description });
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }

                    // Index 0 uses the same field layout as index 2, but with the iutility
                    // frmAdd3DComponentf dialog and the GblVal.listsizesbox3df list.
                    using (iutility.frmAdd3DComponentf f = new iutility.frmAdd3DComponentf())
                    {
                        ListViewItem item = listSizesC3D.SelectedItems[0];
                        f.txtBoxLength.Text = item.GetSubItemFirst().Split('x')[0];
                        f.txtBoxWidth.Text = item.GetSubItemFirst().Split('x')[1];
                        f.txtBoxHeight.Text = item.GetSubItemFirst().Split('x')[2];
                        f.cmbJustification3d.Text = item.SubItems[2].Text;
                        f.txtBoxDescription.Text = item.SubItems[3].Text;

                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string box_length = f.txtBoxLength.Text;
                            string box_width = f.txtBoxWidth.Text;
                            string box_height = f.txtBoxHeight.Text;
                            string box_description = f.txtBoxDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            sizeone = (box_length.Contains(".") ? box_length.Trim().TrimEnd('0').TrimEnd('.') : box_length) + "x" +
                                      (box_width.Contains(".") ? box_width.Trim().TrimEnd('0').TrimEnd('.') : box_width) + "x" +
                                      (box_height.Contains(".") ? box_height.Trim().TrimEnd('0').TrimEnd('.') : box_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();

                            // The Guid lookup runs against listsizesbox3df, not listsizesbox3d, so
                            // an entry shown under index 0 is never found in the index 2 list.
                            var query = GblVal.listsizesbox3df.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                          .Where(v => v.Id == (Guid)item.Tag)
                                                          .FirstOrDefault();

                            GblVal.listsizesbox3df[query.Index].ItemString = sizeone + ":" + cmb_type + ":" + box_description;
                            GblVal.listsizesbox3df[query.Index].Dimension = sizeone;
                            GblVal.listsizesbox3df[query.Index].Position = cmb_type;
                            GblVal.listsizesbox3df[query.Index].Beskrivning = box_description;

                            // LoadItemsBoxf runs after GblVal.listsizesbox3df has been changed.
                            LoadItemsBoxf();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // On Retry the stored list stays unchanged, and AddItemsLvBoxModf
                            // receives one three-part string.
                            string box_length = f.txtBoxLength.Text;
                            string box_width = f.txtBoxWidth.Text;
                            string box_height = f.txtBoxHeight.Text;
                            string box_description = f.txtBoxDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            sizeone = (box_length.Contains(".") ? box_length.Trim().TrimEnd('0').TrimEnd('.') : box_length) + "x" +
                                      (box_width.Contains(".") ? box_width.Trim().TrimEnd('0').TrimEnd('.') : box_width) + "x" +
                                      (box_height.Contains(".") ? box_height.Trim().TrimEnd('0').TrimEnd('.') : box_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();

                            var query = GblVal.listsizesbox3df.Select((v, index) => new { Value = v, Index = index })
                                                          .Where(v1 => v1.Value.ItemString.ToLower().StartsWith(strcmp.ToLower()))
                                                          .FirstOrDefault();

                            AddItemsLvBoxModf(new List<string>() { sizeone + ":" + cmb_type + ":" + box_description });
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }

                    // Index 1 uses the same field layout as index 3, but with the iutility
                    // frmAddCylComponentf dialog and the GblVal.listsizescyl3df list.
                    using (iutility.frmAddCylComponentf f = new iutility.frmAddCylComponentf())
                    {
                        ListViewItem item = listSizesC3D.SelectedItems[0];
                        f.txtCylRadius.Text = item.GetSubItemFirst().Split('x')[0];
                        f.txtCylHeight.Text = item.GetSubItemFirst().Split('x')[1];
                        f.cmbJustification3d.Text = item.SubItems[2].Text;
                        f.txtCylDescription.Text = item.SubItems[3].Text;

                        DialogResult result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            string cyl_radius = f.txtCylRadius.Text;
                            string cyl_height = f.txtCylHeight.Text;
                            string cyl_description = f.txtCylDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;
                            sizeone = (cyl_radius.Contains(".") ? cyl_radius.Trim().TrimEnd('0').TrimEnd('.') : cyl_radius) + "x" +
                                      (cyl_height.Contains(".") ? cyl_height.Trim().TrimEnd('0').TrimEnd('.') : cyl_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower() + ":" + item.SubItems[3].Text.ToLower();

                            // The Guid lookup runs against listsizescyl3df, the list paired with
                            // this dialog.
                            var query = GblVal.listsizescyl3df.Select((v, index) => new { Value = v, Index = index, v.Id })
                                                          .Where(v => v.Id == (Guid)item.Tag)
                                                          .FirstOrDefault();

                            GblVal.listsizescyl3df[query.Index].ItemString = sizeone + ":" + cmb_type + ":" + cyl_description;
                            GblVal.listsizescyl3df[query.Index].Dimension = sizeone;
                            GblVal.listsizescyl3df[query.Index].Position = cmb_type;
                            GblVal.listsizescyl3df[query.Index].Beskrivning = cyl_description;

                            // LoadItemsCylf runs after GblVal.listsizescyl3df has been changed.
                            LoadItemsCylf();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // On Retry the stored list stays unchanged, and AddItemsLvCylModf
                            // receives one "dimensions:type:description" string.
                            string cyl_radius = f.txtCylRadius.Text;
                            string cyl_height = f.txtCylHeight.Text;
                            string cyl_description = f.txtCylDescription.Text;
                            string cmb_type = f.cmbJustification3d.Text;
                            string sizeone = string.Empty;

                            sizeone = (cyl_radius.Contains(".") ? cyl_radius.Trim().TrimEnd('0').TrimEnd('.') : cyl_radius) + "x" +
                                      (cyl_height.Contains(".") ? cyl_height.Trim().TrimEnd('0').TrimEnd('.') : cyl_height);

                            string strcmp = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower() + ":" + item.SubItems[3].Text.ToLower();

                            var query = GblVal.listsizescyl3df.Select((v, index) => new { Value = v, Index = index })
                                                          .Where(v1 => v1.Value.ItemString.ToLower().StartsWith(strcmp.ToLower()))
                                                          .FirstOrDefault();

                            AddItemsLvCylModf(new List<string>() { sizeone + ":" + cmb_type + ":" + cyl_description });
                        }
                    }
                }
            }
        }
    }
}
