/*
 * Connects a BricsCAD plug-in to LISP. LISP functions fill component-size palettes and look up
 * block captions, and a command opens those palettes. On load, Initialize hooks editor, database
 * and command events on the active document and on each new one, finds AppPath from a config file,
 * and loads per-type size lists from components.xml into GblVal; Terminate writes the same lists
 * back. While an el_stege or el_ranna LISP call is running, snapped cursor points go to the LISP
 * symbol pointFromMonitor. Lines and polylines appended while USERS5 is non-zero are gathered in
 * ht, and when LINE or PLINE ends or is cancelled, AttachXData passes each one's layer and length
 * to a LISP helper and then empties the set.
 */
using Bricscad.ApplicationServices;
using Bricscad.EditorInput;
using Bricscad.Runtime;
using DialogResult = System.Windows.Forms.DialogResult;
using Teigha.Runtime;
using Bricscad.PropertyInspector;
using Bricscad.Windows;
using CustomDialogs;
using iutility;

using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;
using System.Xml;
using System.Diagnostics;


namespace DalroBex
{
    /// <summary>
    /// The host loads this as an extension application, calling Initialize when the assembly loads
    /// and Terminate when the application shuts down. Palettes, size lists and paths are kept in
    /// static members of GblVal, so every instance sees the same state.
    /// </summary>
    public class Commands : IExtensionApplication
    {
        /// <summary>
        /// Holds the editor last assigned by Initialize, DocumentCreated or acDB_ObjectAppended.
        /// AttachXData writes errors through it, and Terminate unsubscribes PointMonitor from it.
        /// </summary>
        Editor ed = null;
        /// <summary>
        /// Holds the lines and polylines gathered by acDB_ObjectAppended, keyed by ObjectId;
        /// AttachXData walks this set and then replaces it with an empty one.
        /// </summary>
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        bool modification_inprogress = false;
        bool add_inprogress = false;
        /// <summary>
        /// Holds the first line of the LISP expression that started most recently; Ed_PointMonitor
        /// matches it against the el_stege and el_ranna calls.
        /// </summary>
        string currentLispFirstLine;
        /// <summary>
        /// Holds the last point Ed_PointMonitor published to the LISP symbol of the same name.
        /// </summary>
        Teigha.Geometry.Point3d pointFromMonitor;

        /// <summary>
        /// Each run subscribes one more PointMonitor handler to the active editor, and nothing here
        /// removes it, so after two runs every cursor move prints two lines.
        /// </summary>
        [Teigha.Runtime.CommandMethod("CursorCoords")]
        public void CursorCoords()
        {
            Document doc = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            if (doc == null)
                return;

            Editor editor = doc.Editor;

            editor.PointMonitor += (sender, e) =>
            {
                Editor ed = sender as Editor;
                if (ed == null)
                    return;
                // Point-monitor points arrive in world coordinates; applying the inverse of the
                // UCS matrix expresses them in the current UCS, so the printed values match what
                // the user sees.
                var tr = ed.CurrentUserCoordinateSystem.Inverse();
                // Bit 128 of History, the bit Ed_PointMonitor names SnapHistory, selects the
                // object-snapped point over the computed one: History 0x81 prints "Snapped", while
                // 0x01 prints "Found".
                var snapped = ((int)e.Context.History & 128) > 0;
                var pt = (snapped ? e.Context.ObjectSnappedPoint : e.Context.ComputedPoint).TransformBy(tr);

                // Echo back to the command prompt
                try
                {
                    // Any exception raised while writing is swallowed, so the handler never
                    // escapes into the host's monitor loop.
                    ed.WriteMessage("{0}: {1:F4}\n", (snapped ? "Snapped" : "Found"), pt);
                }
                catch (System.Exception)
                {
                }
            };
        }

        /// <summary>
        /// These hold the options and result of the most recent entity prompt made while addblock
        /// has its two handlers attached; each prompt overwrites them.
        /// </summary>
        static PromptEntityOptions useThisEntityOption = null;
        static PromptEntityResult useThisEntityResult = null;
        [Teigha.Runtime.CommandMethod("elsamp101")]

        public static void samp101()
        {
            object obj = Teigha.DatabaseServices.HostApplicationServices.WorkingDatabase.TransactionManager;
        }


        [Teigha.Runtime.LispFunction("bcadel")]

        public string bcadel(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {

            return null;
        }

        /// <summary>
        /// Shows the palette set, building it and its four palettes first if needed.
        /// </summary>
        [Teigha.Runtime.CommandMethod("C3D")]
        public void ViewType()
        {
            ViewType(true);
        }

        /// <summary>
        /// Creates the palette set once and subscribes the activation handler only then, so later
        /// calls reuse the same set and add no second handler. For each of the four palettes, it
        /// fetches the form from TypeViewerForm into GblVal and adds it only when no palette of
        /// that name is present. A repeat call therefore adds nothing. The visible flag lets the
        /// LISP functions build the palettes without showing them.
        /// </summary>
        private void ViewType(bool visible)
        {
            if (GblVal.m_PalSet == null)
            {
                GblVal.m_PalSet = new PaletteSet("IxdeRo 3D");
                GblVal.m_PalSet.PaletteActivated += M_PalSet_PaletteActivated;
            }

            GblVal.LadderPalette = TypeViewerForm.getInstanceStege();

            // Names are compared in lower case, so a palette added as "Stege" is found as "stege";
            // each block adds its palette only on a zero count.
            if (GblVal.m_PalSet.Cast<Palette>().ToArray().Where(t => t.Name.ToLower() == "stege").ToArray().Count() == 0)
            {
                GblVal.m_PalSet.Add("Stege", GblVal.LadderPalette);
            }

            GblVal.RannaPalette = TypeViewerForm.getInstanceRanna();

            if (GblVal.m_PalSet.Cast<Palette>().ToArray().Where(t => t.Name.ToLower() == "ränna").ToArray().Count() == 0)
            {
                GblVal.m_PalSet.Add("Ränna", GblVal.RannaPalette);
            }

            GblVal.PipePalette = TypeViewerForm.getInstanceRor();

            if (GblVal.m_PalSet.Cast<Palette>().ToArray().Where(t => t.Name.ToLower() == "rör").ToArray().Count() == 0)
            {
                GblVal.m_PalSet.Add("Rör", GblVal.PipePalette);
            }
            GblVal.ElcomponentsPalette = TypeViewerForm.getInstanceDetaljer();
            
            // The palette is added as "ELdetaljer" but looked up as "eldetaljer", because every
            // name is lower-cased before comparing; M_PalSet_PaletteActivated uses the same
            // lower-case names.
            if (GblVal.m_PalSet.Cast<Palette>().ToArray().Where(t => t.Name.ToLower() == "eldetaljer").ToArray().Count() == 0)
            {
                GblVal.m_PalSet.Add("ELdetaljer", GblVal.ElcomponentsPalette);
            }
            GblVal.m_PalSet.Visible = visible;
        }

        /// <summary>
        /// Reloads the form of the palette that was activated, matching on the lower-cased names
        /// ViewType adds. Any other name does nothing, and a null form reference in GblVal is
        /// skipped.
        /// </summary>
        private void M_PalSet_PaletteActivated(object sender, PaletteActivatedEventArgs e)
        {
            if (e.Activated.Name.ToLower() == "stege")
            {
                if (GblVal.LadderPalette != null)
                    GblVal.LadderPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "ränna")
            {
                if (GblVal.RannaPalette != null)
                    GblVal.RannaPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "eldetaljer")
            {
                if (GblVal.ElcomponentsPalette != null)
                    GblVal.ElcomponentsPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "rör")
            {
                if (GblVal.PipePalette != null)
                    GblVal.PipePalette.TypeViewerForm_Load();
            }
        }
        /// <summary>
        /// Returns the text after the last '$' on the first line of IxdeRoEL.in, trimmed. A line
        /// with no '$' is returned whole, and an empty file gives "". A missing file throws,
        /// because the reader is created outside any catch.
        /// </summary>
        public static string GetACRegistryKey()
        {

            using (StreamReader streamReader = new StreamReader(GblVal.AppPath + "\\IxdeRoEL.in"))
            {
                
                string text;
                // The loop body returns on its first pass, so at most one line of the file is ever
                // read.
                while ((text = streamReader.ReadLine()) != null)
                {
                    try
                    {
                        // The trim applies to the whole line before splitting, so "a$b$ c "
                        // becomes "a$b$ c" and yields " c", with its leading space kept.
                        return text.Trim().Split(new char[]
                                                      {
                                                          '$'
                                                      }).Last();
                    }
                    catch (System.Exception)
                    {
                        return "";
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Sets AllowDocking to 1 on every ControlBars entry in every profile whose Name contains
        /// "ixdero", ignoring case. Any missing key or value ends the whole scan silently through
        /// the catch.
        /// </summary>
        public static void AllowDocking()
        {
            try
            {
                // The path from GetACRegistryKey is taken relative to HKEY_CURRENT_USER, and each
                // key is opened writable so that AllowDocking can be set on it.
                string profilesPath = DalroBex.Commands.GetACRegistryKey() + "\\Profiles";
                RegistryKey profiles = Registry.CurrentUser.OpenSubKey(profilesPath, true);
                string[] profileNames = profiles.GetSubKeyNames();
                for (int i = 0; i < profileNames.Length; i++)
                {
                    string profileName = profileNames[i];
                    RegistryKey controlBars = profiles.OpenSubKey(profileName + "\\ControlBars", true);
                    string[] controlBarNames = controlBars.GetSubKeyNames();
                    for (int j = 0; j < controlBarNames.Length; j++)
                    {
                        string controlBarName = controlBarNames[j];
                        RegistryKey controlBar = controlBars.OpenSubKey(controlBarName, true);
                        string name = (string)controlBar.GetValue("Name");
                        // Matching is by substring, so a bar named "IxdeRo 3D", the title ViewType
                        // gives the palette set, is changed; other bars are only opened and
                        // closed.
                        if (name.ToLower().Contains("ixdero"))
                        {
                            controlBar.SetValue("AllowDocking", 1);
                        }
                        controlBar.Close();
                    }
                    controlBars.Close();
                }
                profiles.Close();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Collects every Text value from the LISP arguments, skipping list brackets and dropping
        /// any other type: (addLadderSize '("100x60" 5 "200x60")) yields ["100x60", "200x60"], and
        /// nested lists are flattened the same way. If the palette is not built yet,
        /// ViewType(false) builds the set hidden before the sizes are added and the form is
        /// reloaded.
        /// </summary>
        [Teigha.Runtime.LispFunction("addLadderSize")]

        public void AddLadderSize(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.LadderPalette == null)
            {
                ViewType(false);
            }
            // AddItemsLv serves both the stege and the ränna palettes; its second argument picks
            // which list the sizes belong to.
            GblVal.LadderPalette.AddItemsLv(elements, "stege");
            GblVal.LadderPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Uses the same argument handling as AddLadderSize, but fills the ränna palette under the
        /// key "ränna".
        /// </summary>
        [Teigha.Runtime.LispFunction("addLadderSizeRanna")]

        public void AddLadderSizeRanna(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.RannaPalette == null)
            {
                ViewType(false);
            }
            GblVal.RannaPalette.AddItemsLv(elements, "ränna");
            GblVal.RannaPalette.TypeViewerForm_Load();
        }



        /// <summary>
        /// Uses the same argument handling as AddLadderSize. The sizes go to the ELdetaljer palette
        /// through AddItemsLvBox.
        /// </summary>
        [Teigha.Runtime.LispFunction("addBoxSize")]

        public void AddBoxSize(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.ElcomponentsPalette == null)
            {
                ViewType(false);
            }
            GblVal.ElcomponentsPalette.AddItemsLvBox(elements);
            // The listComponents text is set before the reload. The four ELdetaljer functions
            // differ only in the add method they call and this text.
            GblVal.ElcomponentsPalette.listComponents.Text = "Rektangulär armatur";
            GblVal.ElcomponentsPalette.TypeViewerForm_Load();
        }
        /// <summary>
        /// Works as AddBoxSize does, but uses AddItemsLvCyl and the text "Rund armatur".
        /// </summary>
        [Teigha.Runtime.LispFunction("addCylSize")]

        public void AddCylSize(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.ElcomponentsPalette == null)
            {
                ViewType(false);
            }
            GblVal.ElcomponentsPalette.AddItemsLvCyl(elements);
            GblVal.ElcomponentsPalette.listComponents.Text = "Rund armatur";
            GblVal.ElcomponentsPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Works as AddBoxSize does, but uses AddItemsLvBoxf and the text "Rektangulärt hål".
        /// </summary>
        [Teigha.Runtime.LispFunction("addBoxSizef")]

        public void AddBoxSizef(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.ElcomponentsPalette == null)
            {
                ViewType(false);
            }
            GblVal.ElcomponentsPalette.AddItemsLvBoxf(elements);
            GblVal.ElcomponentsPalette.listComponents.Text = "Rektangulärt hål";
            GblVal.ElcomponentsPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Works as AddBoxSize does, but uses AddItemsLvCylf and the text "Cirkulärt hål".
        /// </summary>
        [Teigha.Runtime.LispFunction("addCylSizef")]

        public void AddCylSizef(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.ElcomponentsPalette == null)
            {
                ViewType(false);
            }
            GblVal.ElcomponentsPalette.AddItemsLvCylf(elements);
            GblVal.ElcomponentsPalette.listComponents.Text = "Cirkulärt hål";
            GblVal.ElcomponentsPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Uses the same argument handling as AddLadderSize and fills the rör palette through
        /// AddItemsLvPipe; no listComponents text is set.
        /// </summary>
        [Teigha.Runtime.LispFunction("addpipeSize")]

        public void AddPipeSize(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            List<string> elements = new List<string>();
            Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
            foreach (Teigha.DatabaseServices.TypedValue tv in tvs)
            {
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListBegin)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.ListEnd)
                    continue;
                if (tv.TypeCode == (short)Teigha.DatabaseServices.LispDataType.Text)
                {
                    elements.Add((string)tv.Value);
                }
            }
            if (GblVal.PipePalette == null)
            {
                ViewType(false);
            }
            GblVal.PipePalette.AddItemsLvPipe(elements);
            GblVal.PipePalette.TypeViewerForm_Load();
        }


        /// <summary>
        /// Publishes the cursor point to LISP while an el_stege or el_ranna command is running. It
        /// acts only when the cursor is over at least one entity and the snap bit of History is
        /// set.
        /// </summary>
        private void Ed_PointMonitor(object sender, PointMonitorEventArgs e)
        {

            Teigha.DatabaseServices.FullSubentityPath[] itemids = e.Context.GetPickedEntities();

            const int SnapHistory = 0x80;
            if (itemids.Length == 0)
            {
            }
            else
            {
                // The test needs the bit itself, so History 0x81 passes and 0x01 does not.
                if (((int)e.Context.History & SnapHistory) == SnapHistory)
                {
                    // The recorded first line is lower-cased. It must either equal one of six bare
                    // calls, or start with one of six _arg prefixes including the trailing space.
                    // "(C:EL_STEGE_CENTER)" and "(c:el_ranna_hoger_arg 2)" both match, but
                    // "(c:el_ranna_hoger_arg)" does not.
                    if (!string.IsNullOrEmpty(currentLispFirstLine) && (currentLispFirstLine.ToLower() == "(c:el_stege_center)" || currentLispFirstLine.ToLower() == "(c:el_stege_vanster)" || currentLispFirstLine.ToLower() == "(c:el_stege_hoger)" || currentLispFirstLine.ToLower() == "(c:el_ranna_center)" || currentLispFirstLine.ToLower() == "(c:el_ranna_vanster)" || currentLispFirstLine.ToLower() == "(c:el_ranna_hoger)" || currentLispFirstLine.ToLower().StartsWith("(c:el_stege_center_arg ") || currentLispFirstLine.ToLower().StartsWith("(c:el_stege_vanster_arg ") || currentLispFirstLine.ToLower().StartsWith("(c:el_stege_hoger_arg ") || currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_center_arg ") || currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_vanster_arg ") || currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_hoger_arg ")))
                    {
                        // ComputedPoint is stored as given, without the UCS transform that
                        // CursorCoords applies.
                        pointFromMonitor = e.Context.ComputedPoint;
                        Teigha.DatabaseServices.ResultBuffer resbuf = new Teigha.DatabaseServices.ResultBuffer();
                        resbuf.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Point3d, pointFromMonitor));
                        // Each qualifying cursor move overwrites the LISP symbol pointFromMonitor
                        // with a single 3D point value.
                        Bricscad.Global.Editor.SetLispSymbol("pointFromMonitor", resbuf);


                    }
                    else
                    {
                    }
                }
            }
        }


        public Commands()
        {
        }

        ~Commands()
        {

        }
        /// <summary>
        /// Runs once at load and needs an open document, because it dereferences MdiActiveDocument
        /// directly. It subscribes that document's LISP, point-monitor, append and command events,
        /// and registers DocumentCreated so later documents get the same handlers. It then resolves
        /// AppPath and loads the saved size lists.
        /// </summary>
        public void Initialize()
        {
            currentLispFirstLine = string.Empty;
            Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.LispWillStart += MdiActiveDocument_LispWillStart;
            Bricscad.ApplicationServices.Application.DocumentManager.DocumentCreated += DocumentManager_DocumentCreated;
            ed = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;

            ed.PointMonitor += Ed_PointMonitor;

            Teigha.DatabaseServices.Database acDB = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
            acDB.ObjectAppended += acDB_ObjectAppended;
            Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.CommandEnded += Document_CommandEnded;
            Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.CommandCancelled += Document_CommandCancelled;

            FileInfo MyFile = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // Settings are read from the config file of ixderoelui.dll, which sits next to this
            // assembly; configPath must be present there, or the lookup of its Value throws.
            Configuration config = ConfigurationManager.OpenExeConfiguration(MyFile.Directory.FullName + "\\caddirektelui.dll");
            // AppPath is the base for IxdeRoEL.in, components.xml and Toolbars.xml, which the
            // other methods open from it.
            GblVal.AppPath = config.AppSettings.Settings["configPath"].Value;
            GblVal.configFilename = GblVal.AppPath + "\\caddirektelui.config";
            // All nine lists start empty, so a type missing from components.xml still has a list;
            // Terminate calls Select on each one and would throw on a null.
            GblVal.listsizes2d = new List<iutility.ComponentItem>();
            GblVal.listsizes3d = new List<iutility.ComponentItem>();
            GblVal.listsizesranna2d = new List<iutility.ComponentItem>();
            GblVal.listsizesranna3d = new List<iutility.ComponentItem>();
            GblVal.listsizesbox3d = new List<iutility.ComponentItem>();
            GblVal.listsizescyl3d = new List<iutility.ComponentItem>();
            GblVal.listsizesbox3df = new List<iutility.ComponentItem>();
            GblVal.listsizescyl3df = new List<iutility.ComponentItem>();
            GblVal.listsizespipe3d = new List<iutility.ComponentItem>();

            GblVal.Globalcomponents = GblVal.DeserialiseObject<iutility.Component3DList>(GblVal.AppPath + "\\components.xml");

            // A null result becomes an empty Component3DList, and a null Components becomes an
            // empty list, so the loop below always has a list to walk.
            if (GblVal.Globalcomponents == null)
            {
                GblVal.Globalcomponents = new iutility.Component3DList();
            }
            if (GblVal.Globalcomponents.Components == null)
            {
                GblVal.Globalcomponents.Components = new List<iutility.Component3D>();
            }
            // Each entry replaces the matching GblVal list outright, so with two stege/2d entries
            // the later one wins. Stege and ranna entries are used only with Drawmode "2d" or
            // "3d". The five c3d types ignore Drawmode when choosing a list but copy it into every
            // item. Unknown types and null entries are skipped, and an entry whose List is null
            // makes Select throw out of Initialize.
            foreach (iutility.Component3D comp in GblVal.Globalcomponents.Components)
            {
                if (comp == null)
                {
                    continue;
                }
                if (comp.ComponentType == "stege")
                {
                    if (comp.Drawmode == "2d")
                    {
                        // For example, a stege entry with Drawmode "2d" and List ["100", "200"]
                        // becomes two items, ItemString "100" and "200", each with DrawMode "2d".
                        GblVal.listsizes2d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                    }
                    else if (comp.Drawmode == "3d")
                    {
                        GblVal.listsizes3d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                    }
                }
                else if (comp.ComponentType == "ranna")//rännor
                {
                    if (comp.Drawmode == "2d")
                    {
                        GblVal.listsizesranna2d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                    }
                    else if (comp.Drawmode == "3d")
                    {
                        GblVal.listsizesranna3d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                    }
                }
                else if (comp.ComponentType == "c3dbox")
                {
                    GblVal.listsizesbox3d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                }
                else if (comp.ComponentType == "c3dcyl")
                {
                    GblVal.listsizescyl3d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                }
                else if (comp.ComponentType == "c3dboxhole")
                {
                    GblVal.listsizesbox3df = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                }
                else if (comp.ComponentType == "c3dcylhole")
                {
                    GblVal.listsizescyl3df = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                }
                else if (comp.ComponentType == "c3dpipe")
                {
                    GblVal.listsizespipe3d = comp.List.Select(v => new iutility.ComponentItem() { ItemString = v, DrawMode = comp.Drawmode }).ToList();
                }
            }
        }

        /// <summary>
        /// Gives each new document the subscriptions Initialize made for the first one. Since ed is
        /// repointed here and in acDB_ObjectAppended, Terminate unsubscribes only from whichever
        /// editor ed holds at shutdown.
        /// </summary>
        private void DocumentManager_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            e.Document.LispWillStart += MdiActiveDocument_LispWillStart;
            ed = e.Document.Editor;

            ed.PointMonitor += Ed_PointMonitor;
            Teigha.DatabaseServices.Database acDB = e.Document.Database;
            acDB.ObjectAppended += acDB_ObjectAppended;
            e.Document.CommandEnded += Document_CommandEnded;
            e.Document.CommandCancelled += Document_CommandCancelled;
        }

        /// <summary>
        /// Gathers lines and polylines into ht while USERS5 has collection switched on, for
        /// AttachXData to process when LINE or PLINE ends.
        /// </summary>
        private void acDB_ObjectAppended(object sender, Teigha.DatabaseServices.ObjectEventArgs e)
        {
            // ed is moved to the active document's editor, so any error text appears on the
            // current command line.
            ed = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;
            // USERS5 acts as an on/off switch for collecting new lines: an empty value, 0 or text
            // that is not a whole number in the short range means appended objects are ignored;
            // any other number turns collection on until the next LINE or PLINE command ends or is
            // cancelled.
            string tval = Convert.ToString(Bricscad.ApplicationServices.Application.GetSystemVariable("USERS5"));
            if (string.IsNullOrEmpty(tval) || tval == null)
            {
            }
            else
            {
                short cnt;
                if (!short.TryParse(tval, out cnt) || cnt == 0)
                    return;
                try
                {
                    // Only Line and Polyline objects are kept; any other type falls through
                    // without effect.
                    if (e.DBObject as Teigha.DatabaseServices.Line != null || e.DBObject as Teigha.DatabaseServices.Polyline != null)
                    {
                        if (ht == null)
                        {
                            ht = new System.Collections.Hashtable();
                        }
                        // The key is the ObjectId, so an object appended twice is stored once; the
                        // value is the object reference from the event.
                        ht[e.DBObject.ObjectId] = e.DBObject;
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    ed.WriteMessage(Environment.NewLine + ex.Message + " " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Cancelling LINE or PLINE also hands the gathered objects to AttachXData, so lines drawn
        /// before a cancel are still processed; the command name is compared exactly, in upper
        /// case.
        /// </summary>
        private void Document_CommandCancelled(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "LINE" || e.GlobalCommandName == "PLINE")
            {
                AttachXData();
            }
        }

        /// <summary>
        /// Routes a normal end of LINE or PLINE to AttachXData, the same way the cancel handler
        /// does.
        /// </summary>
        private void Document_CommandEnded(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "LINE" || e.GlobalCommandName == "PLINE")
            {
                AttachXData();
            }
        }

        /// <summary>
        /// For each gathered line or polyline, calls the LISP function c:xdata_call_from_csharp
        /// three times, under the name ELCable, with SYSTEM, CABLE_LENGTH and EXTENDED_CABLE_LENGTH
        /// values, then empties ht. It always ends with a fresh ht, whether the loop finishes or
        /// throws.
        /// </summary>
        private void AttachXData()
        {
            // Setting USERS5 to 0 first makes acDB_ObjectAppended return early. This keeps ht from
            // gaining entries while it is enumerated below, and nothing more is gathered until
            // USERS5 is set non-zero again.
            Bricscad.ApplicationServices.Application.SetSystemVariable("USERS5", "0");
            add_inprogress = true;
            modification_inprogress = true;
            try
            {
                foreach (System.Collections.DictionaryEntry item in ht)
                {
                    if (item.Value as Teigha.DatabaseServices.Line != null || item.Value as Teigha.DatabaseServices.Polyline != null)
                    {

                        Bricscad.ApplicationServices.Document doc =
        Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
                        Teigha.DatabaseServices.Database db = doc.Database;
                        // Each entity gets its own transaction, which only reads the entity;
                        // nothing is modified through it.
                        using (Teigha.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction())
                        {
                            Teigha.DatabaseServices.Entity entroot = null;
                            string[] tags = new string[3];
                            if (item.Value as Teigha.DatabaseServices.Line != null)
                            {
                                entroot = (item.Value as Teigha.DatabaseServices.Line);
                                Teigha.DatabaseServices.Entity entity = null;
                                try
                                {
                                    // The entity is read again by its ObjectId, so its layer and
                                    // length reflect the state after the command. If the id cannot
                                    // be opened, continue disposes this transaction and moves on
                                    // to the next entry.
                                    entity = trans.GetObject((Teigha.DatabaseServices.ObjectId)item.Key, Teigha.DatabaseServices.OpenMode.ForRead) as Teigha.DatabaseServices.Entity;
                                }
                                catch (System.Exception)
                                {
                                    continue;
                                }
                                tags[0] = "SYSTEM:" + entity.Layer;
                                // The length gets two decimals in the current culture: 12.5 gives
                                // "CABLE_LENGTH:12.50" and 3.14159 gives "CABLE_LENGTH:3.14", with
                                // a comma on cultures that use one; a layer named EL1 gives
                                // "SYSTEM:EL1".
                                tags[1] = "CABLE_LENGTH:" + string.Format("{0:0.00}", (entity as Teigha.DatabaseServices.Line).Length);
                                tags[2] = "EXTENDED_CABLE_LENGTH:0";
                            }
                            else if (item.Value as Teigha.DatabaseServices.Polyline != null)
                            {
                                entroot = (item.Value as Teigha.DatabaseServices.Polyline);
                                Teigha.DatabaseServices.Entity entity = null;
                                try
                                {
                                    entity = trans.GetObject((Teigha.DatabaseServices.ObjectId)item.Key, Teigha.DatabaseServices.OpenMode.ForRead) as Teigha.DatabaseServices.Entity;
                                }
                                catch (System.Exception)
                                {
                                    continue;
                                }
                                tags[0] = "SYSTEM:" + entity.Layer;
                                tags[1] = "CABLE_LENGTH:" + string.Format("{0:0.00}", (entity as Teigha.DatabaseServices.Polyline).Length);
                                tags[2] = "EXTENDED_CABLE_LENGTH:0";
                            }
                            Teigha.DatabaseServices.ResultBuffer resultBuffer = new Teigha.DatabaseServices.ResultBuffer();
                            // Each call passes the LISP function name first, then the entity, the
                            // application name "ELCable", and one "KEY:value" pair. The helper is
                            // called three times, once for each pair in tags.
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "c:xdata_call_from_csharp"));
                            // entroot is the object stored by acDB_ObjectAppended; only its
                            // ObjectId is used here, and that is the same id as the entry's key.
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.ObjectId, entroot.ObjectId));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "ELCable"));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, tags[0]));
                            Bricscad.Global.Editor.Invoke(resultBuffer);

                            resultBuffer = new Teigha.DatabaseServices.ResultBuffer();
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "c:xdata_call_from_csharp"));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.ObjectId, entroot.ObjectId));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "ELCable"));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, tags[1]));
                            Bricscad.Global.Editor.Invoke(resultBuffer);

                            resultBuffer = new Teigha.DatabaseServices.ResultBuffer();
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "c:xdata_call_from_csharp"));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.ObjectId, entroot.ObjectId));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, "ELCable"));
                            resultBuffer.Add(new Teigha.DatabaseServices.TypedValue((int)Teigha.DatabaseServices.LispDataType.Text, tags[2]));
                            Bricscad.Global.Editor.Invoke(resultBuffer);
                            trans.Commit();
                        }
                    }
                }
                add_inprogress = false;
                modification_inprogress = false;
                ht = new System.Collections.Hashtable();
                add_inprogress = false;
            }
            catch (System.Exception ex)
            {
                // Any exception ends the loop, so entries after the failing one are not sent; the
                // message and stack trace go to ed's command line.
                ed.WriteMessage(Environment.NewLine + ex.Message + " " + ex.StackTrace);
            }
            // This reset runs on both the normal and the exception path.
            add_inprogress = false;
            modification_inprogress = false;
            ht = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Records the first line of each LISP expression as it starts. It is not cleared when the
        /// expression ends, so Ed_PointMonitor keeps matching the last value until another LISP
        /// call begins.
        /// </summary>
        private void MdiActiveDocument_LispWillStart(object sender, LispWillStartEventArgs e)
        {
            currentLispFirstLine = e.FirstLine;
        }

        /// <summary>
        /// Rebuilds the saved component list from the nine in-memory lists, one entry each: stege
        /// and ranna in 2d and 3d, plus c3dbox, c3dcyl, c3dboxhole, c3dcylhole and c3dpipe in 3d.
        /// The type and Drawmode strings are the ones Initialize looks for, so the lists load back.
        /// Globalcomponents is replaced, so entries of other types loaded at start are not in what
        /// is saved.
        /// </summary>
        public void Terminate()
        {
            GblVal.Globalcomponents = new iutility.Component3DList();
            GblVal.Globalcomponents.Components = new List<iutility.Component3D>();
            iutility.Component3D s2d = new iutility.Component3D();
            s2d.ComponentType = "stege";
            s2d.Drawmode = "2d";
            // Only each item's ItemString is kept. Per-item DrawMode is not written, and the c3d
            // entries are always saved with Drawmode "3d".
            s2d.List = GblVal.listsizes2d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(s2d);
            iutility.Component3D s3d = new iutility.Component3D();
            s3d.ComponentType = "stege";
            s3d.Drawmode = "3d";
            s3d.List = GblVal.listsizes3d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(s3d);

            iutility.Component3D r2d = new iutility.Component3D();
            r2d.ComponentType = "ranna";
            r2d.Drawmode = "2d";
            r2d.List = GblVal.listsizesranna2d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(r2d);
            iutility.Component3D r3d = new iutility.Component3D();
            r3d.ComponentType = "ranna";
            r3d.Drawmode = "3d";
            r3d.List = GblVal.listsizesranna3d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(r3d);

            iutility.Component3D b3d = new iutility.Component3D();
            b3d.ComponentType = "c3dbox";
            b3d.Drawmode = "3d";
            b3d.List = GblVal.listsizesbox3d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(b3d);

            iutility.Component3D c3d = new iutility.Component3D();
            c3d.ComponentType = "c3dcyl";
            c3d.Drawmode = "3d";
            c3d.List = GblVal.listsizescyl3d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(c3d);

            iutility.Component3D b3df = new iutility.Component3D();
            b3df.ComponentType = "c3dboxhole";
            b3df.Drawmode = "3d";
            b3df.List = GblVal.listsizesbox3df.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(b3df);

            iutility.Component3D c3df = new iutility.Component3D();
            c3df.ComponentType = "c3dcylhole";
            c3df.Drawmode = "3d";
            c3df.List = GblVal.listsizescyl3df.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(c3df);

            iutility.Component3D c3dp = new iutility.Component3D();
            c3dp.ComponentType = "c3dpipe";
            c3dp.Drawmode = "3d";
            c3dp.List = GblVal.listsizespipe3d.Select(v => v.ItemString).ToList();
            GblVal.Globalcomponents.Components.Add(c3dp);

            GblVal.SerialiseObject<iutility.Component3DList>(GblVal.Globalcomponents, GblVal.AppPath + "\\components.xml");
            // Only the editor ed holds at shutdown is unsubscribed.
            ed.PointMonitor -= Ed_PointMonitor;
        }


        /// <summary>
        /// Lets the user pick a block reference, then loads the matching Toolbars.xml item into the
        /// ELdetaljer view model. The block name is matched, ignoring case, against the ToolbarItem
        /// BlockName and Macro Key attributes, and the first match of each is used.
        /// </summary>
        [Teigha.Runtime.LispFunction("addblock")]
        public void addblock(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {


            Editor ed = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor;

            PromptEntityOptions peo = new Bricscad.EditorInput.PromptEntityOptions(Environment.NewLine + "Select block reference from the drawing");
            peo.Message = Environment.NewLine + "Select block reference from the drawing";
            PromptEntityResult entResult = null;

            // While GetEntity runs, the two handlers copy the prompt options and result into the
            // static fields. They are removed on both paths, and removing them a second time after
            // the catch has no effect.
            ed.PromptingForEntity += handle_promptEntityOptions;
            ed.PromptedForEntity += handle_promptEntityResult;
            try
            {
                peo.SetRejectMessage("Select block reference from the drawing");
                // The true argument admits only exact BlockReference objects, not derived types.
                peo.AddAllowedClass(typeof(Teigha.DatabaseServices.BlockReference), true);
                // Only Teigha.Runtime.Exception is caught here; entResult then stays null, and the
                // block lookup below is skipped.
                entResult = ed.GetEntity(peo);
            }


            catch (Teigha.Runtime.Exception ex)
            {
                ed.WriteMessage(ex.Message + " " + ex.StackTrace);
                ed.WriteMessage("You did not select a valid entity");
                ed.PromptingForEntity -= handle_promptEntityOptions;
                ed.PromptedForEntity -= handle_promptEntityResult;
            }
            ed.PromptingForEntity -= handle_promptEntityOptions;
            ed.PromptedForEntity -= handle_promptEntityResult;
            if (entResult != null && entResult.Status == PromptStatus.OK)
            {

                Teigha.DatabaseServices.ObjectId objId = entResult.ObjectId;
                Teigha.DatabaseServices.Database acDB = Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database;
                Teigha.DatabaseServices.TransactionManager tMan = acDB.TransactionManager;
                using (Teigha.DatabaseServices.Transaction acTran = tMan.StartTransaction())
                {

                    Teigha.DatabaseServices.BlockReference acBlkRef;
                    // The third argument opens the object even if it has been erased.
                    acBlkRef = (Teigha.DatabaseServices.BlockReference)tMan.GetObject(objId, Teigha.DatabaseServices.OpenMode.ForRead, true);
                    string blkName = acBlkRef.Name;

                    XmlDocument toolBarDocuments = new XmlDocument();
                    toolBarDocuments.Load(GblVal.AppPath + "/Toolbars.xml");
                    XmlNodeList xNList = toolBarDocuments.GetElementsByTagName("ToolbarItem");
                    XmlNode xFilter = null;
                    foreach (XmlNode xn in xNList)
                    {

                        // Every ToolbarItem needs a BlockName attribute, and every Macro a Key, or
                        // the attribute lookup throws on null.
                        if (blkName.ToLower() == xn.Attributes["BlockName"].InnerXml.ToLower())
                        {
                            xFilter = xn;
                            break;
                        }
                    }
                    XmlNodeList xMacroList = toolBarDocuments.GetElementsByTagName("Macro");
                    XmlNode xMacro = null;
                    foreach (XmlNode xn in xMacroList)
                    {

                        if (blkName.ToLower() == xn.Attributes["Key"].InnerXml.ToLower())
                        {
                            xMacro = xn;
                            break;
                        }
                    }
                    // When a ToolbarItem matches, a Macro with the same key must exist too,
                    // because xMacro.InnerXml is read without a check. GblVal.ElcomponentsPalette
                    // must also be built already, by C3D or one of the add functions.
                    if (xFilter != null)
                    {
                        UserControlDetaljer udView = (UserControlDetaljer)GblVal.ElcomponentsPalette.elementHost1.Child;
                        ExpanderExample.MainWindowViewModel elview = (ExpanderExample.MainWindowViewModel)udView.DataContext;
                        string icon = xFilter.Attributes["Icon"].InnerXml;
                        string caption = xFilter.Attributes["Caption"].InnerXml;
                        string blockname = xFilter.Attributes["BlockName"].InnerXml;
                        // The category is the Caption of the ToolbarItem's parent element.
                        string blockcategory = xFilter.ParentNode.Attributes["Caption"].InnerXml;
                        if (elview != null)
                        {
                            elview.LoadItem(blockname, xMacro.InnerXml, icon, caption, blockcategory);
                            // Setting DataContext to null and back makes WPF re-evaluate every
                            // binding on the control, so the newly loaded item shows.
                            udView.DataContext = null;
                            udView.DataContext = elview;
                        }
                        else
                        {
                            MessageBox.Show("ViewModel not found");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Block details not found");
                    }

                    acTran.Commit();
                }

            }
        }


        /// <summary>
        /// Returns the caption of the first symbol in IxdeRoEL_symbols.xml whose blockname equals
        /// the first argument, ignoring case, or an empty string if none matches. It reads
        /// configPath from the config itself rather than using GblVal.AppPath. Any failure, such as
        /// no arguments, a missing file or a symbol without a blockname, shows a message box and
        /// returns the empty string.
        /// </summary>
        [Teigha.Runtime.LispFunction("getcaption")]
        public string getcaption(Teigha.DatabaseServices.ResultBuffer rbfArgs)
        {
            string captiontext = string.Empty;
            try
            {
                FileInfo MyFile = new FileInfo(Assembly.GetExecutingAssembly().Location);
                Configuration config = ConfigurationManager.OpenExeConfiguration(MyFile.Directory.FullName + "\\caddirektelui.dll");
                string appPath = config.AppSettings.Settings["configPath"].Value;
                Teigha.DatabaseServices.TypedValue[] tvs = rbfArgs.AsArray();
                // Convert.ToString also turns a numeric first argument into text, so it can still
                // be compared.
                string blockname = Convert.ToString(tvs[0].Value);
                XmlDocument ObjXmlDoc = new XmlDocument();
                ObjXmlDoc.Load(appPath + "\\IxdeRoEL_symbols.xml");
                XmlNodeList toolNodeList = ObjXmlDoc.GetElementsByTagName("symbol");
                foreach (XmlNode symbol in toolNodeList)
                {
                    // For example, the argument "BOX1" matches a symbol with blockname="box1", and
                    // its caption is returned.
                    if (symbol.Attributes["blockname"].Value.ToLower() == blockname.ToLower())
                    {

                        captiontext = symbol.Attributes["caption"].Value;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
            return captiontext;
        }
        /// <summary>
        /// Stores the options of the entity prompt in progress while addblock has this handler
        /// attached.
        /// </summary>
        static void handle_promptEntityOptions(object sender, PromptEntityOptionsEventArgs e)
        {
            useThisEntityOption = e.Options;
        }

        /// <summary>
        /// Stores the result of that prompt, overwriting the result of any earlier one.
        /// </summary>
        static void handle_promptEntityResult(object sender, PromptEntityResultEventArgs e)
        {
            useThisEntityResult = e.Result;
        }
    }
}
