/*
 * Handles the sizes palette's double-click, context-menu and selection events, moving size data
 * between static lists on GblVal and XML files. Export first checks that at least one of nine
 * GblVal lists has entries. It then lets the user tick types in an iutility.Form1 checklist, asks
 * for a target file, and hands the ticked type names to GblVal.Export. Import reads one XML file
 * as a Component3DList, routes each entry by its ComponentType string to an AddItems method, then
 * calls TypeViewerForm_Load. Right-clicking enables menu items depending on whether the list on
 * show is empty, and the component selector switches picture, column header and loaded list.
 */
using Bricscad.ApplicationServices;
using DalroBex;
using iutility;
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TD = Teigha.DatabaseServices;
using TCover = Teigha.Colors.ColorMethod;
using Application = Bricscad.ApplicationServices.Application;

namespace CustomDialogs
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Double-clicking a row runs execute() with no arguments, so execute() has to read the
        /// current selection and palette state by itself.
        /// </summary>
        private void listSizes_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two escape characters are queued on the active drawing's command line to cancel any
            // running command before the export dialogs open. The flags activate the document and
            // suppress echoing of the string.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\x1b" + "\x1b", true, false, false);
            export();
        }

        /// <summary>
        /// Gathers which size types to export and a target path, then passes the ticked type names
        /// to GblVal.Export. Every Cursor change inside the loop is paired with a reset to Arrow on
        /// both the normal and the catch path, so no branch leaves the wait cursor behind.
        /// </summary>
        private void export()
        {
            // Nothing is offered while all nine global size lists are empty. One non-empty list is
            // enough to continue, even if the user later ticks only types whose own lists are
            // empty.
            if (GblVal.listsizes2d.Count == 0 && GblVal.listsizes3d.Count == 0 &&
                GblVal.listsizesranna2d.Count == 0 && GblVal.listsizesranna3d.Count == 0 &&
                GblVal.listsizesbox3d.Count == 0 && GblVal.listsizescyl3d.Count == 0 &&
                GblVal.listsizesbox3df.Count == 0 && GblVal.listsizescyl3df.Count == 0 && GblVal.listsizespipe3d.Count == 0)
            {
                MessageBox.Show("Ingen detalj vald för export");
                return;
            }

            // The using block disposes the checklist dialog only after the whole export has
            // finished, including the file dialog and the message boxes.
            using (var form1 = new iutility.Form1())
            {
                // Only OK continues; any other result closes the checklist without exporting or
                // showing a message.
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    // OK with nothing ticked is treated like an empty selection and ends the
                    // export before the save dialog appears.
                    if (form1.listToExport.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Ingen detalj vald för export");
                        return;
                    }
                    // The save dialog proposes xml as the extension; the filter's description and
                    // pattern are both *.xml.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Title = "Export sizes";
                    saveFileDialog1.Filter = "*.xml|*.xml";
                    saveFileDialog1.DefaultExt = "xml";
                    String save_path = String.Empty;
                    // Cancelling the save dialog ends the export without a message, so save_path
                    // is only used after a file name was chosen.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        save_path = saveFileDialog1.FileName;
                    }
                    else { return; }
                    // FileInfo is used only to split the chosen path into directory and name for
                    // the per-type file names below.
                    FileInfo fileInfo = new FileInfo(save_path);
                    // exported collects the display text of every ticked item in list order,
                    // including items whose text matches none of the branches below.
                    List<string> exported = new List<string>();
                    // Items are walked by index so that GetItemChecked(i) and Items[i] refer to
                    // the same row.
                    for (int i = 0; i < form1.listToExport.Items.Count; i++)
                    {
                        if (form1.listToExport.GetItemChecked(i))
                        {
                            string typeToExport = form1.listToExport.GetItemText(form1.listToExport.Items[i]);

                            exported.Add(typeToExport);

                            // Texts are compared in lower case, so capitalisation does not matter,
                            // but the Swedish label must still match exactly, including spaces and
                            // diacritics.
                            if (typeToExport.ToLower() == "stege 2d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // The name combines the chosen directory, the chosen file name up
                                // to its first dot, and a type suffix. For example,
                                // C:\Data\sizes.xml gives C:\Data\sizes_stege2d.xml, and
                                // my.sizes.xml gives my_stege2d.xml because Split('.')[0] stops at
                                // the first dot.
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_stege2d.xml";
                                try
                                {
                                    // Each branch fills a Component3D with one global list plus a
                                    // Drawmode and a ComponentType. The ComponentType strings set
                                    // in these branches are the same ones importall dispatches on.
                                    var exporttemp = new Component3D();
                                    // Select maps each ComponentItem to its ItemString, giving one
                                    // string per entry in the same order. An empty source list
                                    // yields an empty list, not null.
                                    exporttemp.List = GblVal.listsizes2d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "2d";
                                    exporttemp.ComponentType = "stege";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    // A failure in one type's branch is reported, and the loop
                                    // then moves on to the next ticked item. The name was already
                                    // added to exported before the try, so it is still passed to
                                    // GblVal.Export.
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "stege 3d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_stege3d.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    // Same steps as the 2D ladder branch, but it reads listsizes3d
                                    // and marks Drawmode as 3d.
                                    exporttemp.List = GblVal.listsizes3d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "stege";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "ränna 2d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // The tray suffix keeps the diacritic (_ränna2d), while the
                                // ComponentType set below is the plain ranna.
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_ränna2d.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizesranna2d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "2d";
                                    // importall matches the plain ranna and passes the palette
                                    // name ränna to its AddItems calls, so both spellings have to
                                    // stay as they are.
                                    exporttemp.ComponentType = "ranna";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "ränna 3d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_ränna3d.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    // 3D tray counterpart of the branch above, reading
                                    // listsizesranna3d.
                                    exporttemp.List = GblVal.listsizesranna3d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "ranna";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "rektangulär armatur")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // The rectangular fixture list, listsizesbox3d, is tagged c3dbox;
                                // the round fixture branch below uses listsizescyl3d and c3dcyl.
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_c3dbox.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizesbox3d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "c3dbox";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "rund armatur")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_c3dcyl.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizescyl3d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "c3dcyl";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "rektangulärt hål")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // The rectangular hole list is the f-suffixed listsizesbox3df,
                                // tagged c3dboxhole; the circular hole branch uses listsizescyl3df
                                // and c3dcylhole.
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_c3dboxhole.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizesbox3df.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "c3dboxhole";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "cirkulärt hål")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_c3dcylhole.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizescyl3df.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "c3dcylhole";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (typeToExport.ToLower() == "rör")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // The pipe list has only a 3D form, so this branch always sets
                                // Drawmode to 3d and tags the entries c3dpipe.
                                string exportFile = fileInfo.Directory.FullName + @"\" + fileInfo.Name.Split('.')[0] + "_c3dpipe.xml";
                                try
                                {
                                    var exporttemp = new Component3D();
                                    exporttemp.List = GblVal.listsizespipe3d.Select(v => v.ItemString).ToList();
                                    exporttemp.Drawmode = "3d";
                                    exporttemp.ComponentType = "c3dpipe";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                        }
                    }
                    // GblVal.Export receives the user's chosen path and the ticked display names,
                    // not the per-type paths built inside the loop.
                    if (exported.Count != 0)
                        GblVal.Export(save_path, exported);
                    // The completion message follows the loop whether or not any branch showed an
                    // error.
                    MessageBox.Show("Export genomförd");
                }
            }
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancels any running command the same way the export menu item does, before the file
            // dialog opens.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\x1b" + "\x1b", true, false, false);
            importall();
        }

        /// <summary>
        /// Imports one user-chosen XML file, asks once whether existing sizes are replaced, applies
        /// the entries and reloads the palette. Cancelling the file dialog does nothing and never
        /// sets the wait cursor.
        /// </summary>
        private void importall()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.xml|*.xml";
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Multiselect = false;
            // The dialog starts in GblVal.AppPath and accepts a single file only.
            openFileDialog.InitialDirectory = GblVal.AppPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)

            {

                string filename = openFileDialog.FileName;


                DialogResult result = DialogResult.None;

                bool success = false;

                    // The wait cursor covers reading, parsing and applying the file, and every
                    // early return below resets it to Arrow first.
                    this.Cursor = Cursors.WaitCursor;
                    List<string> lines = new List<string>();
                    Component3D component = new Component3D();
                    Component3DList component3DList = new Component3DList();
                    string file = filename;
                    try
                    {
                        // The whole file is read as text only to test for the Component3DList
                        // marker. A file without that text is rejected with the same message as
                        // one that fails to parse.
                        string alltext = File.ReadAllText(file);
                        if (alltext.Contains("Component3DList"))
                        {
                            // A null result from DeserialiseObject counts as a bad format.
                            // Exceptions from reading or parsing reach the catch below and also
                            // end the import.
                            component3DList = GblVal.DeserialiseObject<Component3DList>(file);
                            if (component3DList == null)
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + file);
                                return;
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Ej giltigt filformat " + file);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Ej giltigt filformat " + ex.Message + " " + ex.StackTrace);
                        return;
                    }
                    // The answer is asked for once and applies to every entry. No selects the Mod
                    // variants; any other answer selects the plain AddItems methods.
                    result = MessageBox.Show("Vill du ersätta befintlig storlek", "Import", MessageBoxButtons.YesNo);
                    try
                    {
                        if (component != null && component.List != null && component.List.Count != 0)
                        {
                            if (component.ComponentType == "stege")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvMod(component.List, "stege");
                                else
                                    AddItemsLv(component.List, "stege");
                            }
                            else if (component.ComponentType == "ranna")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvMod(component.List, "ränna");
                                else
                                    AddItemsLv(component.List, "ränna");
                            }
                            else if (component.ComponentType == "c3dpipe")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvPipeMod(component.List);
                                else
                                    AddItemsLvPipe(component.List);
                            }
                            else if (component.ComponentType == "c3dbox")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvBoxMod(component.List);
                                else
                                    AddItemsLvBox(component.List);
                            }
                            else if (component.ComponentType == "c3dcyl")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvCylMod(component.List);
                                else
                                    AddItemsLvCyl(component.List);
                            }
                            else if (component.ComponentType == "c3dboxhole")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvBoxModf(component.List);
                                else
                                    AddItemsLvBoxf(component.List);
                            }
                            else if (component.ComponentType == "c3dcylhole")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvCylModf(component.List);
                                else
                                    AddItemsLvCylf(component.List);
                            }
                            else
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + component.ComponentType);
                                return;
                            }
                        }
                        else if (component3DList != null && component3DList.Components != null && component3DList.Components.Count != 0)
                        {
                            // Entries are applied in file order and null entries are skipped. An
                            // entry with an unknown ComponentType ends the import at once: earlier
                            // entries stay applied and the palette reload is skipped.
                            foreach (var comp in component3DList.Components)
                            {
                                if (comp == null)
                                { continue; }

                                // Ladder and tray entries share AddItemsLv and AddItemsLvMod and
                                // differ only in the palette name passed: stege for ladders, ränna
                                // for trays stored as ranna.
                                if (comp.ComponentType == "stege")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvMod(comp.List, "stege");
                                    else
                                        AddItemsLv(comp.List, "stege");
                                }
                                else if (comp.ComponentType == "ranna")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvMod(comp.List, "ränna");
                                    else
                                        AddItemsLv(comp.List, "ränna");
                                }
                                else if (comp.ComponentType == "c3dpipe")
                                {
                                    // Pipe, box and cylinder entries each have their own pair of
                                    // methods and take no palette name.
                                    if (result == DialogResult.No)
                                        AddItemsLvPipeMod(comp.List);
                                    else
                                        AddItemsLvPipe(comp.List);
                                }
                                else if (comp.ComponentType == "c3dbox")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvBoxMod(comp.List);
                                    else
                                        AddItemsLvBox(comp.List);
                                }
                                else if (comp.ComponentType == "c3dcyl")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvCylMod(comp.List);
                                    else
                                        AddItemsLvCyl(comp.List);
                                }
                                else if (comp.ComponentType == "c3dboxhole")
                                {
                                    // The hole types go to their own f-suffixed method pairs,
                                    // separate from the box and cylinder fixture methods.
                                    if (result == DialogResult.No)
                                        AddItemsLvBoxModf(comp.List);
                                    else
                                        AddItemsLvBoxf(comp.List);
                                }
                                else if (comp.ComponentType == "c3dcylhole")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvCylModf(comp.List);
                                    else
                                        AddItemsLvCylf(comp.List);
                                }
                                else
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Ej giltigt filformat " + comp.ComponentType);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        // An exception from any AddItems call stops the remaining entries. Entries
                        // already applied are not rolled back, and the palette is not reloaded.
                        MessageBox.Show("Import misslyckades " + ex.Message + " " + ex.StackTrace);
                        return;
                    }
                    // Every failure path above returns before this point, so reaching it means all
                    // entries were applied. The AddItems methods showed the list of the last type
                    // imported, so the palette shows its own list again.
                    success = true;
                    TypeViewerForm_Load();
                if (success)
                    MessageBox.Show("Import utförd");
                // The arrow cursor is restored here after the success path; the failure paths
                // above each restored it before returning.
                this.Cursor = Cursors.Arrow;

            }
        }


        //Obsolete
        private void importall_OLD()
        {

            // Multi-file import. Unlike importall, it asks the replace question before reading any
            // file, handles only the ladder, tray, pipe, box and cylinder types, and never calls
            // TypeViewerForm_Load.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.xml|*.xml";
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Multiselect = true;
            openFileDialog.InitialDirectory = GblVal.AppPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)

            {

                // FileNames holds every selected path, and each one goes through the loop below.
                string[] fileList = openFileDialog.FileNames;

                // This one answer covers every selected file and every entry in them.
                DialogResult result = MessageBox.Show("Vill du ersätta befintlig storlek?", "Import", MessageBoxButtons.YesNo);

                // Files are handled one after another. A missing marker or a null parse result
                // shows a message and skips to the next file, but an exception while reading or
                // parsing returns and drops all remaining files.
                for (int j = 0; j < fileList.Length; j++)
                {
                    this.Cursor = Cursors.WaitCursor;
                    List<string> lines = new List<string>();
                    Component3D component = new Component3D();
                    Component3DList component3DList = new Component3DList();
                    string file = fileList[j];
                    try
                    {
                        string alltext = File.ReadAllText(file);
                        if (alltext.Contains("Component3DList"))
                        {
                            component3DList = GblVal.DeserialiseObject<Component3DList>(file);
                            if (component3DList == null)
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + file);
                                continue;
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Ej giltigt filformat " + file);
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Ej giltigt filformat " + ex.Message + " " + ex.StackTrace);
                        return;
                    }
                    try
                    {
                        if (component != null && component.List != null && component.List.Count != 0)
                        {
                            if (component.ComponentType == "stege")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvMod(component.List, "stege");
                                else
                                    AddItemsLv(component.List, "stege");
                            }
                            else if (component.ComponentType == "ranna")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvMod(component.List, "ränna");
                                else
                                    AddItemsLv(component.List, "ränna");
                            }
                            else if (component.ComponentType == "c3dpipe")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvPipeMod(component.List);
                                else
                                    AddItemsLvPipe(component.List);
                            }
                            else if (component.ComponentType == "c3dbox")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvBoxMod(component.List);
                                else
                                    AddItemsLvBox(component.List);
                            }
                            else if (component.ComponentType == "c3dcyl")
                            {
                                if (result == DialogResult.No)
                                    AddItemsLvCylMod(component.List);
                                else
                                    AddItemsLvCyl(component.List);
                            }
                            else
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + component.ComponentType);
                                continue;
                            }
                        }
                        else if (component3DList != null && component3DList.Components != null && component3DList.Components.Count != 0)
                        {
                            foreach (var comp in component3DList.Components)
                            {
                                if (comp == null)
                                { continue; }

                                if (comp.ComponentType == "stege")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvMod(comp.List, "stege");
                                    else
                                        AddItemsLv(comp.List, "stege");
                                }
                                else if (comp.ComponentType == "ranna")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvMod(comp.List, "ränna");
                                    else
                                        AddItemsLv(comp.List, "ränna");
                                }
                                else if (comp.ComponentType == "c3dpipe")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvPipeMod(comp.List);
                                    else
                                        AddItemsLvPipe(comp.List);
                                }
                                else if (comp.ComponentType == "c3dbox")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvBoxMod(comp.List);
                                    else
                                        AddItemsLvBox(comp.List);
                                }
                                else if (comp.ComponentType == "c3dcyl")
                                {
                                    if (result == DialogResult.No)
                                        AddItemsLvCylMod(comp.List);
                                    else
                                        AddItemsLvCyl(comp.List);
                                }
                                else
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Ej giltigt filformat " + comp.ComponentType);
                                    // This continue belongs to the foreach, so an unknown type
                                    // skips only that entry and the rest of the file is still
                                    // applied, whereas importall ends the whole import at that
                                    // point.
                                    continue;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Import misslyckades " + ex.Message + " " + ex.StackTrace);
                        // An exception while applying entries abandons the rest of this file, and
                        // the loop goes on to the next file.
                        continue;
                    }
                }
                // The completion message appears after the loop even if some files were rejected.
                MessageBox.Show("Import utförd");
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// On a right-click, decides which context-menu items can be used. Import is always
        /// enabled; export, execute and modify are enabled only when the size list the palette is
        /// showing has at least one entry.
        /// </summary>
        private void listSizes_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                bool notempty = false;
                // PaletteType is compared in lower case. Stege and ränna choose their 2D or 3D
                // list by radioButton2D, rör uses the pipe list, and every other palette type goes
                // by the selected component index.
                if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        if (radioButton2D.Checked)
                        {
                            // Each test also treats a null list as empty, so a list that was never
                            // created leaves export, execute and modify disabled.
                            notempty = GblVal.listsizes2d != null && GblVal.listsizes2d.Count != 0;
                        }
                        else
                        {
                            notempty = GblVal.listsizes3d != null && GblVal.listsizes3d.Count != 0;
                        }
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {

                        if (radioButton2D.Checked)
                        {
                            notempty = GblVal.listsizesranna2d != null && GblVal.listsizesranna2d.Count != 0;
                        }
                        else
                        {
                            notempty = GblVal.listsizesranna3d != null && GblVal.listsizesranna3d.Count != 0;
                        }
                    }
                    // Import stays enabled in both cases, so an empty list can still be filled
                    // from a file.
                    if (notempty)
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = true;
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = false;
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else if (PaletteType.ToLower() == "rör")
                {
                    
                        // The pipe palette has a single list and no 2D/3D choice.
                        notempty = GblVal.listsizespipe3d != null && GblVal.listsizespipe3d.Count != 0;
                    
                    if (notempty)
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = true;
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = false;
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    // Selector indices map to lists as 2 box, 3 cylinder, 0 box3df and 1 cyl3df,
                    // the same order the selector handlers use. With no selection, at index -1,
                    // notempty stays false and only import is enabled.
                    if (listComponents.SelectedIndex == 2)
                    {
                        notempty = GblVal.listsizesbox3d != null && GblVal.listsizesbox3d.Count != 0;
                    }
                    else if (listComponents.SelectedIndex == 3)
                    {
                        notempty = GblVal.listsizescyl3d != null && GblVal.listsizescyl3d.Count != 0;
                    }
                    else if (listComponents.SelectedIndex == 0)
                    {
                        notempty = GblVal.listsizesbox3df != null && GblVal.listsizesbox3df.Count != 0;
                    }
                    else if (listComponents.SelectedIndex == 1)
                    {
                        notempty = GblVal.listsizescyl3df != null && GblVal.listsizescyl3df.Count != 0;
                    }



                    if (notempty)
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = true;
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        importToolStripMenuItem.Enabled = true;
                        exportToolStripMenuItem.Enabled = false;
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the component view by selector index. Indices 0 and 2 show the box picture with
        /// an AxBxC header, 1 and 3 show the cylinder picture with a DxH header, and each index
        /// loads its own list. Any other index, such as -1 when the selection is cleared, changes
        /// nothing.
        /// </summary>
        private void listComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listComponents.SelectedIndex == 2)
            {

                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBox();

            }
            else if (listComponents.SelectedIndex == 3)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCyl();

            }
            else if (listComponents.SelectedIndex == 0)
            {

                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                // Index 0 shares the box picture and header with index 2 but loads through
                // LoadItemsBoxf.
                LoadItemsBoxf();

            }
            else if (listComponents.SelectedIndex == 1)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                // Index 1 shares the cylinder picture and header with index 3 but loads through
                // LoadItemsCylf.
                LoadItemsCylf();

            }
        }


        /// <summary>
        /// Double-clicking a row in the component size list runs the same execute() as the other
        /// size list.
        /// </summary>
        private void listSizesC3D_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        private void listSizesC3D_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same index mapping as listComponents_SelectedIndexChanged, but the box indices
        /// 2 and 0 also set column 2 to 70 pixels wide. The cylinder indices leave that width
        /// untouched, so after a box view it stays at 70.
        /// </summary>
        private void listComponents_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (listComponents.SelectedIndex == 2)
            {
                listSizesC3D.Columns[2].Width = 70;

                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBox();

            }
            else if (listComponents.SelectedIndex == 3)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCyl();

            }
            else if (listComponents.SelectedIndex == 0)
            {
                listSizesC3D.Columns[2].Width = 70;

                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBoxf();

            }
            else if (listComponents.SelectedIndex == 1)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCylf();

            }
        }

        /// <summary>
        /// Runs on every change of the radio button's Checked state, both when it becomes checked
        /// and when it is cleared, and sets up the detail view each time.
        /// </summary>
        private void radioButton2Ddetaljer_CheckedChanged(object sender, EventArgs e)
        {
            // The four component lists are created empty if missing, because export reads their
            // Count without a null test.
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            if (GblVal.listsizesbox3df == null)
            {
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }


            // Shows the ladder group box and the detail panel, hides the pipe, ladder-mode and 3D
            // component groups, and then calls LoadBlockLibrary.
            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = false;
            group3DComp.Visible = false;
            detaljer3Dpanel.Visible = true;
            LoadBlockLibrary();
        }
    }
}
