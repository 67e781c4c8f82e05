/*
 * Keeps one shared form per palette caption and turns lists of colon-separated size strings into
 * ComponentItem entries held in the GblVal lists. Each getInstance method creates its form on
 * first call. The caption constructor also records itself in the matching static slot, creates
 * that palette's GblVal lists when they are null, and shows or hides the group boxes for that
 * caption. Each AddItems method parses its input strings, trims trailing zeros from decimal
 * dimensions, and skips entries whose ItemString already exists, ignoring case. New entries get a
 * 1-based sequence number, and the matching Load method runs once at the end.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion
using System.Linq;
using iutility;
using DalroBex;

namespace CustomDialogs
{
public partial class TypeViewerForm : UserControl
{
    public DalroBex.UserControlDetaljer usercontroldetaljer;

    /// <summary>
    /// One form per caption. A slot is filled by the first getInstance call or by the first caption
    /// constructor run for that caption, whichever comes first, and no shown code clears it.
    /// </summary>
    private static TypeViewerForm _viewStege;
    private static TypeViewerForm _viewRanna;
    private static TypeViewerForm _viewDetaljer;
    private static TypeViewerForm _viewRor;

    private int LastCol;
    private string LastSort;

    private System.Windows.Forms.GroupBox LadderGroupBox;
    private System.Windows.Forms.PictureBox pictureBox3D;
    private System.Windows.Forms.PictureBox pictureBox2D;
    private System.Windows.Forms.GroupBox ladderModeGroup;
    private System.Windows.Forms.RadioButton radioButton3D;
    private System.Windows.Forms.RadioButton radioButton2D;
    public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddManual;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddFromDrawing;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
    private System.Windows.Forms.ToolStripMenuItem executeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemModify;
    private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
    private System.Windows.Forms.GroupBox groupBoxPipe;
    private NoDoubleClickAutoCheckListview listSizesC3D;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private NoDoubleClickAutoCheckListview listSizes;
    private System.Windows.Forms.ColumnHeader SerialNo;
    private System.Windows.Forms.ColumnHeader Sizes;
    private System.Windows.Forms.ColumnHeader Justification;
    private System.Windows.Forms.ColumnHeader UserText;
    private System.Windows.Forms.PictureBox pictureBoxPipe;
    private System.Windows.Forms.GroupBox group3DComp;
    public System.Windows.Forms.ComboBox listComponents;
    private System.Windows.Forms.PictureBox picture3DBox;
    private System.Windows.Forms.PictureBox picture3DCyl;
    private NoDoubleClickAutoCheckListview listSizesC3DR;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.Panel detaljer3Dpanel;
    private System.Windows.Forms.GroupBox detaljer2Dr3D;
    private System.Windows.Forms.RadioButton radioButton3Ddetaljer;
    private System.Windows.Forms.RadioButton radioButton2Ddetaljer;
    public System.Windows.Forms.Integration.ElementHost elementHost1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem väljAllaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem väljBortAllaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem väljInverteratToolStripMenuItem;

    /// <summary>
    /// Starts as an empty array rather than null, so code can loop over it before any labels are
    /// assigned.
    /// </summary>
    public Label[] labls = new Label[0];

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// This constructor only builds the designer controls. PaletteType stays null, no Leave or
    /// MouseUp handlers are attached, no static slot is set and every group box keeps its designer
    /// visibility.
    /// </summary>
    public TypeViewerForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
    }
    /// <summary>
    /// Later calls return the same form, even if it was created earlier by the caption constructor
    /// with the same caption.
    /// </summary>
    public static TypeViewerForm getInstanceStege()
    {
        if (_viewStege == null) _viewStege = new TypeViewerForm("Stege");
        return _viewStege;
    }
    public static TypeViewerForm getInstanceRanna()
    {
        if (_viewRanna == null) _viewRanna = new TypeViewerForm("Ränna");
        return _viewRanna;
    }
    public static TypeViewerForm getInstanceDetaljer()
    {
        if (_viewDetaljer == null) _viewDetaljer = new TypeViewerForm("EL detaljer");
        return _viewDetaljer;
    }
    public static TypeViewerForm getInstanceRor()
    {
        if (_viewRor== null) _viewRor = new TypeViewerForm("Rör");
        return _viewRor;
    }
    //---------------------------------------------------------------
    public string PaletteType { get; set; }
    /// <summary>
    /// The caption picks which GblVal lists are created and which group boxes are shown.
    /// PaletteType keeps the caption exactly as passed, without lower-casing it.
    /// </summary>
    public TypeViewerForm(string caption)
    {
        InitializeComponent();
        // These handlers close the context menu on Leave and on non-right clicks in any of the
        // three size lists.
        Leave += TypeViewerForm_Leave;
        this.listSizes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListSizes_MouseUp);
        this.listSizesC3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListSizes_MouseUp);
        this.listSizesC3DR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListSizes_MouseUp);
        PaletteType = caption;
        // All comparisons lower-case the caption, so "STEGE" matches "stege". A caption that
        // matches none of the four hides all five groups, and a null caption throws
        // NullReferenceException at the first ToLower call.
        if (caption.ToLower() != "stege" && caption.ToLower() != "ränna" && caption.ToLower() != "el detaljer" && caption.ToLower() != "rör")
        {
            LadderGroupBox.Visible = false;
            group3DComp.Visible = false;
            detaljer2Dr3D.Visible = false;
            detaljer3Dpanel.Visible = false;
            groupBoxPipe.Visible = false;
        } else if (caption.ToLower() == "ränna")
        {
            // If this form is built directly before getInstanceRanna is called, it becomes the
            // shared instance. A second direct construction does not replace the first.
            if (_viewRanna == null) _viewRanna = this;
            // The lists are created only when null, so items added through an earlier form or call
            // are kept.
            if (GblVal.listsizesranna2d == null)
            {
                GblVal.listsizesranna2d = new List<ComponentItem>();
            }
            if (GblVal.listsizesranna3d == null)
            {
                GblVal.listsizesranna3d = new List<ComponentItem>();
            }
          
            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = true;
            // The 2D mode is selected at start for both Ränna and Stege.
            radioButton2D.Checked = true;
            radioButton2D.Text = "Ränna - 2D";
            radioButton3D.Text = "Ränna - 3D";

            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = true;
        } else if (caption.ToLower() == "stege")
        {
            if (_viewStege == null) _viewStege = this;
            if (GblVal.listsizes2d == null)
            {
                GblVal.listsizes2d = new List<ComponentItem>();
            }
            if (GblVal.listsizes3d == null)
            {
                GblVal.listsizes3d = new List<ComponentItem>();
            }

            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = true;
            radioButton2D.Checked = true;
            radioButton2D.Text = "Stege - 2D";
            radioButton3D.Text = "Stege - 3D";

            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = true;
        } else if (caption.ToLower() == "el detaljer")
        {
            // EL detaljer needs four lists: box and cyl, each in a plain and an f variant.
            if (_viewDetaljer == null) _viewDetaljer = this;
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            if (GblVal.listsizesbox3df == null)
            {
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }

            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            // The 2D/3D mode group is hidden here and for Rör, because their lists have no 2D/3D
            // split.
            ladderModeGroup.Visible = false;
        } else if (caption.ToLower() == "rör")
        {
            if (_viewRor == null) _viewRor = this;
            if (GblVal.listsizespipe3d == null)
            {
                GblVal.listsizespipe3d = new List<ComponentItem>();
            }
           
            // Only Rör shows the pipe group.
            groupBoxPipe.Visible = true;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = false;
        }

    }

    private void ListSizes_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The right button does nothing here. Any other button closes the context menu.
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
        } else
        {
            this.contextMenuStrip1.Close();
        }
    }

    /// <summary>
    /// Closes the context menu when focus leaves the control, so the menu is not left open over
    /// other controls.
    /// </summary>
    private void TypeViewerForm_Leave(object sender, EventArgs e)
    {
        this.contextMenuStrip1.Close();
    }
    public void SetObjectText(string text)
    {
    }
    //---------------------------------------------------------------
    public void AddItemsLvBox(List<string> lstsizes)
    {
        // Each input is expected as "AxBxC:position:description". An input with fewer than three
        // x-separated parts, or with no colon, throws IndexOutOfRangeException.
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            // This first check compares the raw input with the stored ItemStrings. An input that
            // is already in normalized form is skipped before any parsing.
            ComponentItem existing = (from v in GblVal.listsizesbox3d where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
            if (existing == null)
            {
                string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                // Only parts that contain a dot are trimmed, so "100" keeps its zeros. "100.50"
                // becomes "100.5", and "30.0" becomes "30." and then "30". Parts without a dot are
                // not trimmed of spaces either.
                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];
                // Last() takes the final colon segment as the description. With more than three
                // segments, the ones between [1] and the last are dropped, so "10x20x30:P1:a:b"
                // becomes "10x20x30:P1:b".
                string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();

                ComponentItem item = new ComponentItem()
                {
                    Dimension = dim1 + "x" + dim2 + "x" + dim3,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = itemString
                };
                ComponentItem duplicate;
                // This second check catches inputs that differ from a stored item only in trailing
                // zeros, such as "100.50x20x30:P1:d" against a stored "100.5x20x30:P1:d". Because
                // the list grows inside the loop, it also catches repeats within the same batch.
                duplicate = (from v in GblVal.listsizesbox3d where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                if (duplicate == null)
                {
                    // Numbers come from the list size at insert time. An empty list gives 1, and a
                    // list of three gives 4.
                    item.SequenceNumber = GblVal.listsizesbox3d.Count() + 1;
                    GblVal.listsizesbox3d.Add(item);
                }
            }
        }
        // Runs once, after every input has been processed, rather than once per item.
        LoadItemsBox();
    }

    /// <summary>
    /// Works like AddItemsLvBox, but against listsizesbox3df and refreshing through LoadItemsBoxf.
    /// </summary>
    public void AddItemsLvBoxf(List<string> lstsizes)
    {
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            ComponentItem existing = (from v in GblVal.listsizesbox3df where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
            if (existing == null)
            {
                // Needs three x-separated parts and at least one colon, as in the box version.
                string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];
                string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();

                ComponentItem item = new ComponentItem()
                {
                    Dimension = dim1 + "x" + dim2 + "x" + dim3,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = itemString
                };
                ComponentItem duplicate;
                duplicate = (from v in GblVal.listsizesbox3df where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                if (duplicate == null)
                {
                    item.SequenceNumber = GblVal.listsizesbox3df.Count() + 1;
                    GblVal.listsizesbox3df.Add(item);
                }
            }
        }
        LoadItemsBoxf();
    }
    /// <summary>
    /// Each input is expected as "AxB:position:description", with two dimensions. Any third x part
    /// is ignored. For example, "40.0x12.50:P2:d" is stored as "40x12.5:P2:d".
    /// </summary>
    public void AddItemsLvCyl(List<string> lstsizes)
    {
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            ComponentItem existing = (from v in GblVal.listsizescyl3d where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
            if (existing == null)
            {
                string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string itemString = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();

                ComponentItem item = new ComponentItem()
                {
                    Dimension = dim1 + "x" + dim2,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = itemString
                };
                ComponentItem duplicate;
                // The normalized compare also drops repeats within this batch, because added items
                // are visible to later iterations.
                duplicate = (from v in GblVal.listsizescyl3d where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                if (duplicate == null)
                {
                    item.SequenceNumber = GblVal.listsizescyl3d.Count() + 1;
                    GblVal.listsizescyl3d.Add(item);
                }
            }
        }
        LoadItemsCyl();
    }
    /// <summary>
    /// Works like AddItemsLvCyl, but against listsizescyl3df and refreshing through LoadItemsCylf.
    /// </summary>
    public void AddItemsLvCylf(List<string> lstsizes)
    {
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            ComponentItem existing = (from v in GblVal.listsizescyl3df where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
            if (existing == null)
            {
                string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                string itemString = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();

                ComponentItem item = new ComponentItem()
                {
                    Dimension = dim1 + "x" + dim2,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = itemString
                };
                ComponentItem duplicate;
                duplicate = (from v in GblVal.listsizescyl3df where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                if (duplicate == null)
                {
                    item.SequenceNumber = GblVal.listsizescyl3df.Count() + 1;
                    GblVal.listsizescyl3df.Add(item);
                }
            }
        }
        LoadItemsCylf();
    }

    /// <summary>
    /// Each input is expected as "dimension:description", and no Position is set. With no colon,
    /// First() and Last() both return the whole string, so "25" is stored as "25:25".
    /// </summary>
    public void AddItemsLvPipe(List<string> lstsizes)
    {
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            ComponentItem existing = (from v in GblVal.listsizespipe3d where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
            if (existing == null)
            {
                string dimension = lstsizes[i].Split(':').First();
                // For example, "25.00" becomes "25.", then "25". An input of "25.00:d" is stored
                // as "25:d".
                string dim1 = dimension.Contains(".") ? dimension.Trim().TrimEnd('0').TrimEnd('.') : dimension;
                string itemString = dim1 + ":" + lstsizes[i].Split(':').Last();

                ComponentItem item = new ComponentItem()
                {
                    Dimension = dim1,
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = itemString
                };
                ComponentItem duplicate;
                // The normalized compare is case-insensitive, like the raw one.
                duplicate = (from v in GblVal.listsizespipe3d where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                if (duplicate == null)
                {
                    item.SequenceNumber = GblVal.listsizespipe3d.Count() + 1;
                    GblVal.listsizespipe3d.Add(item);
                }
            }
        }
        LoadItemsPipe();
    }
  

    /// <summary>
    /// The type picks between the Stege and Ränna list pairs. The third colon segment of each input
    /// picks 2D or 3D.
    /// </summary>
    public void AddItemsLv(List<string> lstsizes, string type)
    {
        int siz = lstsizes.Count();
        for (int i = 0; i < siz; i++)
        {
            // Every input needs at least three colon segments, or this throws
            // IndexOutOfRangeException.
            string mode = lstsizes[i].Split(':')[2];
            List<ComponentItem> list2d = null;
            List<ComponentItem> list3d = null;
            // A type other than stege or ränna leaves both lists null, and the LINQ query below
            // then throws ArgumentNullException.
            if (type.ToLower() == "stege")
            {
                list2d= GblVal.listsizes2d;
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
            // Only "2d", in any case, takes the 2D branch. Every other mode value is treated as
            // 3D.
            if (mode.ToLower() == "2d")
            {
                ComponentItem existing = (from v in list2d where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
                if (existing == null)
                {
                    // The 2D format is "WxH:alignment:2d:description". For example,
                    // "300.0x60:Center:2D:d" becomes "300x60:Center:2D:d".
                    string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];

                    // The description is read from index 3, not Last(), so segments after the
                    // fourth are dropped.
                    string designValue = lstsizes[i].Split(':')[3];

                    // The mode keeps its input case. "2D" and "2d" therefore give ItemStrings that
                    // differ only in case, and the lower-cased compare treats them as duplicates.
                    string itemString = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + designValue;
                    ComponentItem itm = new ComponentItem()
                    {
                        Dimension = dim1 + "x" + dim2,
                        Alignment = lstsizes[i].Split(':')[1],
                        DrawMode = lstsizes[i].Split(':')[2],
                        Beskrivning = lstsizes[i].Split(':')[3],
                        ItemString = itemString
                    };
                    ComponentItem duplicate;
                    duplicate = (from v in list2d where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                    if (duplicate == null)
                    {
                        itm.SequenceNumber = list2d.Count() + 1;
                        list2d.Add(itm);
                    }
                }
            }
            else
            {
                ComponentItem existing = (from v in list3d where v.ItemString.ToLower() == lstsizes[i].ToLower() select v).FirstOrDefault();
                if (existing == null)
                {
                    string[] dimensions = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = dimensions[0].Contains(".") ? dimensions[0].Trim().TrimEnd('0').TrimEnd('.') : dimensions[0];
                    string dim2 = dimensions[1].Contains(".") ? dimensions[1].Trim().TrimEnd('0').TrimEnd('.') : dimensions[1];
                    string dim3 = dimensions[2].Contains(".") ? dimensions[2].Trim().TrimEnd('0').TrimEnd('.') : dimensions[2];

                    // The 3D format is "WxHxD:alignment:mode:position:description". Fewer than
                    // five segments, or fewer than three x parts, throws IndexOutOfRangeException.
                    string designValue = lstsizes[i].Split(':')[4];

                    string itemString = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3] + ":" + designValue;
                    // The duplicate is looked up before the item is built. If one is found, the
                    // new item is discarded without a number.
                    ComponentItem duplicate = (from v in list3d where v.ItemString.ToLower() == itemString.ToLower() select v).FirstOrDefault();
                    ComponentItem itm = new ComponentItem()
                    {
                        Dimension = dim1 + "x" + dim2 + "x" + dim3,
                        Alignment = lstsizes[i].Split(':')[1],
                        DrawMode = lstsizes[i].Split(':')[2],
                        Position = lstsizes[i].Split(':')[3],
                        Beskrivning = lstsizes[i].Split(':')[4],
                        ItemString = itemString
                    };

                    if (duplicate == null)
                    {
                        // Numbers in each 2D or 3D list run separately, each starting at 1.
                        itm.SequenceNumber = list3d.Count() + 1;
                        list3d.Add(itm);
                    }
                }
            }
            if (mode.ToLower() == "2d")
            {
                if (type.ToLower() == "stege")
                {
                    GblVal.listsizes2d = list2d;
                } else if (type.ToLower() == "ränna")
                {
                    GblVal.listsizesranna2d = list2d;
                }
            }
            else
            {
                if (type.ToLower() == "stege")
                {
                    GblVal.listsizes3d = list3d;

                } else if (type.ToLower() == "ränna")
                {
                    GblVal.listsizesranna3d = list3d;
                }
            }
        }
        // Runs once per call, after all inputs, whichever lists were changed.
        LoadItems();
    }


}

}
