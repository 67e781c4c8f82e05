/*
 * Lets the user tick any of the export lists, one click per box; the ticked texts in the public
 * listToExport are the names GblVal.Export matches, ignoring case, so changing an item's text here
 * stops it from being exported.
 */
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// Chooses the size lists to export: listToExport holds the nine list names.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listToExport = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // listToExport
            //
            this.listToExport.CheckOnClick = true;
            this.listToExport.Items.AddRange(new object[] {
            "Stege 2D",
            "Stege 3D",
            "Ränna 2D",
            "Ränna 3D",
            "Rektangulär armatur",
            "Rund armatur",
            "Rektangulärt hål",
            "Cirkulärt hål",
            "Rör"});
            this.listToExport.Location = new System.Drawing.Point(12, 12);
            this.listToExport.Name = "listToExport";
            this.listToExport.Size = new System.Drawing.Size(248, 154);
            this.listToExport.TabIndex = 0;
            //
            // btnOK, btnCancel
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Avbryt";
            //
            // Form1
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 211);
            this.Controls.Add(this.listToExport);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export - detaljlista";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.CheckedListBox listToExport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
