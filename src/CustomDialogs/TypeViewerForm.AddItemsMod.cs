/*
 * Turns colon-separated size entries into ComponentItem records, appends them to shared size lists
 * held in static fields of GblVal, and fills the form's list views from those lists. Each Add
 * method parses every entry, strips trailing zeros from decimal dimensions, rebuilds a normalized
 * ItemString, numbers the item one past the target list's current count, appends it, and then
 * calls a matching Load method to redraw. The GblVal list used depends on the type argument or
 * PaletteType ("stege" or "ränna") and on whether the entry's third field reads "2d". The Load
 * methods sort a list by SequenceNumber and add one ListView row per item, storing the item's Id
 * in the row's Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using DalroBex;
using iutility;

namespace CustomDialogs
{
    public partial class TypeViewerForm : UserControl
    {
        #region Methods

        /// <summary>
        /// Appends every entry to the 2D or 3D list picked by the type argument, without checking
        /// for entries already present, then reloads through LoadItemsMod. An entry needs at least
        /// four ':' fields in 2D mode and five otherwise, and its first field needs two or three
        /// 'x' parts; fewer throws IndexOutOfRangeException. type must be "stege" or "ränna" in any
        /// letter case, or the chosen list stays null and the Count/Add call throws.
        /// </summary>
        public void AddItemsLvMod(List<string> lstsizes, string type)
        {
            int lstCount = lstsizes.Count;
            for (int ii = 0; ii < lstCount; ii++)
            {
                // The third field decides the branch: only "2d" in any letter case selects the 2D
                // list, and every other value, such as "3D" or "x", goes down the 3D path.
                string mode = lstsizes[ii].Split(':')[2];
                List<ComponentItem> list2d = null;
                List<ComponentItem> list3d = null;

                // The lists are taken by reference, so Add below changes the GblVal list itself,
                // not a copy.
                if (type.ToLower() == "stege")
                {
                    list2d = GblVal.listsizes2d;
                }

                else if (type.ToLower() == "ränna")
                {
                    list2d = GblVal.listsizesranna2d;
                }

                if (type.ToLower() == "stege")
                {
                    list3d = GblVal.listsizes3d;
                }

                else if (type.ToLower() == "ränna")
                {
                    list3d = GblVal.listsizesranna3d;
                }

                if (mode.ToLower() == "2d")
                {
                    // In 2D mode only the first two 'x' parts are used, so "100x60x20" in the
                    // first field yields "100x60"; fewer than two parts throws.
                    string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                    // A dimension containing '.' loses its trailing zeros and then a trailing dot:
                    // "100.50" becomes "100.5" and "200.00" becomes "200". One without '.' is kept
                    // exactly as given, surrounding spaces included.
                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];


                    // The 2D ItemString keeps the first four fields with the normalized
                    // dimensions, e.g. "100.0x60:a:2D:d" becomes "100x60:a:2D:d"; any fields past
                    // the fourth are dropped.
                    string itemString = dim1 + "x" + dim2 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3];
                    var item = new ComponentItem();
                    item.Dimension = dim1 + "x" + dim2;
                    item.Alignment = lstsizes[ii].Split(':')[1];
                    item.DrawMode = lstsizes[ii].Split(':')[2];
                    item.Beskrivning = lstsizes[ii].Split(':')[3];
                    item.ItemString = itemString;
                    // Numbering continues from the list's current size, so entries added to a list
                    // of three items get 4, 5 and 6 in input order; the Load methods shown here
                    // sort rows by this number.
                    item.SequenceNumber = list2d.Count + 1;
                    list2d.Add(item);
                }

                else
                {
                    // The 3D path needs three 'x' parts and five ':' fields; the fourth field
                    // becomes Position, the fifth Beskrivning, and all five go into ItemString.
                    string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                    string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];


                    string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3] + ":"
                                    + lstsizes[ii].Split(':')[4];
                    var item = new ComponentItem();
                    item.Dimension = dim1 + "x" + dim2 + "x" + dim3;
                    item.Alignment = lstsizes[ii].Split(':')[1];
                    item.DrawMode = lstsizes[ii].Split(':')[2];
                    item.Position = lstsizes[ii].Split(':')[3];
                    item.Beskrivning = lstsizes[ii].Split(':')[4];
                    item.ItemString = itemString;
                    item.SequenceNumber = list3d.Count + 1;
                    list3d.Add(item);
                }

                // list2d and list3d were read from these same GblVal fields, so the write-back
                // assigns the list that was just added to.
                if (mode.ToLower() == "2d")
                {
                    if (type.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = list2d;
                    }

                    else if (type.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = list2d;
                    }
                }

                else
                {
                    if (type.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = list3d;
                    }

                    else if (type.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = list3d;
                    }
                }
            }

            // The redraw runs once after the whole batch, not once per entry.
            LoadItemsMod();
        }

        /// <summary>
        /// Adds pipe entries to GblVal.listsizespipe3d using only the first and last ':' fields, so
        /// any middle fields are ignored and an entry with no ':' uses the same text for both. For
        /// example "25.40:x:desc" gives Dimension "25.4" and ItemString "25.4:desc", and "20" gives
        /// "20:20".
        /// </summary>
        public void AddItemsLvPipeMod(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                string dim = lstsizes[ii].Split(':').First();

                string dimension = dim.Contains(".") ? dim.Trim().TrimEnd('0').TrimEnd('.') : dim;

                string itemString = dimension + ":" + lstsizes[ii].Split(':').Last();
                var item = new ComponentItem();
                item.Dimension = dimension;
                item.Beskrivning = lstsizes[ii].Split(':').Last();
                item.ItemString = itemString;

                // Same numbering rule as the other lists: the count before the append plus one.
                item.SequenceNumber = GblVal.listsizespipe3d.Count + 1;
                GblVal.listsizespipe3d.Add(item);
            }
            LoadItemsPipeMod();
        }

        /// <summary>
        /// Adds box entries to GblVal.listsizesbox3d; the first field must hold three 'x' parts,
        /// the second becomes Position and the last Beskrivning, so ItemString has three fields.
        /// For example "100.0x50x200.50:p:desc" gives Dimension "100x50x200.5" and ItemString
        /// "100x50x200.5:p:desc". The redraw goes through LoadItemsBoxMod.
        /// </summary>
        public void AddItemsLvBoxMod(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];


                string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':').Last();
                var item = new ComponentItem();
                item.Dimension = dim1 + "x" + dim2 + "x" + dim3;
                item.Position = lstsizes[ii].Split(':')[1];
                item.Beskrivning = lstsizes[ii].Split(':').Last();
                item.ItemString = itemString;
                item.SequenceNumber = GblVal.listsizesbox3d.Count + 1;
                GblVal.listsizesbox3d.Add(item);
            }

            LoadItemsBoxMod();
        }

        /// <summary>
        /// Same parsing as AddItemsLvBoxMod, but the items go to GblVal.listsizesbox3df and the
        /// redraw goes through LoadItemsBoxModf, so the two box lists are numbered independently.
        /// </summary>
        public void AddItemsLvBoxModf(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];


                string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':').Last();
                var item = new ComponentItem();
                item.Dimension = dim1 + "x" + dim2 + "x" + dim3;
                item.Position = lstsizes[ii].Split(':')[1];
                item.Beskrivning = lstsizes[ii].Split(':').Last();
                item.ItemString = itemString;
                item.SequenceNumber = GblVal.listsizesbox3df.Count + 1;
                GblVal.listsizesbox3df.Add(item);
            }

            LoadItemsBoxModf();
        }

        /// <summary>
        /// Like the box variant, but the first field needs only two 'x' parts, so "40x80.0:p:desc"
        /// gives Dimension "40x80" and ItemString "40x80:p:desc"; any third part is ignored. Items
        /// go to GblVal.listsizescyl3d and the redraw goes through LoadItemsCylMod.
        /// </summary>
        public void AddItemsLvCylMod(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];

                string itemString = dim1 + "x" + dim2 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':').Last();
                var item = new ComponentItem();
                item.Dimension = dim1 + "x" + dim2;
                item.Position = lstsizes[ii].Split(':')[1];
                item.Beskrivning = lstsizes[ii].Split(':').Last();
                item.ItemString = itemString;
                item.SequenceNumber = GblVal.listsizescyl3d.Count + 1;
                GblVal.listsizescyl3d.Add(item);
            }

            LoadItemsCylMod();
        }

        /// <summary>
        /// Same as AddItemsLvCylMod, except that it fills GblVal.listsizescyl3df and redraws
        /// through LoadItemsCylModf.
        /// </summary>
        public void AddItemsLvCylModf(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];

                string itemString = dim1 + "x" + dim2 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':').Last();
                var item = new ComponentItem();
                item.Dimension = dim1 + "x" + dim2;
                item.Position = lstsizes[ii].Split(':')[1];
                item.Beskrivning = lstsizes[ii].Split(':').Last();
                item.ItemString = itemString;
                item.SequenceNumber = GblVal.listsizescyl3df.Count + 1;
                GblVal.listsizescyl3df.Add(item);
            }

            LoadItemsCylModf();
        }

        /// <summary>
        ///     Adds the given sizes to the 2D or 3D list of the current palette type, skipping duplicates,
        ///     and reloads the size list.
        /// </summary>
        /// <param name="lstsizes">
        ///     Size entries with their fields separated by ':'.
        /// </param>
        public void AddItemsLv(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;

            for (int ii = 0; ii < lstCount; ii++)
            {
                // Only "2d" in any letter case takes the 2D path. The lists follow PaletteType
                // rather than a parameter, and PaletteType must be "stege" or "ränna", or the
                // chosen list stays null and the Where call below throws.
                string mode = lstsizes[ii].Split(':')[2];
                List<ComponentItem> list2d = null;
                List<ComponentItem> list3d = null;

                if (PaletteType.ToLower() == "stege")
                {
                    list2d = GblVal.listsizes2d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    list2d = GblVal.listsizesranna2d;
                }

                if (PaletteType.ToLower() == "stege")
                {
                    list3d = GblVal.listsizes3d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    list3d = GblVal.listsizesranna3d;
                }

                if (mode.ToLower() == "2d")
                {
                    // ReSharper disable once PossibleNullReferenceException
                    var existing = list2d.Where(v => v.ItemString.ToLower() == lstsizes[ii].ToLower()).FirstOrDefault();

                    // This first check compares the raw entry with stored ItemStrings, ignoring
                    // case, so it only catches an entry already written in normalized form; the
                    // check on the rebuilt itemString below catches one that matches after
                    // trailing zeros are stripped.
                    if (existing == null)
                    {
                        string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                        string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                        string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];

                        string itemString = dim1 + "x" + dim2 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3];
                        // Example: with "100x60:a:2D:d" stored, the entry "100.0x60:a:2D:d" passes
                        // the raw check but normalizes to the stored string, so duplicate is found
                        // and the built item is not added.
                        var duplicate = list2d.Where(item => item.ItemString.ToLower() == itemString.ToLower()).FirstOrDefault();

                        var item = new ComponentItem();
                        item.Dimension = dim1 + "x" + dim2;
                        item.Alignment = lstsizes[ii].Split(':')[1];
                        item.DrawMode = lstsizes[ii].Split(':')[2];
                        item.Beskrivning = lstsizes[ii].Split(':')[3];
                        item.ItemString = itemString;
                        if (duplicate == null)
                        {
                            item.SequenceNumber = list2d.Count + 1;
                            list2d.Add(item);
                        }
                    }
                }

                else
                {

                    // ReSharper disable once PossibleNullReferenceException
                    var existing = list3d.Where(v => v.ItemString.ToLower() == lstsizes[ii].ToLower()).FirstOrDefault();

                    // Same two-step check as the 2D path: the raw text first, then the normalized
                    // five-field ItemString.
                    if (existing == null)
                    {

                        string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                        string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                        string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                        string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];

                        string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3] + ":"
                                        + lstsizes[ii].Split(':')[4];

                        var item = new ComponentItem();
                        item.Dimension = dim1 + "x" + dim2 + "x" + dim3;
                        item.Alignment = lstsizes[ii].Split(':')[1];
                        item.DrawMode = lstsizes[ii].Split(':')[2];
                        item.Position = lstsizes[ii].Split(':')[3];
                        item.Beskrivning = lstsizes[ii].Split(':')[4];
                        item.ItemString = itemString;

                        // itemString carries all five fields, so two entries that differ only in
                        // position or description both stay.
                        var duplicate = list3d.Where(item1 => item1.ItemString.ToLower() == itemString.ToLower()).FirstOrDefault();


                        {
                            // Only an item with no case-insensitive match gets a number and is
                            // appended, so an entry repeated within one batch is added once.
                            if (duplicate == null)
                            {
                                item.SequenceNumber = list3d.Count + 1;
                                list3d.Add(item);
                            }
                        }
                    }
                }

                if (mode.ToLower() == "2d")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = list2d;
                    }

                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = list2d;
                    }
                }

                else
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = list3d;
                    }

                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = list3d;
                    }
                }
            }

            // LoadItems redraws from the list matching the 2D radio button, which need not be the
            // list this batch went into.
            LoadItems();
        }

        /// <summary>
        /// Same as the two-argument AddItemsLvMod, but the list is picked by PaletteType. Unlike
        /// AddItemsLv, every entry is appended without any duplicate check, and the redraw goes
        /// through LoadItemsMod.
        /// </summary>
        public void AddItemsLvMod(List<string> lstsizes)
        {
            int lstCount = lstsizes.Count;
            for (int ii = 0; ii < lstCount; ii++)
            {
                string mode = lstsizes[ii].Split(':')[2];
                List<ComponentItem> list2d = null;
                List<ComponentItem> list3d = null;

                if (PaletteType.ToLower() == "stege")
                {
                    list2d = GblVal.listsizes2d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    list2d = GblVal.listsizesranna2d;
                }

                if (PaletteType.ToLower() == "stege")
                {
                    list3d = GblVal.listsizes3d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    list3d = GblVal.listsizesranna3d;
                }

                if (mode.ToLower() == "2d")
                {
                    string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];


                    string itemString = dim1 + "x" + dim2 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3];
                    var item = new ComponentItem();
                    item.Dimension = dim1 + "x" + dim2;
                    item.Alignment = lstsizes[ii].Split(':')[1];
                    item.DrawMode = lstsizes[ii].Split(':')[2];
                    item.Beskrivning = lstsizes[ii].Split(':')[3];
                    item.ItemString = itemString;
                    item.SequenceNumber = list2d.Count + 1;
                    list2d.Add(item);
                }

                else
                {
                    string[] dimensions = lstsizes[ii].Split(':')[0].Split('x');

                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                    string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];


                    string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[ii].Split(':')[1] + ":" + lstsizes[ii].Split(':')[2] + ":" + lstsizes[ii].Split(':')[3] + ":"
                                    + lstsizes[ii].Split(':')[4];
                    var item = new ComponentItem();
                    item.Dimension = dim1 + "x" + dim2 + "x" + dim3;
                    item.Alignment = lstsizes[ii].Split(':')[1];
                    item.DrawMode = lstsizes[ii].Split(':')[2];
                    item.Position = lstsizes[ii].Split(':')[3];
                    item.Beskrivning = lstsizes[ii].Split(':')[4];
                    item.ItemString = itemString;
                    item.SequenceNumber = list3d.Count + 1;
                    list3d.Add(item);
                }

                if (mode.ToLower() == "2d")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = list2d;
                    }

                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = list2d;
                    }
                }

                else
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = list3d;
                    }

                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = list3d;
                    }
                }
            }

            LoadItemsMod();
        }

        /// <summary>
        /// Shows listSizes, hides the two other list views, and rebuilds listSizes from the 2D or
        /// 3D list of the current PaletteType. Unlike LoadItemsBox, it does not create a missing
        /// list, so a null GblVal list makes items.Count throw.
        /// </summary>
        public void LoadItems()
        {
            listSizesC3D.Visible = false;
            listSizes.Visible = true;
            listSizesC3DR.Visible = false;

            // Clearing first makes each call a full rebuild, so the running number and the list
            // view passed to GetNumberOfItems hold only rows added in this pass.
            listSizes.Items.Clear();

            // If PaletteType matches neither value, items stays this empty list and the view ends up
            // empty rather than throwing.
            List<ComponentItem> items = new List<ComponentItem>();

            // radioButton2D, not the entries' draw mode, decides which list is shown; when it is
            // unchecked, the 3D list of the PaletteType is used.
            if (radioButton2D.Checked)
            {
                if (PaletteType.ToLower() == "stege")
                {
                    items = GblVal.listsizes2d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    items = GblVal.listsizesranna2d;
                }
            }

            else
            {
                if (PaletteType.ToLower() == "stege")
                {
                    items = GblVal.listsizes3d;
                }

                else if (PaletteType.ToLower() == "ränna")
                {
                    items = GblVal.listsizesranna3d;
                }
            }

            // OrderBy is stable, so items with equal SequenceNumber keep their list order;
            // rowCount, taken before sorting, equals the sorted count.
            int rowCount = items.Count;
            var rows = items.OrderBy(v => v.SequenceNumber).ToList();
            items = rows;

            for (int ii = 0; ii < rowCount; ii++)
            {
                // Fields are read by position from the ItemString the Add methods build: artnr
                // gets field 0 (the normalized dimension), dim gets field 1 (the Alignment) and
                // ritm gets field 2 (the DrawMode). An ItemString with fewer than three fields
                // throws here.
                string artnr = items[ii].ItemString.Split(':')[0];
                string dim = items[ii].ItemString.Split(':')[1];
                string ritm = items[ii].ItemString.Split(':')[2];
                string pos = string.Empty, beskr = string.Empty;
                Guid id = items[ii].Id;
                // Rows whose draw mode contains "3D" in any letter case take field 3 as pos, and
                // take beskr from the last field only when there are exactly five fields. Other
                // rows keep pos empty and take beskr only when there are exactly four. Example:
                // "100x60x20:a:3D:p:d" gives pos "p" and beskr "d"; "100x60:a:2D:d" gives beskr
                // "d" and no pos.
                if (ritm.ToUpper().Contains("3D"))
                {
                    ritm = items[ii].ItemString.Split(':')[2];
                    pos = items[ii].ItemString.Split(':')[3];
                    if (items[ii].ItemString.Split(':').Length == 5)
                    {
                        beskr = items[ii].ItemString.Split(':').Last();
                    }
                }
                else
                {
                    if (items[ii].ItemString.Split(':').Length == 4)
                    {
                        beskr = items[ii].ItemString.Split(':').Last();
                    }
                }

                bool recordExists = false;

                for (int k = 0; k < listSizes.Items.Count; k++)
                {

                    if (ritm.ToUpper().Contains("3D"))
                    {
                        if (listSizes.Items[k].GetSubItemFirst().ToLower() == artnr.ToLower() && listSizes.Items[k].SubItems[2].Text.ToLower() == dim.ToLower() + "-" + pos.ToLower() && listSizes.Items[k].SubItems[3].Text.ToLower() == beskr.ToLower())
                        {
                            recordExists = true;
                            break;
                        }
                    }

                    else
                    {

                        if (listSizes.Items[k].GetSubItemFirst().ToLower() == artnr.ToLower() && listSizes.Items[k].SubItems[2].Text.ToLower() == dim.ToLower() && listSizes.Items[k].SubItems[3].Text.ToLower() == beskr.ToLower())
                        {
                            recordExists = true;
                            break;
                        }

                    }
                }

                if (recordExists == false)
                {
                    ListViewItem lv = null;
                    // The columns are the running row number (Items.Count + 1, so "1" for the
                    // first row), artnr followed by whatever GetNumberOfItems returns for this
                    // row's values, dim, and beskr. When pos is non-empty, the dim column becomes
                    // dim + "-" + pos, e.g. "a-p", and GetNumberOfItems receives that combined
                    // text too.
                    if (string.IsNullOrEmpty(pos))
                    {
                        lv = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizes, artnr, dim, beskr), dim, beskr });
                    }
                    else
                    {
                        lv = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizes, artnr, dim + "-" + pos, beskr), dim + "-" + pos, beskr });
                    }

                    // Tag holds the ComponentItem's Id, the row's only link back to its item,
                    // because no displayed column carries it.
                    lv.Tag = id;
                    listSizes.Items.Add(lv);
                }

                else
                {
                    ListViewItem lv = null;
                    if (string.IsNullOrEmpty(pos))
                    {
                        lv = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizes, artnr, dim, beskr), dim, beskr });
                    }
                    else
                    {
                        lv = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizes, artnr, dim + "-" + pos, beskr), dim + "-" + pos, beskr });
                    }

                    lv.Tag = id;
                    listSizes.Items.Add(lv);
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows listSizesC3D, hides the other two views and rebuilds listSizesC3D from
        /// GblVal.listsizesbox3d, sorted by SequenceNumber, with one row per item.
        /// </summary>
        public void LoadItemsBox()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> items = new List<ComponentItem>();
            // The created list is stored back into GblVal, so an unset list gives an empty view
            // here, and AddItemsLvBoxMod, which calls Count on that field without a check, finds a
            // list afterwards.
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            items = GblVal.listsizesbox3d;

            int rowCount = items.Count;
            var rows = items.OrderBy(v => v.SequenceNumber).ToList();
            items = rows;

            for (int ii = 0; ii < rowCount; ii++)
            {
                // Box ItemStrings have the form dimensions:position:description, so artnr gets the
                // dimensions, pos the position and beskr the last field; a string without a second
                // field throws here.
                string artnr = items[ii].ItemString.Split(':')[0];
                string pos = items[ii].ItemString.Split(':')[1];
                string beskr = items[ii].ItemString.Split(':').Last();

                Guid id = items[ii].Id;

                bool recordExists = false;

                for (int k = 0; k < listSizesC3D.Items.Count; k++)
                {
                    if (listSizesC3D.Items[k].GetSubItemFirst().ToLower() == artnr.ToLower() && listSizesC3D.Items[k].SubItems[2].Text.ToLower() == pos.ToLower() && listSizesC3D.Items[k].SubItems[3].Text.ToLower() == beskr.ToLower())
                    {
                        recordExists = true;
                        break;
                    }
                }

                if (recordExists == false)
                {
                    ListViewItem lv = null;

                    // The columns are the running number, artnr with the GetNumberOfItems result
                    // appended, pos and beskr; there is no separate dimension column, and Tag
                    // holds the item Id.
                    lv = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizesC3D, artnr, pos, beskr), pos, beskr });
                    lv.Tag = id;
                    listSizesC3D.Items.Add(lv);
                }

                else
                {
                    ListViewItem lv = null;
                    lv = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), artnr + GetNumberOfItems(listSizesC3D, artnr, pos, beskr), pos, beskr });
                    lv.Tag = id;
                    listSizesC3D.Items.Add(lv);
                }
            }
        }
    }
}
