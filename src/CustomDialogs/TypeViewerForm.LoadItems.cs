/*
 * Fills the form's three list views from item lists kept on GblVal. Each LoadItems* loader here
 * makes one view visible, hides the other two, clears it, and rebuilds it from a global list
 * sorted by SequenceNumber. Every ItemString is split on ':' into a name, text columns and a last
 * field. Each row gets a 1-based running number, the name with a duplicate suffix from
 * GetNumberOfItems, and the text columns, with the ComponentItem Id stored in Tag. listSizesC3D
 * takes four-column rows, listSizesC3DR three-column rows, and listSizes a 2D or 3D layout chosen
 * by radioButton2D and PaletteType, whose handlers also swap the pictures and reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using iutility;
using DalroBex;

namespace CustomDialogs
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Rebuilds listSizesC3D from GblVal.listsizesbox3df. Each ItemString is read as
        /// name:text:...:last, so "B200:X:Y" gives name "B200", column 2 "X" and column 3 "Y". For
        /// "B200:X", the last field is also field 1, so "X" fills both columns.
        /// </summary>
        public void LoadItemsBoxf()
        {
            // All three views are set on every load, so exactly one of them is visible after any
            // loader runs.
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            // Clearing first makes the running numbers start at 1 and lets the suffixes count only
            // rows added in this load.
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizesbox3df == null)
            {
                // A missing list is replaced by an empty one stored back on GblVal, so the view is
                // left empty and later readers of the field find a list instead of null.
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            items = GblVal.listsizesbox3df;
            // rowCount is taken before sorting; ToList returns a list of the same length, so the
            // count still fits the sorted items.
            int rowCount = items.Count;
            // OrderBy is a stable sort, so items with equal SequenceNumber keep their stored
            // order.
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                // Index 1 requires at least one ':' in ItemString; without one, Split returns a
                // single element and this throws IndexOutOfRangeException.
                string usertext = items[i].ItemString.Split(':')[1];
                // With exactly two fields this equals usertext, and with four or more fields the
                // fields between index 1 and the last are not shown.
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    ListViewItem lvitem = null;
                    // Items.Count + 1 is evaluated before Add, so rows are numbered 1, 2, 3 in
                    // sorted order.
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    // Tag keeps the ComponentItem Id, which stays tied to the row whatever text
                    // the columns show.
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
                else
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
            }
        }

        /// <summary>
        /// Same steps and four-column layout as LoadItemsBoxf, applied to GblVal.listsizescyl3d and
        /// listSizesC3D, creating the list on GblVal if it is missing.
        /// </summary>
        public void LoadItemsCyl()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            items = GblVal.listsizescyl3d;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
                else
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
            }
        }

        /// <summary>
        /// Same steps and four-column layout as LoadItemsBoxf, applied to GblVal.listsizescyl3df
        /// and listSizesC3D, creating the list on GblVal if it is missing.
        /// </summary>
        public void LoadItemsCylf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }
            items = GblVal.listsizescyl3df;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
                else
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                    lvitem.Tag = id;
                    listSizesC3D.Items.Add(lvitem);
                }
            }
        }

        /// <summary>
        /// Rebuilds listSizesC3DR from GblVal.listsizespipe3d with three columns: running number,
        /// name with suffix, and the last ':' field. No field 1 is read, so an ItemString without
        /// ':' is accepted and then supplies both name and last field; for example, "R50" shows
        /// "R50" in both.
        /// </summary>
        public void LoadItemsPipe()
        {
            // Only listSizesC3DR stays visible here, the one view whose rows have three subitems.
            listSizesC3DR.Visible = true;
            listSizes.Visible = false;
            listSizesC3D.Visible = false;
            listSizesC3DR.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizespipe3d == null)
            {
                GblVal.listsizespipe3d = new List<ComponentItem>();
            }
            items = GblVal.listsizespipe3d;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                // The last field is the only text column; with "R50:A:B", "A" is not shown
                // anywhere.
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3DR.Items.Count; j++)
                {
                    if (listSizesC3DR.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3DR.Items[j].SubItems[2].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    ListViewItem lvitem = null;
                    // Passing string.Empty as column 2 sends GetNumberOfItems into its branch for
                    // rows without a filled column 2, where column 3 is read from SubItems[2] of
                    // three-column rows.
                    lvitem = new ListViewItem(new[] { (listSizesC3DR.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3DR, itemstring, string.Empty, justification), justification });
                    lvitem.Tag = id;
                    listSizesC3DR.Items.Add(lvitem);
                }
                else
                {
                    ListViewItem lvitem = null;
                    lvitem = new ListViewItem(new[] { (listSizesC3DR.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3DR, itemstring, string.Empty, justification), justification });
                    lvitem.Tag = id;
                    listSizesC3DR.Items.Add(lvitem);
                }
            }
        }


        /// <summary>
        /// Rebuilds listSizes from the 2D or 3D list for the current PaletteType. Fields 0, 1 and 2
        /// are read for every item, so each ItemString needs at least three fields or the split
        /// indexing throws. Column 2 shows usertext, joined with justification for 3D rows, and
        /// column 3 shows the optional last field.
        /// </summary>
        public void LoadItemsMod()
        {
            listSizesC3D.Visible = false;
            listSizesC3DR.Visible = false;
            listSizes.Visible = true;
            listSizes.Items.Clear();
            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            // items stays an empty list when PaletteType is neither "stege" nor "ränna", and the
            // view is then left empty. For those two types, the chosen global list is read without
            // a null check.
            if (radioButton2D.Checked)
            {
                // PaletteType is compared after ToLower, so "Stege" or "STEGE" also match; the 2D
                // list is used while radioButton2D is checked, otherwise the 3D list.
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
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string usertext = items[i].ItemString.Split(':')[1];
                // Field 2 only picks the 3D or 2D layout below; its text never appears in a
                // column.
                string userfield = items[i].ItemString.Split(':')[2];
                string justification = string.Empty;
                string useriec = string.Empty;

                Guid id = items[i].Id;

                //Om det är ett 3d projekt ska det vara 5 i length
                if (userfield.ToUpper().Contains("3D")) 
                {
                    userfield = items[i].ItemString.Split(':')[2];
                    // Index 3 requires at least four fields once field 2 contains "3D".
                    justification = items[i].ItemString.Split(':')[3];

                    if (items[i].ItemString.Split(':').Length == 5)
                    {
                        // For "L100:A:3D:C:X" this gives justification "C" and useriec "X". With
                        // four fields, "L100:A:3D:C" leaves useriec empty.
                        useriec = items[i].ItemString.Split(':').Last();
                    }
                   
                }
                else
                {
                    // Om det är ett 2d projekt ska det vara 4 i length
                    if (items[i].ItemString.Split(':').Length == 4)
                    {
                        // For "L100:A:B:X" useriec is "X". With three fields, "L100:A:B" leaves it
                        // empty, and five fields also leave it empty because only a length of
                        // exactly 4 counts.
                        useriec = items[i].ItemString.Split(':').Last();
                    }
                }
                bool exists = false;

                if (userfield.ToUpper().Contains("3D"))
                {
                    for (int j = 0; j < listSizes.Items.Count; j++)
                    {
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower()
                            && listSizes.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() + "-" + justification.ToLower()
                            && listSizes.Items[j].SubItems[3].Text.ToLower() == useriec.ToLower())
                        {
                            exists = true;
                            break;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < listSizes.Items.Count; j++)
                    {
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() 
                            && listSizes.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower()
                            && listSizes.Items[j].SubItems[3].Text.ToLower() == useriec.ToLower())
                        {
                            exists = true;
                            break;
                        }
                    }
                }

                ListViewItem lvitem = null;

                if (!exists)
                {
                    // Justification is empty for every 2D row and for 3D rows whose field 3 is
                    // empty, and then usertext is shown alone. Otherwise usertext "A" and
                    // justification "C" give column 2 "A-C".
                    if (string.IsNullOrEmpty(justification))
                    {
                        // The same column 2 text is passed to GetNumberOfItems, so suffixes are
                        // counted against the text actually shown in columns 2 and 3.
                        lvitem = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizes, itemstring, usertext, useriec), usertext, useriec });
                    }
                    else
                    {
                        lvitem = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizes, itemstring, usertext + "-" + justification, useriec), usertext + "-" + justification, useriec });
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(justification))
                    {
                        lvitem = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizes, itemstring, usertext, useriec), usertext, useriec });
                    }
                    else
                    {
                        lvitem = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizes, itemstring, usertext + "-" + justification, useriec), usertext + "-" + justification, useriec });
                    }
                    
                }
                // lvitem is assigned in each of the four branches above, so every stored item gets
                // a row with its Id.
                lvitem.Tag = id;
                listSizes.Items.Add(lvitem);
            }
        }


        /// <summary>
        /// Counts rows already in lv that share this entry's name and columns, and returns the
        /// count as a suffix: empty for the first match, " (1)" for the second, " (2)" for the
        /// third. The count is taken before the new row is added, so three rows named "L100" with
        /// equal columns read "L100", "L100 (1)", "L100 (2)". Callers pass the column 2 text as the
        /// second value and the column 3 text as the third.
        /// </summary>
        private string GetNumberOfItems(ListView lv, string itemstring, string column2, string column3)
        {
            // The loop checks every row in lv; the row being built is not yet in lv, so it is
            // never counted against itself.
            int count = 0;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // A non-empty column 2 means a four-column row: name, SubItems[2] and SubItems[3]
                // must all match, with case ignored through ToLower.
                if (!string.IsNullOrEmpty(column2))
                {
                    if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[2].Text.ToLower() == column2.ToLower() && lv.Items[i].SubItems[3].Text.ToLower() == column3.ToLower())
                    {
                        count = count + 1;
                    }
                }
                else
                {
                    // With column 2 empty, the row width decides where column 3 sits: index 3 in a
                    // four-column row, index 2 in a three-column listSizesC3DR row. Four-column
                    // loaders also land here when usertext is empty, for example "B200::Y", and
                    // such rows then match on name and column 3 only.
                    if (lv.Items[i].SubItems.Count == 4)
                    {
                        if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[3].Text.ToLower() == column3.ToLower())
                        {
                            count = count + 1;
                        }
                    }
                    else
                    {
                        // Three-column rows have no index 3, so comparing SubItems[2] here keeps
                        // the access within the row's subitems.
                        if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[2].Text.ToLower() == column3.ToLower())
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count == 0 ? string.Empty : " (" + count.ToString() + ")";
        }


        /// <summary>
        /// Rebuilds listSizesC3D from GblVal.listsizesbox3d in the same four-column layout as
        /// LoadItemsBoxf, creating the list on GblVal if it is missing.
        /// </summary>
        public void LoadItemsBoxMod()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            items = GblVal.listsizesbox3d;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                ListViewItem lvitem = null;
                // Each sorted item becomes one row, numbered from the count before Add, so the
                // numbers run from 1 to rowCount.
                lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                lvitem.Tag = id;
                listSizesC3D.Items.Add(lvitem);
            }
        }
        /// <summary>
        /// Reads the same GblVal.listsizesbox3df list as LoadItemsBoxf and builds the same rows in
        /// listSizesC3D.
        /// </summary>
        public void LoadItemsBoxModf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizesbox3df == null)
            {
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            items = GblVal.listsizesbox3df;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                ListViewItem lvitem = null;
                lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                lvitem.Tag = id;
                listSizesC3D.Items.Add(lvitem);
            }
        }

        /// <summary>
        /// Reads the same GblVal.listsizescyl3d list as LoadItemsCyl and builds the same
        /// four-column rows in listSizesC3D.
        /// </summary>
        public void LoadItemsCylMod()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            items = GblVal.listsizescyl3d;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                ListViewItem lvitem = null;
                lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                lvitem.Tag = id;
                listSizesC3D.Items.Add(lvitem);
            }
        }
        /// <summary>
        /// Reads the same GblVal.listsizescyl3df list as LoadItemsCylf and builds the same
        /// four-column rows in listSizesC3D.
        /// </summary>
        public void LoadItemsCylModf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }
            items = GblVal.listsizescyl3df;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                string usertext = items[i].ItemString.Split(':')[1];
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                ListViewItem lvitem = null;
                lvitem = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3D, itemstring, usertext, justification), usertext, justification });
                lvitem.Tag = id;
                listSizesC3D.Items.Add(lvitem);
            }
        }


        /// <summary>
        /// Reads the same GblVal.listsizespipe3d list as LoadItemsPipe and builds the same
        /// three-column rows in listSizesC3DR.
        /// </summary>
        public void LoadItemsPipeMod()
        {
            listSizesC3DR.Visible = true;
            listSizes.Visible = false;
            listSizesC3D.Visible = false;
            listSizesC3DR.Items.Clear();

            // lägg på listelement
            List<ComponentItem> items = new List<ComponentItem>();
            if (GblVal.listsizespipe3d == null)
            {
                GblVal.listsizespipe3d = new List<ComponentItem>();
            }
            items = GblVal.listsizespipe3d;
            int rowCount = items.Count;
            List<ComponentItem> sorted = items.OrderBy(v => v.SequenceNumber).ToList();
            items = sorted;
            for (int i = 0; i < rowCount; i++)
            {
                string itemstring = items[i].ItemString.Split(':')[0];
                string justification = string.Empty;
                justification = items[i].ItemString.Split(':').Last();
                Guid id = items[i].Id;
                bool exists = false;
                for (int j = 0; j < listSizesC3DR.Items.Count; j++)
                {
                    if (listSizesC3DR.Items[j].GetSubItemFirst().ToLower() == itemstring.ToLower() && listSizesC3DR.Items[j].SubItems[2].Text.ToLower() == justification.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                ListViewItem lvitem = null;
                // The row has three subitems only, which GetNumberOfItems relies on when it reads
                // column 3 from index 2 for these rows.
                lvitem = new ListViewItem(new[] { (listSizesC3DR.Items.Count + 1).ToString(), itemstring + GetNumberOfItems(listSizesC3DR, itemstring, string.Empty, justification), justification });
                lvitem.Tag = id;
                listSizesC3DR.Items.Add(lvitem);
            }
        }



        void ListSizes_ItemActivate(object sender, EventArgs e)
        {
        }

        private void butns_Click(object sender, EventArgs e)
        {
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Checked test makes the handler act only when this button turns on, not when it turns
        /// off.
        /// </summary>
        private void radioButton2D_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2D.Checked)
            {
                pictureBox2D.Visible = true;

                pictureBox3D.Visible = false;

                // radioButton2D.Checked also decides which lists LoadItemsMod reads, so the list
                // sent to AddItemsLv here matches what LoadItemsMod would show for the same
                // PaletteType.
                if (PaletteType.ToLower() == "stege")
                {
                    // listsizes2d and listsizesranna2d are read without a null check, so Count
                    // throws NullReferenceException if the list for the active palette type is
                    // still null.
                    if (GblVal.listsizes2d.Count != 0)
                    {
                        // AddItemsLv receives only the ItemString values, not the Ids, and is
                        // skipped for an empty list. LoadItems runs either way, also when
                        // PaletteType matches neither value.
                        AddItemsLv(GblVal.listsizes2d.Select(v => v.ItemString).ToList());
                    }
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    if (GblVal.listsizesranna2d.Count != 0)
                    {
                        AddItemsLv(GblVal.listsizesranna2d.Select(v => v.ItemString).ToList());
                    }
                }
                LoadItems();
            }
        }

        private void radioButton3D_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the 2D handler for listsizes3d and listsizesranna3d, with the same rule that
            // the list for the active palette type must not be null.
            if (radioButton3D.Checked)
            {
                pictureBox3D.Visible = true;

                pictureBox2D.Visible = false;

                if (PaletteType.ToLower() == "stege")
                {
                    if (GblVal.listsizes3d.Count != 0)
                    {
                        AddItemsLv(GblVal.listsizes3d.Select(v => v.ItemString).ToList());
                    }
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    if (GblVal.listsizesranna3d.Count != 0)
                    {
                        AddItemsLv(GblVal.listsizesranna3d.Select(v => v.ItemString).ToList());
                    }
                }
                LoadItems();
            }
        }
        private void TypeViewerForm_Load(object sender, EventArgs e)
        {
            // Forwards the Load event to the parameterless TypeViewerForm_Load overload.
            TypeViewerForm_Load();
        }
    }
}
