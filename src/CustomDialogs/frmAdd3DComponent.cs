/*
 * Builds a fixed dialog with fields for length, width, height, a 3D position list and a
 * description. Three buttons close it: OK gives OK, "Spara som ny" gives Retry and Avbryt gives
 * Cancel, and Enter and Escape map to OK and Cancel. The input fields and button1 are public, so
 * code outside the form fills and reads them around ShowDialog.
 */
using System.Windows.Forms;

namespace CustomDialogs
{
    /// <summary>
    /// The box size dialog (length x width x height, position, description). OK gives
    /// DialogResult.OK, button1 ("save as new") gives DialogResult.Retry.
    /// </summary>
    public partial class frmAdd3DComponent : Form
    {
        public frmAdd3DComponent()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLength = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblJustification3D = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtBoxLength = new System.Windows.Forms.TextBox();
            this.txtBoxWidth = new System.Windows.Forms.TextBox();
            this.txtBoxHeight = new System.Windows.Forms.TextBox();
            this.cmbJustification3d = new System.Windows.Forms.ComboBox();
            this.txtBoxDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labels
            //
            this.lblLength.Location = new System.Drawing.Point(12, 15);
            this.lblLength.Size = new System.Drawing.Size(125, 20);
            this.lblLength.Text = "Längd (A)";
            this.lblWidth.Location = new System.Drawing.Point(12, 41);
            this.lblWidth.Size = new System.Drawing.Size(125, 20);
            this.lblWidth.Text = "Bredd (B)";
            this.lblHeight.Location = new System.Drawing.Point(12, 67);
            this.lblHeight.Size = new System.Drawing.Size(125, 20);
            this.lblHeight.Text = "Höjd (C)";
            this.lblJustification3D.Location = new System.Drawing.Point(12, 93);
            this.lblJustification3D.Size = new System.Drawing.Size(125, 20);
            this.lblJustification3D.Text = "Position";
            this.lblDescription.Location = new System.Drawing.Point(12, 119);
            this.lblDescription.Size = new System.Drawing.Size(125, 20);
            this.lblDescription.Text = "Beskrivning";
            //
            // txtBoxLength, txtBoxWidth, txtBoxHeight
            //
            this.txtBoxLength.Location = new System.Drawing.Point(140, 12);
            this.txtBoxLength.Name = "txtBoxLength";
            this.txtBoxLength.Size = new System.Drawing.Size(120, 20);
            this.txtBoxLength.TabIndex = 0;
            this.txtBoxWidth.Location = new System.Drawing.Point(140, 38);
            this.txtBoxWidth.Name = "txtBoxWidth";
            this.txtBoxWidth.Size = new System.Drawing.Size(120, 20);
            this.txtBoxWidth.TabIndex = 1;
            this.txtBoxHeight.Location = new System.Drawing.Point(140, 64);
            this.txtBoxHeight.Name = "txtBoxHeight";
            this.txtBoxHeight.Size = new System.Drawing.Size(120, 20);
            this.txtBoxHeight.TabIndex = 2;
            //
            // cmbJustification3d
            //
            this.cmbJustification3d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJustification3d.Items.AddRange(new object[] {
            "Överkant",
            "Centrum",
            "Underkant"});
            this.cmbJustification3d.Location = new System.Drawing.Point(140, 90);
            this.cmbJustification3d.Name = "cmbJustification3d";
            this.cmbJustification3d.Size = new System.Drawing.Size(120, 21);
            this.cmbJustification3d.TabIndex = 3;
            //
            // txtBoxDescription
            //
            this.txtBoxDescription.Location = new System.Drawing.Point(140, 116);
            this.txtBoxDescription.Name = "txtBoxDescription";
            this.txtBoxDescription.Size = new System.Drawing.Size(120, 20);
            this.txtBoxDescription.TabIndex = 4;
            //
            // btnOK, button1, btnCancel
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.button1.Location = new System.Drawing.Point(93, 150);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Spara som ny";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Avbryt";
            //
            // frmAdd3DComponent
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 185);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblJustification3D);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtBoxLength);
            this.Controls.Add(this.txtBoxWidth);
            this.Controls.Add(this.txtBoxHeight);
            this.Controls.Add(this.cmbJustification3d);
            this.Controls.Add(this.txtBoxDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdd3DComponent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ange Rektangulär Detalj";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblJustification3D;
        private System.Windows.Forms.Label lblDescription;
        public System.Windows.Forms.TextBox txtBoxLength;
        public System.Windows.Forms.TextBox txtBoxWidth;
        public System.Windows.Forms.TextBox txtBoxHeight;
        /// <summary>
        /// Nothing is selected here, so the list starts at SelectedIndex -1 unless the caller picks
        /// an entry.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbJustification3d;
        public System.Windows.Forms.TextBox txtBoxDescription;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancel;
    }
}
