/*
 * Exercises the size lists on the palette tabs (ladder, tray, pipe and component details) the way
 * a user does. It raises mouse events, clicks context-menu items and answers the dialogs those
 * items open. PluginHost.Answer takes handlers for the forms the next action shows, in the order
 * they appear, and the helpers here fill fields, press buttons or record message texts. Sizes are
 * seeded through lisp functions such as addLadderSize. They are read back from the GblVal lists as
 * ItemString values, or from the shown rows through PluginHost.Rows. Most tests call ClearLists
 * first so that sizes from earlier tests do not show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomDialogs;
using iutility;
using Xunit;

namespace caddirektelui.Tests
{
    /// <summary>The palette's right-click actions, as a user runs them.</summary>
    public class PaletteActionTests
    {
        /// <summary>
        /// Finds the named ListView on the palette; every later read or write of it also goes
        /// through OnUi.
        /// </summary>
        static ListView List(TypeViewerForm palette, string name)
        {
            return PluginHost.OnUi(() => PluginHost.Find<ListView>(palette, name));
        }

        /// <summary>
        /// Raises the control's protected mouse handler by reflection, with a click at (5,5) inside
        /// the list, so the palette's own MouseDown or MouseUp handlers run as they would for a
        /// real click. A clicks value of 2 makes it a double-click.
        /// </summary>
        static void Mouse(TypeViewerForm palette, string list, string handler, MouseButtons button, int clicks)
        {
            ListView view = List(palette, list);
            MethodInfo raise = typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            PluginHost.OnUi(() => raise.Invoke(view, new object[] { new MouseEventArgs(button, clicks, 5, 5, 0) }));
        }

        /// <summary>
        /// Raises both down and up, because which menu items are enabled changes with these mouse
        /// events, as RightClickEnablesTheActionsThatTheListAllows checks.
        /// </summary>
        static void RightClick(TypeViewerForm palette, string list)
        {
            Mouse(palette, list, "OnMouseDown", MouseButtons.Right, 1);
            Mouse(palette, list, "OnMouseUp", MouseButtons.Right, 1);
        }

        /// <summary>
        /// Searches the context menu and every nested drop-down, depth first, for the item with the
        /// name. Single throws when no item, or more than one, matches.
        /// </summary>
        static ToolStripItem Item(TypeViewerForm palette, string name)
        {
            // The lambda calls itself through this variable, so the variable must be declared
            // before it is assigned.
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> all = null;
            all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem menu ? all(menu.DropDownItems) : new ToolStripItem[0]));
            return PluginHost.OnUi(() => all(palette.contextMenuStrip1.Items).Single(i => i.Name == name));
        }

        /// <summary>Right-clicks the list, then clicks the menu item.</summary>
        static void Menu(TypeViewerForm palette, string list, string name)
        {
            RightClick(palette, list);
            ToolStripItem item = Item(palette, name);
            PluginHost.OnUi(() => item.PerformClick());
        }

        /// <summary>
        /// Clicks the menu item that the right-click rules disabled, to reach the handler's own
        /// check.
        /// </summary>
        static void Forced(TypeViewerForm palette, string name)
        {
            ToolStripItem item = Item(palette, name);
            PluginHost.OnUi(() =>
            {
                item.Enabled = true;
                item.PerformClick();
            });
        }

        /// <summary>
        /// Selection is cleared first, so a row of -1 leaves nothing selected, which several tests
        /// use to reach the no-selection message.
        /// </summary>
        static void Select(TypeViewerForm palette, string list, int row)
        {
            ListView view = List(palette, list);
            PluginHost.OnUi(() =>
            {
                view.SelectedItems.Clear();
                if (row >= 0)
                    view.Items[row].Selected = true;
            });
        }

        /// <summary>
        /// Checks exactly the listed row indexes and unchecks every other row.
        /// </summary>
        static void Check(TypeViewerForm palette, string list, params int[] rows)
        {
            ListView view = List(palette, list);
            PluginHost.OnUi(() =>
            {
                foreach (ListViewItem item in view.Items)
                    item.Checked = rows.Contains(item.Index);
            });
        }

        /// <summary>
        /// Reads the stored size strings of a GblVal list, in stored order, on the UI thread.
        /// </summary>
        static string[] Stored(Func<List<ComponentItem>> list)
        {
            return PluginHost.OnUi(() => list().Select(v => v.ItemString).ToArray());
        }

        /// <summary>A handler for a message box: keeps its text and presses the button.</summary>
        static Action<Form> Message(List<string> shown, DialogResult button = DialogResult.OK)
        {
            return box =>
            {
                shown.Add(PluginHost.MessageText(box));
                box.DialogResult = button;
            };
        }

        /// <summary>A handler for a file dialog: types the path and presses Save or Open.</summary>
        static Action<Form> File(string path)
        {
            return dialog =>
            {
                // Walks the dialog's whole control tree, because the path box and the buttons sit
                // inside nested containers.
                List<Control> controls = new List<Control>();
                Action<Control> collect = null;
                collect = c => { controls.Add(c); foreach (Control child in c.Controls) collect(child); };
                collect(dialog);
                // The first editable (DropDown) combo box takes the path. The button is found by
                // its text with the & mnemonic markers removed, so &Save matches Save.
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        [Fact]
        public void AddManuallyGivesLadderSizesInTheDialogs2DOr3DMode()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            TypeViewerForm tray = PluginHost.Palette("Ränna");
            // The ladder palette is put in 2D and the tray in 3D, so the result shows that the
            // dialog's own mode decides which list gets the size.
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.Choose(tray, "radioButton3D");
            PluginHost.ClearLists();
            bool[] enabled = new bool[4];

            PluginHost.Answer(dialog =>
            {
                frmAddManual form = (frmAddManual)dialog;
                // Opened from the 2D palette, the thickness box starts disabled; checking 3D
                // enables it and the 3D justification box.
                enabled[0] = form.txtLadderThickness.Enabled;
                form.radioButton3D.Checked = true;
                enabled[1] = form.txtLadderThickness.Enabled && form.cmbJustification3d.Enabled;
                // The width 250.50 is stored as 250.5. No position is picked, so Överkant appears
                // in the stored string.
                form.txtLadderWidth.Text = "250.50";
                form.txtLadderScale.Text = "60";
                form.txtLadderThickness.Text = "80";
                form.cmbJustification.Text = "Höger";
                form.txtLadderUserText.Text = "Ny";
                form.DialogResult = DialogResult.OK;
            });
            Menu(ladder, "listSizes", "toolStripMenuItemAddManual");
            PluginHost.Answer(dialog =>
            {
                frmAddManual form = (frmAddManual)dialog;
                enabled[2] = form.radioButton3D.Checked && form.txtLadderThickness.Enabled;
                form.radioButton2D.Checked = true;
                // The tray dialog opens in 3D, and switching to 2D disables both 3D fields again.
                // 60.0 is stored as 60 and the untouched justification as Center.
                enabled[3] = form.txtLadderThickness.Enabled || form.cmbJustification3d.Enabled;
                form.txtLadderWidth.Text = "300";
                form.txtLadderScale.Text = "60.0";
                form.txtLadderUserText.Text = "Tråg";
                form.DialogResult = DialogResult.OK;
            });
            Menu(tray, "listSizes", "toolStripMenuItemAddManual");

            Assert.Equal(new[] { false, true, true, false }, enabled);
            // The 3D ladder size lands in listsizes3d and the 2D tray size in listsizesranna2d.
            Assert.Equal(new[] { "250.5x60x80:Höger:3D:Överkant:Ny" }, Stored(() => GblVal.listsizes3d));
            Assert.Equal(new[] { "300x60:Center:2D:Tråg" }, Stored(() => GblVal.listsizesranna2d));
        }

        [Fact]
        public void AddManuallyGivesPipeAndComponentSizesWithTheirDialogs()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            TypeViewerForm details = PluginHost.Palette("ELdetaljer");
            PluginHost.ClearLists();
            List<Type> dialogs = new List<Type>();

            PluginHost.Answer(dialog =>
            {
                frmAddPipe form = (frmAddPipe)dialog;
                form.txtCylRadius.Text = "63";
                form.txtCylDescription.Text = "Rör 63";
                form.DialogResult = DialogResult.OK;
            });
            Menu(pipe, "listSizesC3DR", "toolStripMenuItemAddManual");
            // Component types 0 to 3 open four dialogs: the f box and cylinder dialogs, then the
            // plain ones. The as casts expect each f dialog to be usable as its plain type, since
            // the handler fills either box or cylinder fields.
            for (int index = 0; index < 4; index++)
            {
                PluginHost.OnUi(() => details.listComponents.SelectedIndex = index);
                PluginHost.Answer(dialog =>
                {
                    dialogs.Add(dialog.GetType());
                    frmAdd3DComponent box = dialog as frmAdd3DComponent;
                    frmAddCylComponent cylinder = dialog as frmAddCylComponent;
                    if (box != null)
                    {
                        box.txtBoxLength.Text = "300.0";
                        box.txtBoxWidth.Text = "100";
                        box.txtBoxHeight.Text = "60";
                        box.txtBoxDescription.Text = "Låda";
                    }
                    else
                    {
                        cylinder.txtCylRadius.Text = "200";
                        // 500.50 and 300.0 are stored as 500.5 and 300, and the box, given no
                        // position, gets Överkant.
                        cylinder.txtCylHeight.Text = "500.50";
                        cylinder.cmbJustification3d.Text = "Underkant";
                        cylinder.txtCylDescription.Text = "Rund";
                    }
                    dialog.DialogResult = DialogResult.OK;
                });
                Menu(details, "listSizesC3D", "toolStripMenuItemAddManual");
            }

            Assert.Equal(new[] { "63:Rör 63" }, Stored(() => GblVal.listsizespipe3d));
            Assert.Equal(new[] { typeof(frmAdd3DComponentf), typeof(frmAddCylComponentf), typeof(frmAdd3DComponent), typeof(frmAddCylComponent) }, dialogs);
            Assert.Equal(new[] { "300x100x60:Överkant:Låda" }, Stored(() => GblVal.listsizesbox3df));
            Assert.Equal(new[] { "200x500.5:Underkant:Rund" }, Stored(() => GblVal.listsizescyl3df));
            Assert.Equal(new[] { "300x100x60:Överkant:Låda" }, Stored(() => GblVal.listsizesbox3d));
            Assert.Equal(new[] { "200x500.5:Underkant:Rund" }, Stored(() => GblVal.listsizescyl3d));
        }

        [Fact]
        public void ModifyChangesTheSelectedEntryInPlaceOrSavesItAsNew()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.ClearLists();
            // The second size, 400x60:Höger:2D:Bred, is the one edited in place, and its Id is
            // kept to check that it survives the edit.
            PluginHost.Run("(addLadderSize \"300x60:Center:2D:Kabelstege\" \"400x60:Höger:2D:Bred\")");
            PluginHost.Run("(addBoxSize \"300x100x60:Överkant:Armatur\")");
            Guid id = PluginHost.OnUi(() => GblVal.listsizes2d[1].Id);
            string[] filled = null;
            List<string> shown = new List<string>();

            Select(ladder, "listSizes", 1);
            PluginHost.Answer(dialog =>
            {
                frmAddManual form = (frmAddManual)dialog;
                // The dialog must open filled with the fields of the selected entry.
                filled = new[] { form.txtLadderWidth.Text, form.txtLadderScale.Text, form.cmbJustification.Text, form.txtLadderUserText.Text };
                form.txtLadderUserText.Text = "Bredare";
                form.DialogResult = DialogResult.OK;
            });
            Menu(ladder, "listSizes", "toolStripMenuItemModify");
            Select(ladder, "listSizes", 0);
            PluginHost.Answer(dialog =>
            {
                ((frmAddManual)dialog).txtLadderWidth.Text = "500";
                // Retry saves the changed entry as a new one at the end,
                // 500x60:Center:2D:Kabelstege, and leaves row 0 as it was.
                dialog.DialogResult = DialogResult.Retry;
            });
            Menu(ladder, "listSizes", "toolStripMenuItemModify");
            TypeViewerForm details = PluginHost.Palette("ELdetaljer");
            Select(details, "listSizesC3D", 0);
            PluginHost.Answer(dialog =>
            {
                ((frmAdd3DComponent)dialog).txtBoxHeight.Text = "80";
                dialog.DialogResult = DialogResult.OK;
            });
            Menu(details, "listSizesC3D", "toolStripMenuItemModify");
            // The ladder tab is shown again before the forced Modify with no selection, which may
            // only give the message.
            PluginHost.Palette("Stege");
            Select(ladder, "listSizes", -1);
            PluginHost.Answer(Message(shown));
            Forced(ladder, "toolStripMenuItemModify");

            Assert.Equal(new[] { "400", "60", "Höger", "Bred" }, filled);
            Assert.Equal(new[] { "300x60:Center:2D:Kabelstege", "400x60:Höger:2D:Bredare", "500x60:Center:2D:Kabelstege" }, Stored(() => GblVal.listsizes2d));
            Assert.Equal(id, PluginHost.OnUi(() => GblVal.listsizes2d[1].Id));
            Assert.Equal(new[] { "300x100x80:Överkant:Armatur" }, Stored(() => GblVal.listsizesbox3d));
            Assert.Equal(new[] { "Välj objekt att redigera" }, shown);
        }

        [Fact]
        public void DeleteRemovesTheCheckedEntriesAfterConfirmation()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.ClearLists();
            PluginHost.Run("(addpipeSize \"50:A\" \"63:B\" \"75:C\")");
            PluginHost.Run("(addCylSize \"200x500:Överkant:Rund\")");
            List<string> shown = new List<string>();

            // Rows 0 and 2 are checked. Answering No to the confirmation keeps all three sizes,
            // and Yes removes only the checked ones.
            Check(pipe, "listSizesC3DR", 0, 2);
            RightClick(pipe, "listSizesC3DR");
            PluginHost.Answer(dialog => dialog.DialogResult = DialogResult.No);
            Menu(pipe, "listSizesC3DR", "toolStripMenuItemDelete");
            string[] afterNo = Stored(() => GblVal.listsizespipe3d);
            PluginHost.Answer(dialog => dialog.DialogResult = DialogResult.Yes);
            Menu(pipe, "listSizesC3DR", "toolStripMenuItemDelete");
            // The remaining row is renumbered from 1 and shown as number, size and description.
            string[] pipeRows = PluginHost.Rows(pipe, "listSizesC3DR");
            TypeViewerForm details = PluginHost.Palette("ELdetaljer");
            Check(details, "listSizesC3D", 0);
            RightClick(details, "listSizesC3D");
            PluginHost.Answer(dialog => dialog.DialogResult = DialogResult.Yes);
            Menu(details, "listSizesC3D", "toolStripMenuItemDelete");
            PluginHost.Answer(Message(shown));
            // A forced Delete with nothing checked only shows a message.
            Forced(details, "toolStripMenuItemDelete");

            Assert.Equal(new[] { "50:A", "63:B", "75:C" }, afterNo);
            Assert.Equal(new[] { "63:B" }, Stored(() => GblVal.listsizespipe3d));
            Assert.Equal(new[] { "1|63|B" }, pipeRows);
            Assert.Empty(Stored(() => GblVal.listsizescyl3d));
            Assert.Equal(new[] { "Välj detalj att radera" }, shown);
        }

        [Fact]
        public void ExecuteSendsTheLispCallOfTheSelectedRow()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.ClearLists();
            PluginHost.Run("(addLadderSize \"300x60:Center:2D:Kabelstege\" \"250.5x60x80:Höger:3D:Överkant:Ny\")");
            PluginHost.Run("(addpipeSize \"50:Rör 50\")");
            PluginHost.Run("(addBoxSize \"300x100x60:Överkant:Armatur\")");
            // The lisp string holds one backslash, El\Hål, and the executed call must send it
            // escaped again as El\\Hål.
            PluginHost.Run("(addCylSizef \"150x300:Centrum:El\\\\Hål\")");
            List<string> shown = new List<string>();

            Select(ladder, "listSizes", 0);
            Menu(ladder, "listSizes", "executeToolStripMenuItem");
            // Running empty input gives the session's output text, which must hold the command
            // line that Execute sent.
            string ladder2d = PluginHost.Run("");
            PluginHost.Choose(ladder, "radioButton3D");
            Select(ladder, "listSizes", 0);
            Menu(ladder, "listSizes", "executeToolStripMenuItem");
            string ladder3d = PluginHost.Run("");
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            Select(pipe, "listSizesC3DR", 0);
            Menu(pipe, "listSizesC3DR", "executeToolStripMenuItem");
            string pipeCall = PluginHost.Run("");
            TypeViewerForm details = PluginHost.Palette("ELdetaljer");
            // Component type 2 shows the box list and type 1 the f cylinder list, giving the
            // c3dboxarg and c3dcylinderargf calls.
            PluginHost.OnUi(() => details.listComponents.SelectedIndex = 2);
            Select(details, "listSizesC3D", 0);
            Menu(details, "listSizesC3D", "executeToolStripMenuItem");
            string box = PluginHost.Run("");
            PluginHost.OnUi(() => details.listComponents.SelectedIndex = 1);
            Select(details, "listSizesC3D", 0);
            Menu(details, "listSizesC3D", "executeToolStripMenuItem");
            string cylinder = PluginHost.Run("");
            PluginHost.Palette("Rör");
            Select(pipe, "listSizesC3DR", -1);
            PluginHost.Answer(Message(shown));
            ListView pipeRows = List(pipe, "listSizesC3DR");
            // A double-click with no row selected must give the no-selection message for
            // execution.
            PluginHost.OnUi(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pipeRows, new object[] { EventArgs.Empty }));

            // In 2D the call passes thickness 0 and nil as position. In 3D, Höger picks the Hoger
            // function, and 250.5, 60, 80 and Överkant are passed.
            Assert.Contains("Command: (c:EL_Stege_center_arg \"2D\" 300 60 0 nil \"Kabelstege\")\n", ladder2d);
            Assert.Contains("Command: (c:EL_Stege_Hoger_arg \"3D\" 250.5 60 80 \"Överkant\" \"Ny\")\n", ladder3d);
            Assert.Contains("Command: (c:c3dpipearg  50 \"Rör 50\")\n", pipeCall);
            Assert.Contains("Command: (c:c3dboxarg  300 100 60 \"Överkant\" \"Armatur\")\n", box);
            Assert.Contains("Command: (c:c3dcylinderargf  150 300 \"Centrum\" \"El\\\\Hål\")\n", cylinder);
            Assert.Equal(new[] { "Välj detalj att utföra" }, shown);
        }

        [Theory]
        [InlineData("Stege", -1, "(addsizefromdrawing)")]
        [InlineData("Ränna", -1, "(addsizefromdrawingranna)")]
        [InlineData("Rör", -1, "(addpipesizefromdrawing)")]
        [InlineData("ELdetaljer", 0, "(addboxsizefromdrawingf)")]
        [InlineData("ELdetaljer", 1, "(addCylsizefromdrawingf)")]
        [InlineData("ELdetaljer", 2, "(addboxsizefromdrawing)")]
        [InlineData("ELdetaljer", 3, "(addCylsizefromdrawing)")]
        public void AddFromDrawingSendsTheLispCallOfThePalette(string tab, int componentType, string call)
        {
            TypeViewerForm palette = PluginHost.Palette(tab);
            if (componentType >= 0)
                PluginHost.OnUi(() => palette.listComponents.SelectedIndex = componentType);

            // ELdetaljer uses listSizesC3D, Rör uses listSizesC3DR, and the ladder and tray tabs
            // use listSizes.
            Menu(palette, tab == "ELdetaljer" ? "listSizesC3D" : tab == "Rör" ? "listSizesC3DR" : "listSizes", "toolStripMenuItemAddFromDrawing");

            // The expected error right after the echoed call shows that the call reached the lisp
            // evaluator, where no function by that name is defined.
            Assert.Contains("Command: " + call + "\n; error: no function definition", PluginHost.Run(""));
        }

        [Fact]
        public void ExportWritesTheCheckedListsToTheChosenFile()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.ClearLists();
            List<string> shown = new List<string>();
            PluginHost.Answer(Message(shown));
            // A forced Export while every list is empty gives the first of the two expected
            // messages.
            Forced(ladder, "exportToolStripMenuItem");
            PluginHost.Run("(addLadderSize \"300x60:Center:2D:Kabelstege\")");
            PluginHost.Run("(addpipeSize \"50:Rör 50\")");
            PluginHost.Run("(addBoxSize \"300x100x60:Överkant:Armatur\")");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");

            // The handlers answer, in turn, the list chooser (entries 0 and 8 checked), the file
            // dialog and the closing message.
            PluginHost.Answer(
                dialog =>
                {
                    Form1 form = (Form1)dialog;
                    form.listToExport.SetItemChecked(0, true);
                    form.listToExport.SetItemChecked(8, true);
                    form.DialogResult = DialogResult.OK;
                },
                File(path),
                Message(shown));
            Menu(ladder, "listSizes", "exportToolStripMenuItem");

            Component3DList exported = GblVal.DeserialiseObject<Component3DList>(path);
            // Only the two checked lists are written, each as component type, draw mode and its
            // sizes. The box list is left out although it holds a size.
            Assert.Equal(new[] { "stege 2d 300x60:Center:2D:Kabelstege", "c3dpipe 3d 50:Rör 50" }, exported.Components.Select(c => c.ComponentType + " " + c.Drawmode + " " + string.Join(",", c.List)));
            Assert.Equal(new[] { "Ingen detalj vald för export", "Export genomförd" }, shown);
        }

        [Fact]
        public void ImportAddsTheFilesSizesAndRefusesOtherFiles()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.ClearLists();
            PluginHost.Run("(addLadderSize \"300x60:Center:2D:A\")");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The file holds A and B as 2D ladder sizes and one pipe size, while the ladder list
            // already holds A.
            GblVal.SerialiseObject(new Component3DList
            {
                Components = new List<Component3D>
                {
                    new Component3D { ComponentType = "stege", Drawmode = "2d", List = new List<string> { "300x60:Center:2D:A", "400x60:Höger:2D:B" } },
                    new Component3D { ComponentType = "c3dpipe", Drawmode = "3d", List = new List<string> { "50:Rör" } }
                }
            }, path);
            string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // A file with another root element must be refused with a message that names the file.
            System.IO.File.WriteAllText(other, "<sizes/>");
            List<string> shown = new List<string>();

            // The handlers answer the file dialog, the replace question and the closing message.
            // Yes replaces the ladder list, giving A and B with no second A.
            PluginHost.Answer(File(path), Message(shown, DialogResult.Yes), Message(shown));
            Menu(ladder, "listSizes", "importToolStripMenuItem");
            string[] afterYes = Stored(() => GblVal.listsizes2d);
            // No appends instead, giving A, B, A, B. The pipe list, empty before, gains one 50:Rör
            // per import.
            PluginHost.Answer(File(path), Message(shown, DialogResult.No), Message(shown));
            Menu(ladder, "listSizes", "importToolStripMenuItem");
            PluginHost.Answer(File(other), Message(shown));
            Menu(ladder, "listSizes", "importToolStripMenuItem");

            Assert.Equal(new[] { "300x60:Center:2D:A", "400x60:Höger:2D:B" }, afterYes);
            Assert.Equal(new[] { "300x60:Center:2D:A", "400x60:Höger:2D:B", "300x60:Center:2D:A", "400x60:Höger:2D:B" }, Stored(() => GblVal.listsizes2d));
            Assert.Equal(new[] { "50:Rör", "50:Rör" }, Stored(() => GblVal.listsizespipe3d));
            // After import, the ladder list must still be shown and the pipe list hidden on this
            // tab, in 3D mode as well.
            Assert.True(PluginHost.OnUi(() => List(ladder, "listSizes").Visible && !List(ladder, "listSizesC3DR").Visible));
            Assert.Equal(new[] { "Vill du ersätta befintlig storlek", "Import utförd", "Vill du ersätta befintlig storlek", "Import utförd", "Ej giltigt filformat " + other }, shown);
            PluginHost.Choose(ladder, "radioButton3D");
            PluginHost.Answer(File(path), Message(shown, DialogResult.Yes), Message(shown));
            Menu(ladder, "listSizes", "importToolStripMenuItem");
            Assert.True(PluginHost.OnUi(() => List(ladder, "listSizes").Visible && !List(ladder, "listSizesC3DR").Visible));
        }

        [Fact]
        public void SelectAllNoneAndInvertActOnTheRows()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.ClearLists();
            PluginHost.Run("(addpipeSize \"50:A\" \"63:B\" \"75:C\")");
            ListView rows = List(pipe, "listSizesC3DR");
            Func<bool[]> checks = () => PluginHost.OnUi(() => rows.Items.Cast<ListViewItem>().Select(i => i.Checked).ToArray());

            // Select all checks every row. Inverting after checking only row 1 leaves rows 0 and 2
            // checked, and select none clears them all.
            Menu(pipe, "listSizesC3DR", "väljAllaToolStripMenuItem");
            bool[] all = checks();
            Check(pipe, "listSizesC3DR", 1);
            Menu(pipe, "listSizesC3DR", "väljInverteratToolStripMenuItem");
            bool[] inverted = checks();
            Menu(pipe, "listSizesC3DR", "väljBortAllaToolStripMenuItem");

            Assert.Equal(new[] { true, true, true }, all);
            Assert.Equal(new[] { true, false, true }, inverted);
            Assert.Equal(new[] { false, false, false }, checks());
        }

        [Fact]
        public void RightClickEnablesTheActionsThatTheListAllows()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.ClearLists();
            string[] names = { "importToolStripMenuItem", "exportToolStripMenuItem", "executeToolStripMenuItem", "toolStripMenuItemModify", "toolStripMenuItemDelete" };
            Func<bool[]> enabled = () => names.Select(n => Item(pipe, n).Enabled).ToArray();

            PluginHost.OnUi(() => pipe.TypeViewerForm_Load());
            RightClick(pipe, "listSizesC3DR");
            bool[] empty = enabled();
            PluginHost.Run("(addpipeSize \"50:A\" \"63:B\")");
            Check(pipe, "listSizesC3DR", 0, 1);
            RightClick(pipe, "listSizesC3DR");
            bool[] twoChecked = enabled();
            Check(pipe, "listSizesC3DR", 0);
            Select(pipe, "listSizesC3DR", 1);
            RightClick(pipe, "listSizesC3DR");

            // With no rows, only Import is enabled. Checked rows with none selected add Export and
            // Delete, and a selected row also enables Execute and Modify.
            Assert.Equal(new[] { true, false, false, false, false }, empty);
            Assert.Equal(new[] { true, true, false, false, true }, twoChecked);
            Assert.Equal(new[] { true, true, true, true, true }, enabled());
        }

        [Fact]
        public void ColumnClickSortsNumericallyAndRenumbersTheStoredOrder()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            PluginHost.Choose(ladder, "radioButton3D");
            PluginHost.ClearLists();
            // Sizes compare part by part as numbers, so descending order puts 1000x60x50 first,
            // then 100x200x50 before 100x60x50 since 200 > 60. As text, 100x60 would rank above
            // 100x200, and 100x above 1000x.
            PluginHost.Run("(addLadderSize \"100x60x50:Center:3D:Överkant:A\" \"1000x60x50:Vänster:3D:Underkant:B\" \"100x200x50:Center:3D:Centrum:C\")");
            ListView rows = List(ladder, "listSizes");
            MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);

            // The first click on column 1 sorts descending and the second ascending. The stored
            // list follows the shown order and is numbered 1 to 3 in SequenceNumber.
            PluginHost.OnUi(() => columnClick.Invoke(rows, new object[] { new ColumnClickEventArgs(1) }));
            string[] descending = PluginHost.Rows(ladder, "listSizes");
            PluginHost.OnUi(() => columnClick.Invoke(rows, new object[] { new ColumnClickEventArgs(1) }));

            // The middle column joins justification and position with a dash.
            Assert.Equal(new[] { "1|1000x60x50|Vänster-Underkant|B", "2|100x200x50|Center-Centrum|C", "3|100x60x50|Center-Överkant|A" }, descending);
            Assert.Equal(new[] { "1|100x60x50|Center-Överkant|A", "2|100x200x50|Center-Centrum|C", "3|1000x60x50|Vänster-Underkant|B" }, PluginHost.Rows(ladder, "listSizes"));
            Assert.Equal(new[] { "100x60x50:Center:3D:Överkant:A", "100x200x50:Center:3D:Centrum:C", "1000x60x50:Vänster:3D:Underkant:B" }, Stored(() => GblVal.listsizes3d));
            Assert.Equal(new[] { 1, 2, 3 }, PluginHost.OnUi(() => GblVal.listsizes3d.Select(v => v.SequenceNumber).ToArray()));
        }

        [Fact]
        public void DraggingARowMovesItAndTheStoredOrder()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.ClearLists();
            PluginHost.Run("(addpipeSize \"50:A\" \"63:B\" \"75:C\")");
            ListView rows = List(pipe, "listSizesC3DR");
            MethodInfo drop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);

            PluginHost.OnUi(() =>
            {
                ListViewItem dragged = rows.Items[2];
                // DragEventArgs carries screen coordinates, so a point just inside row 0 is
                // converted with PointToScreen. The dragged item travels in a DataObject.
                System.Drawing.Point target = rows.PointToScreen(new System.Drawing.Point(rows.Items[0].Bounds.Left + 5, rows.Items[0].Bounds.Top + 2));
                drop.Invoke(rows, new object[] { new DragEventArgs(new DataObject(dragged), 0, target.X, target.Y, DragDropEffects.Move, DragDropEffects.Move) });
            });

            // Row 2, 75:C, dropped on row 0 moves to the top and the others shift down, in the
            // rows and in the stored list alike.
            Assert.Equal(new[] { "1|75|C", "2|50|A", "3|63|B" }, PluginHost.Rows(pipe, "listSizesC3DR"));
            Assert.Equal(new[] { "75:C", "50:A", "63:B" }, Stored(() => GblVal.listsizespipe3d));
        }

        [Fact]
        public void ADoubleClickDoesNotToggleTheCheckBox()
        {
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.ClearLists();
            PluginHost.Run("(addpipeSize \"50:A\")");
            ListView rows = List(pipe, "listSizesC3DR");

            // Between the double-click's down and up, the check is set as the list itself would
            // toggle it. After up it must be unchecked again, while after a single click the set
            // check stays.
            Mouse(pipe, "listSizesC3DR", "OnMouseDown", MouseButtons.Left, 2);
            PluginHost.OnUi(() => rows.Items[0].Checked = true);
            Mouse(pipe, "listSizesC3DR", "OnMouseUp", MouseButtons.Left, 2);
            bool afterDoubleClick = PluginHost.OnUi(() => rows.Items[0].Checked);
            Mouse(pipe, "listSizesC3DR", "OnMouseDown", MouseButtons.Left, 1);
            PluginHost.OnUi(() => rows.Items[0].Checked = true);

            Assert.False(afterDoubleClick);
            Assert.True(PluginHost.OnUi(() => rows.Items[0].Checked));
        }

        [Fact]
        public void ModeAndComponentTypeSwitchTheShownList()
        {
            TypeViewerForm tray = PluginHost.Palette("Ränna");
            PluginHost.ClearLists();
            // The tray gets one 2D and one 3D size, and the details get one f box and one f
            // cylinder; each view must show only its own.
            PluginHost.Run("(addLadderSizeRanna \"300x60:Center:2D:A\" \"300x60x100:Center:3D:Överkant:B\")");
            PluginHost.Run("(addBoxSizef \"1x2x3:Överkant:Box\")");
            PluginHost.Run("(addCylSizef \"4x5:Överkant:Cyl\")");

            PluginHost.Choose(tray, "radioButton2D");
            string[] twoD = PluginHost.Rows(tray, "listSizes");
            // Only the picture for the chosen mode is visible.
            bool picture2D = PluginHost.OnUi(() => PluginHost.Find<PictureBox>(tray, "pictureBox2D").Visible);
            PluginHost.Choose(tray, "radioButton3D");
            bool picture3D = PluginHost.OnUi(() => PluginHost.Find<PictureBox>(tray, "pictureBox3D").Visible && !PluginHost.Find<PictureBox>(tray, "pictureBox2D").Visible);
            string[] threeD = PluginHost.Rows(tray, "listSizes");
            TypeViewerForm details = PluginHost.Palette("ELdetaljer");
            PluginHost.OnUi(() => details.listComponents.SelectedIndex = 0);
            // The header of the size column changes with the component type: AxBxC for boxes and
            // DxH for cylinders.
            string boxes = PluginHost.OnUi(() => List(details, "listSizesC3D").Columns[1].Text) + " " + string.Join(",", PluginHost.Rows(details, "listSizesC3D"));
            PluginHost.OnUi(() => details.listComponents.SelectedIndex = 1);
            string cylinders = PluginHost.OnUi(() => List(details, "listSizesC3D").Columns[1].Text) + " " + string.Join(",", PluginHost.Rows(details, "listSizesC3D"));

            Assert.Equal(new[] { "1|300x60|Center|A" }, twoD);
            Assert.Equal(new[] { "1|300x60x100|Center-Överkant|B" }, threeD);
            Assert.True(picture2D && picture3D);
            Assert.Equal("Dimension AxBxC 1|1x2x3|Överkant|Box", boxes);
            Assert.Equal("Dimension DxH 1|4x5|Överkant|Cyl", cylinders);
        }
    }
}
