/*
 * Builds a fixed dialog for width, scale, thickness, 2D and 3D positions and a description, with a
 * 2D/3D drawing-mode choice. The thickness box and the 3D position list start disabled to match
 * the default 2D choice, and checking 3D enables them. OK gives OK, "Spara som ny" gives Retry and
 * Avbryt gives Cancel.
 */
using System;
using System.Windows.Forms;

namespace CustomDialogs
{
    /// <summary>
    /// The ladder and tray size dialog. OK gives DialogResult.OK, button1 ("save as new") gives
    /// DialogResult.Retry. Thickness and the 3D position belong to 3D sizes only, so they follow
    /// the dialog's own 2D/3D choice.
    /// </summary>
    public partial class frmAddManual : Form
    {
        public frmAddManual()
        {
            InitializeComponent();
            // This has to follow InitializeComponent, which creates and fills the lists; it makes
            // them start at Center and Överkant instead of empty.
            cmbJustification.SelectedIndex = 0;
            cmbJustification3d.SelectedIndex = 0;
        }

        /// <summary>
        /// Only radioButton3D has this handler. Because both radio buttons sit in groupBox2,
        /// choosing 2D unchecks 3D, which fires this handler too and disables the fields again.
        /// </summary>
        private void radioButton3D_CheckedChanged(object sender, EventArgs e)
        {
            txtLadderThickness.Enabled = radioButton3D.Checked;
            cmbJustification3d.Enabled = radioButton3D.Checked;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblScale = new System.Windows.Forms.Label();
            this.lblThickness = new System.Windows.Forms.Label();
            this.lblJustification = new System.Windows.Forms.Label();
            this.lblJustification3D = new System.Windows.Forms.Label();
            this.lblUserText = new System.Windows.Forms.Label();
            this.txtLadderWidth = new System.Windows.Forms.TextBox();
            this.txtLadderScale = new System.Windows.Forms.TextBox();
            this.txtLadderThickness = new System.Windows.Forms.TextBox();
            this.cmbJustification = new System.Windows.Forms.ComboBox();
            this.cmbJustification3d = new System.Windows.Forms.ComboBox();
            this.txtLadderUserText = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton2D = new System.Windows.Forms.RadioButton();
            this.radioButton3D = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // labels
            //
            this.lblWidth.Location = new System.Drawing.Point(12, 15);
            this.lblWidth.Size = new System.Drawing.Size(125, 20);
            this.lblWidth.Text = "Bredd";
            this.lblScale.Location = new System.Drawing.Point(12, 41);
            this.lblScale.Size = new System.Drawing.Size(125, 20);
            this.lblScale.Text = "Skala";
            this.lblThickness.Location = new System.Drawing.Point(12, 67);
            this.lblThickness.Size = new System.Drawing.Size(125, 20);
            this.lblThickness.Text = "Tjocklek";
            this.lblJustification.Location = new System.Drawing.Point(12, 93);
            this.lblJustification.Size = new System.Drawing.Size(125, 20);
            this.lblJustification.Text = "Position";
            this.lblJustification3D.Location = new System.Drawing.Point(12, 119);
            this.lblJustification3D.Size = new System.Drawing.Size(125, 20);
            this.lblJustification3D.Text = "Position 3D";
            this.lblUserText.Location = new System.Drawing.Point(12, 145);
            this.lblUserText.Size = new System.Drawing.Size(125, 20);
            this.lblUserText.Text = "Beskrivning";
            //
            // txtLadderWidth, txtLadderScale, txtLadderThickness
            //
            this.txtLadderWidth.Location = new System.Drawing.Point(140, 12);
            this.txtLadderWidth.Name = "txtLadderWidth";
            this.txtLadderWidth.Size = new System.Drawing.Size(120, 20);
            this.txtLadderWidth.TabIndex = 0;
            this.txtLadderScale.Location = new System.Drawing.Point(140, 38);
            this.txtLadderScale.Name = "txtLadderScale";
            this.txtLadderScale.Size = new System.Drawing.Size(120, 20);
            this.txtLadderScale.TabIndex = 1;
            this.txtLadderThickness.Location = new System.Drawing.Point(140, 64);
            this.txtLadderThickness.Name = "txtLadderThickness";
            this.txtLadderThickness.Size = new System.Drawing.Size(120, 20);
            this.txtLadderThickness.TabIndex = 2;
            this.txtLadderThickness.Enabled = false;
            //
            // cmbJustification
            //
            this.cmbJustification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJustification.Items.AddRange(new object[] {
            "Center",
            "Vänster",
            "Höger"});
            this.cmbJustification.Location = new System.Drawing.Point(140, 90);
            this.cmbJustification.Name = "cmbJustification";
            this.cmbJustification.Size = new System.Drawing.Size(120, 21);
            this.cmbJustification.TabIndex = 3;
            //
            // cmbJustification3d
            //
            this.cmbJustification3d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJustification3d.Items.AddRange(new object[] {
            "Överkant",
            "Centrum",
            "Underkant"});
            this.cmbJustification3d.Location = new System.Drawing.Point(140, 116);
            this.cmbJustification3d.Name = "cmbJustification3d";
            this.cmbJustification3d.Size = new System.Drawing.Size(120, 21);
            this.cmbJustification3d.TabIndex = 4;
            this.cmbJustification3d.Enabled = false;
            //
            // txtLadderUserText
            //
            this.txtLadderUserText.Location = new System.Drawing.Point(140, 142);
            this.txtLadderUserText.Name = "txtLadderUserText";
            this.txtLadderUserText.Size = new System.Drawing.Size(120, 20);
            this.txtLadderUserText.TabIndex = 5;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.radioButton2D);
            this.groupBox2.Controls.Add(this.radioButton3D);
            this.groupBox2.Location = new System.Drawing.Point(12, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(248, 45);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ritläge";
            this.radioButton2D.Checked = true;
            this.radioButton2D.Location = new System.Drawing.Point(15, 17);
            this.radioButton2D.Name = "radioButton2D";
            this.radioButton2D.Size = new System.Drawing.Size(60, 20);
            this.radioButton2D.TabStop = true;
            this.radioButton2D.Text = "2D";
            this.radioButton3D.Location = new System.Drawing.Point(90, 17);
            this.radioButton3D.Name = "radioButton3D";
            this.radioButton3D.Size = new System.Drawing.Size(60, 20);
            this.radioButton3D.Text = "3D";
            this.radioButton3D.CheckedChanged += new System.EventHandler(this.radioButton3D_CheckedChanged);
            //
            // btnOK, button1, btnCancel
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.button1.Location = new System.Drawing.Point(93, 226);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Spara som ny";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Avbryt";
            //
            // frmAddManual
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 261);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.lblThickness);
            this.Controls.Add(this.lblJustification);
            this.Controls.Add(this.lblJustification3D);
            this.Controls.Add(this.lblUserText);
            this.Controls.Add(this.txtLadderWidth);
            this.Controls.Add(this.txtLadderScale);
            this.Controls.Add(this.txtLadderThickness);
            this.Controls.Add(this.cmbJustification);
            this.Controls.Add(this.cmbJustification3d);
            this.Controls.Add(this.txtLadderUserText);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ange Parametrar";
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblWidth;
        public System.Windows.Forms.Label lblScale;
        public System.Windows.Forms.Label lblThickness;
        public System.Windows.Forms.Label lblJustification;
        public System.Windows.Forms.Label lblJustification3D;
        private System.Windows.Forms.Label lblUserText;
        public System.Windows.Forms.TextBox txtLadderWidth;
        public System.Windows.Forms.TextBox txtLadderScale;
        public System.Windows.Forms.TextBox txtLadderThickness;
        public System.Windows.Forms.ComboBox cmbJustification;
        public System.Windows.Forms.ComboBox cmbJustification3d;
        public System.Windows.Forms.TextBox txtLadderUserText;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton2D;
        public System.Windows.Forms.RadioButton radioButton3D;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancel;
    }
}
