/*
 * Builds a fixed dialog with fields for diameter, height, a 3D position list and a description. OK
 * gives OK, "Spara som ny" gives Retry and Avbryt gives Cancel, with Enter and Escape mapped to OK
 * and Cancel. The inputs are public so code outside the form can set and read them.
 */
using System.Windows.Forms;

namespace CustomDialogs
{
    /// <summary>
    /// The cylinder size dialog (diameter x height, position, description). OK gives
    /// DialogResult.OK, button1 ("save as new") gives DialogResult.Retry.
    /// </summary>
    public partial class frmAddCylComponent : Form
    {
        public frmAddCylComponent()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRadius = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblJustification3D = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtCylRadius = new System.Windows.Forms.TextBox();
            this.txtCylHeight = new System.Windows.Forms.TextBox();
            this.cmbJustification3d = new System.Windows.Forms.ComboBox();
            this.txtCylDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labels
            //
            this.lblRadius.Location = new System.Drawing.Point(12, 15);
            this.lblRadius.Size = new System.Drawing.Size(125, 20);
            this.lblRadius.Text = "Diameter (D)";
            this.lblHeight.Location = new System.Drawing.Point(12, 41);
            this.lblHeight.Size = new System.Drawing.Size(125, 20);
            this.lblHeight.Text = "Höjd (H)";
            this.lblJustification3D.Location = new System.Drawing.Point(12, 67);
            this.lblJustification3D.Size = new System.Drawing.Size(125, 20);
            this.lblJustification3D.Text = "Position";
            this.lblDescription.Location = new System.Drawing.Point(12, 93);
            this.lblDescription.Size = new System.Drawing.Size(125, 20);
            this.lblDescription.Text = "Beskrivning";
            //
            // txtCylRadius, txtCylHeight
            //
            this.txtCylRadius.Location = new System.Drawing.Point(140, 12);
            this.txtCylRadius.Name = "txtCylRadius";
            this.txtCylRadius.Size = new System.Drawing.Size(120, 20);
            this.txtCylRadius.TabIndex = 0;
            this.txtCylHeight.Location = new System.Drawing.Point(140, 38);
            this.txtCylHeight.Name = "txtCylHeight";
            this.txtCylHeight.Size = new System.Drawing.Size(120, 20);
            this.txtCylHeight.TabIndex = 1;
            //
            // cmbJustification3d
            //
            this.cmbJustification3d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJustification3d.Items.AddRange(new object[] {
            "Överkant",
            "Centrum",
            "Underkant"});
            this.cmbJustification3d.Location = new System.Drawing.Point(140, 64);
            this.cmbJustification3d.Name = "cmbJustification3d";
            this.cmbJustification3d.Size = new System.Drawing.Size(120, 21);
            this.cmbJustification3d.TabIndex = 2;
            //
            // txtCylDescription
            //
            this.txtCylDescription.Location = new System.Drawing.Point(140, 90);
            this.txtCylDescription.Name = "txtCylDescription";
            this.txtCylDescription.Size = new System.Drawing.Size(120, 20);
            this.txtCylDescription.TabIndex = 3;
            //
            // btnOK, button1, btnCancel
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.button1.Location = new System.Drawing.Point(93, 124);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Spara som ny";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Avbryt";
            //
            // frmAddCylComponent
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 159);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblJustification3D);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtCylRadius);
            this.Controls.Add(this.txtCylHeight);
            this.Controls.Add(this.cmbJustification3d);
            this.Controls.Add(this.txtCylDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCylComponent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ange Rund Detalj";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblJustification3D;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Despite its name, this box holds the value labelled Diameter (D).
        /// </summary>
        public System.Windows.Forms.TextBox txtCylRadius;
        public System.Windows.Forms.TextBox txtCylHeight;
        /// <summary>
        /// No entry is selected here, so SelectedIndex stays -1 until the caller chooses one.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbJustification3d;
        public System.Windows.Forms.TextBox txtCylDescription;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancel;
    }
}
