/*
 * Pipe size dialog whose typed values are read by the calling code after it closes; Enter acts as
 * OK and Escape as Cancel.
 */
using System.Windows.Forms;

namespace CustomDialogs
{
    /// <summary>
    /// The pipe size dialog. OK gives DialogResult.OK, button1 ("save as new") gives
    /// DialogResult.Retry.
    /// </summary>
    public partial class frmAddPipe : Form
    {
        public frmAddPipe()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRadius = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtCylRadius = new System.Windows.Forms.TextBox();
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
            this.lblRadius.Text = "Rör Dimension";
            this.lblDescription.Location = new System.Drawing.Point(12, 41);
            this.lblDescription.Size = new System.Drawing.Size(125, 20);
            this.lblDescription.Text = "Rör Beskrivning";
            //
            // txtCylRadius, txtCylDescription
            //
            this.txtCylRadius.Location = new System.Drawing.Point(140, 12);
            this.txtCylRadius.Name = "txtCylRadius";
            this.txtCylRadius.Size = new System.Drawing.Size(120, 20);
            this.txtCylRadius.TabIndex = 0;
            this.txtCylDescription.Location = new System.Drawing.Point(140, 38);
            this.txtCylDescription.Name = "txtCylDescription";
            this.txtCylDescription.Size = new System.Drawing.Size(120, 20);
            this.txtCylDescription.TabIndex = 1;
            //
            // btnOK, button1, btnCancel
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.button1.Location = new System.Drawing.Point(93, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Spara som ny";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Avbryt";
            //
            // frmAddPipe
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 107);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtCylRadius);
            this.Controls.Add(this.txtCylDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPipe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ange Rör Parametrar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Public, as are txtCylDescription and button1, so code outside the form can read or
        /// prefill them; nothing here checks that the text is a number.
        /// </summary>
        public System.Windows.Forms.TextBox txtCylRadius;
        public System.Windows.Forms.TextBox txtCylDescription;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancel;
    }
}
