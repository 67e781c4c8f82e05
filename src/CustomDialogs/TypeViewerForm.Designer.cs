using System;

using System.Windows.Forms;

namespace CustomDialogs
{
    partial class TypeViewerForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LadderGroupBox = new System.Windows.Forms.GroupBox();
            this.detaljer3Dpanel = new System.Windows.Forms.Panel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.detaljer2Dr3D = new System.Windows.Forms.GroupBox();
            this.radioButton3Ddetaljer = new System.Windows.Forms.RadioButton();
            this.radioButton2Ddetaljer = new System.Windows.Forms.RadioButton();
            this.group3DComp = new System.Windows.Forms.GroupBox();
            this.listComponents = new System.Windows.Forms.ComboBox();
            this.picture3DCyl = new System.Windows.Forms.PictureBox();
            this.picture3DBox = new System.Windows.Forms.PictureBox();
            this.ladderModeGroup = new System.Windows.Forms.GroupBox();
            this.radioButton3D = new System.Windows.Forms.RadioButton();
            this.radioButton2D = new System.Windows.Forms.RadioButton();
            this.pictureBox2D = new System.Windows.Forms.PictureBox();
            this.pictureBox3D = new System.Windows.Forms.PictureBox();
            
            this.listSizesC3D = new NoDoubleClickAutoCheckListview();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.executeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddFromDrawing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.väljAllaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.väljBortAllaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.väljInverteratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listSizes = new NoDoubleClickAutoCheckListview();
            this.SerialNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Sizes = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Justification = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.UserText = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));

            this.listSizesC3DR = new NoDoubleClickAutoCheckListview();

            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));

            this.groupBoxPipe = new System.Windows.Forms.GroupBox();
            this.pictureBoxPipe = new System.Windows.Forms.PictureBox();
            this.LadderGroupBox.SuspendLayout();
            this.detaljer3Dpanel.SuspendLayout();
            this.detaljer2Dr3D.SuspendLayout();
            this.group3DComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DCyl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DBox)).BeginInit();
            this.ladderModeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3D)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxPipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPipe)).BeginInit();
            this.SuspendLayout();

                        
            // LadderGroupBox
            // 
            this.LadderGroupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.LadderGroupBox.Controls.Add(this.detaljer3Dpanel);
            this.LadderGroupBox.Controls.Add(this.detaljer2Dr3D);
            this.LadderGroupBox.Controls.Add(this.group3DComp);
            this.LadderGroupBox.Controls.Add(this.ladderModeGroup);
            this.LadderGroupBox.Controls.Add(this.listSizesC3D);
            this.LadderGroupBox.Controls.Add(this.listSizes);
            this.LadderGroupBox.Controls.Add(this.listSizesC3DR);
            this.LadderGroupBox.Controls.Add(this.groupBoxPipe);
            this.LadderGroupBox.Location = new System.Drawing.Point(9, 6);
            this.LadderGroupBox.Name = "LadderGroupBox";
            this.LadderGroupBox.Size = new System.Drawing.Size(302, 396);
            this.LadderGroupBox.TabIndex = 0;
            this.LadderGroupBox.TabStop = false;


            // PANEL 
            this.detaljer3Dpanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.detaljer3Dpanel.Controls.Add(this.elementHost1);
            this.detaljer3Dpanel.Location = new System.Drawing.Point(5, 45);
            this.detaljer3Dpanel.Name = "panel1";
            this.detaljer3Dpanel.Size = new System.Drawing.Size(290, 344);
            this.detaljer3Dpanel.TabIndex = 16;


            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(290, 344);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            
            usercontroldetaljer = new DalroBex.UserControlDetaljer();
            this.elementHost1.Child = usercontroldetaljer;

            // Detalj 2D 3D panel 
            this.detaljer2Dr3D.Controls.Add(this.radioButton3Ddetaljer);
            this.detaljer2Dr3D.Controls.Add(this.radioButton2Ddetaljer);
            this.detaljer2Dr3D.Location = new System.Drawing.Point(81, 7);
            this.detaljer2Dr3D.Name = "detaljer2Dr3D";
            this.detaljer2Dr3D.Size = new System.Drawing.Size(140, 32);
            this.detaljer2Dr3D.TabIndex = 15;
            this.detaljer2Dr3D.TabStop = false;
            this.detaljer2Dr3D.Visible = false; 
            // 
            // radioButton3Ddetaljer
            // 
            this.radioButton3Ddetaljer.AutoSize = true;
            this.radioButton3Ddetaljer.Checked = true;
            this.radioButton3Ddetaljer.Location = new System.Drawing.Point(71, 10);
            this.radioButton3Ddetaljer.Name = "radioButton3Ddetaljer";
            this.radioButton3Ddetaljer.Size = new System.Drawing.Size(39, 17);
            this.radioButton3Ddetaljer.TabIndex = 1;
            this.radioButton3Ddetaljer.TabStop = true;
            this.radioButton3Ddetaljer.Text = "3D";
            this.radioButton3Ddetaljer.UseVisualStyleBackColor = true;
            this.radioButton3Ddetaljer.CheckedChanged += new System.EventHandler(this.radioButton3Ddetaljer_CheckedChanged);
            //
            // radioButton2Ddetaljer
            //
            this.radioButton2Ddetaljer.AutoSize = true;
            this.radioButton2Ddetaljer.Location = new System.Drawing.Point(30, 10);
            this.radioButton2Ddetaljer.Name = "radioButton2Ddetaljer";
            this.radioButton2Ddetaljer.Size = new System.Drawing.Size(39, 17);
            this.radioButton2Ddetaljer.TabIndex = 0;
            this.radioButton2Ddetaljer.Text = "2D";
            this.radioButton2Ddetaljer.UseVisualStyleBackColor = true;
            this.radioButton2Ddetaljer.CheckedChanged += new System.EventHandler(this.radioButton2Ddetaljer_CheckedChanged);
            this.group3DComp.Anchor = AnchorStyles.Top;
            this.group3DComp.Controls.Add(this.listComponents);
            this.group3DComp.Controls.Add(this.picture3DCyl);
            this.group3DComp.Controls.Add(this.picture3DBox);
            this.group3DComp.Location = new System.Drawing.Point(43, 44);
            this.group3DComp.Name = "group3DComp";
            this.group3DComp.Size = new System.Drawing.Size(217, 117);
            this.group3DComp.TabIndex = 12;
            this.group3DComp.TabStop = false;
            // 
            // listComponents
            //             
            this.listComponents.DropDownStyle = ComboBoxStyle.DropDownList;
            listComponents.FormattingEnabled = true;
            this.listComponents.Items.AddRange(new object[] {
            "Rektangulärt hål",
            "Cirkulärt hål",
            "Rektangulär armatur",
            "Rund armatur"});
            this.listComponents.Location = new System.Drawing.Point(36, 16);
            this.listComponents.Name = "listComponents";
            this.listComponents.Size = new System.Drawing.Size(142, 21);
            this.listComponents.TabIndex = 1;
            this.listComponents.SelectedIndexChanged += new System.EventHandler(this.listComponents_SelectedIndexChanged_1);
            // 
            // picture3DCyl
            // 
            this.picture3DCyl.Image = global::DalroBex.Properties.Resources.cylinder3d;
            this.picture3DCyl.Location = new System.Drawing.Point(35, 45);
            this.picture3DCyl.Name = "picture3DCyl";
            this.picture3DCyl.Size = new System.Drawing.Size(143, 64);
            this.picture3DCyl.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picture3DCyl.TabIndex = 2;
            this.picture3DCyl.TabStop = false;
            // 
            // picture3DBox
            // 
            this.picture3DBox.Image = global::DalroBex.Properties.Resources.box3d1;
            this.picture3DBox.Location = new System.Drawing.Point(35, 45);
            this.picture3DBox.Name = "picture3DBox";
            this.picture3DBox.Size = new System.Drawing.Size(143, 64);
            this.picture3DBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picture3DBox.TabIndex = 0;
            this.picture3DBox.TabStop = false;
            // 
            // ladderModeGroup
            // 
            this.ladderModeGroup.Anchor = AnchorStyles.Top;
            this.ladderModeGroup.Controls.Add(this.radioButton3D);
            this.ladderModeGroup.Controls.Add(this.radioButton2D);
            this.ladderModeGroup.Controls.Add(this.pictureBox2D);
            this.ladderModeGroup.Controls.Add(this.pictureBox3D);
            this.ladderModeGroup.Location = new System.Drawing.Point(8, 19);
            this.ladderModeGroup.Name = "ladderModeGroup";
            this.ladderModeGroup.Size = new System.Drawing.Size(278, 140);
            this.ladderModeGroup.TabIndex = 5;
            this.ladderModeGroup.TabStop = false;
            // 
            // radioButton3D
            // 
            this.radioButton3D.AutoSize = true;
            this.radioButton3D.Location = new System.Drawing.Point(142, 12);
            this.radioButton3D.Name = "radioButton3D";
            this.radioButton3D.Size = new System.Drawing.Size(81, 17);
            this.radioButton3D.TabIndex = 1;
            this.radioButton3D.Text = "Ladder - 3D";
            this.radioButton3D.UseVisualStyleBackColor = true;
            this.radioButton3D.CheckedChanged += new System.EventHandler(this.radioButton3D_CheckedChanged);
            // 
            // radioButton2D
            // 
            this.radioButton2D.AutoSize = true;
            this.radioButton2D.Checked = true;
            this.radioButton2D.Location = new System.Drawing.Point(55, 12);
            this.radioButton2D.Name = "radioButton2D";
            this.radioButton2D.Size = new System.Drawing.Size(81, 17);
            this.radioButton2D.TabIndex = 0;
            this.radioButton2D.TabStop = true;
            this.radioButton2D.Text = "Ladder - 2D";
            this.radioButton2D.UseVisualStyleBackColor = true;
            this.radioButton2D.CheckedChanged += new System.EventHandler(this.radioButton2D_CheckedChanged);
            // 
            // pictureBox2D
            // 
            this.pictureBox2D.Image = global::DalroBex.Properties.Resources.ladder2d_white;
            this.pictureBox2D.Location = new System.Drawing.Point(68, 36);
            this.pictureBox2D.Name = "pictureBox2D";
            this.pictureBox2D.Size = new System.Drawing.Size(143, 100);
            this.pictureBox2D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2D.TabIndex = 6;
            this.pictureBox2D.TabStop = false;
            this.pictureBox2D.Click += new System.EventHandler(this.pictureBox2D_Click);
            // 
            // pictureBox3D
            // 
            this.pictureBox3D.Image = global::DalroBex.Properties.Resources.ladder3d_white;
            this.pictureBox3D.Location = new System.Drawing.Point(68, 36);
            this.pictureBox3D.Name = "pictureBox3D";
            this.pictureBox3D.Size = new System.Drawing.Size(143, 100);
            this.pictureBox3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3D.TabIndex = 8;
            this.pictureBox3D.TabStop = false;
            // 
            // listSizesC3D
            // 
            this.listSizesC3D.AllowDrop = true;
            this.listSizesC3D.AllowReorder = true;
            this.listSizesC3D.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.listSizesC3D.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listSizesC3D.ContextMenuStrip = this.contextMenuStrip1;
            this.listSizesC3D.FullRowSelect = true;
            this.listSizesC3D.GridLines = true;
            this.listSizesC3D.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
            this.listSizesC3D.Location = new System.Drawing.Point(8, 169);
            this.listSizesC3D.MultiSelect = false;
            this.listSizesC3D.CheckBoxes = true;
            this.listSizesC3D.Name = "listSizesC3D";
            this.listSizesC3D.Size = new System.Drawing.Size(288, 221);
            this.listSizesC3D.TabIndex = 10;
            this.listSizesC3D.UseCompatibleStateImageBehavior = false;
            this.listSizesC3D.View = System.Windows.Forms.View.Details;
            this.listSizesC3D.DoubleClick += new System.EventHandler(this.listSizesC3D_DoubleClick);
            this.listSizesC3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizesC3D_MouseUp);
            this.listSizesC3D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listSizes_MouseDown);
            this.listSizesC3D.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizesC3D_DragDrop);
            this.listSizesC3D.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizesC3D_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SNo";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2            
            // 
            this.columnHeader2.Text = "Dimension";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Position";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Beskrivning";
            this.columnHeader4.Width = 70;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.executeToolStripMenuItem,
                
                this.toolStripMenuItemAddManual,
            this.toolStripMenuItemAddFromDrawing,
            this.toolStripMenuItemModify,
            this.toolStripMenuItemDelete,
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
toolStripSeparator1,
toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 158);
            //
            // executeToolStripMenuItem
            //
            this.executeToolStripMenuItem.Name = "executeToolStripMenuItem";
            this.executeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.executeToolStripMenuItem.Text = "Sätt in detalj";
            this.executeToolStripMenuItem.Click += new System.EventHandler(this.executeToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAddManual
            // 
            this.toolStripMenuItemAddManual.Name = "toolStripMenuItemAddManual";
            this.toolStripMenuItemAddManual.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAddManual.Text = "Lägg till - Manuellt";
            this.toolStripMenuItemAddManual.Click += new System.EventHandler(this.toolStripMenuItemAddManual_Click);
            // 
            // toolStripMenuItemAddFromDrawing
            // 
            this.toolStripMenuItemAddFromDrawing.Name = "toolStripMenuItemAddFromDrawing";
            this.toolStripMenuItemAddFromDrawing.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAddFromDrawing.Text = "Lägg till från modell";
            this.toolStripMenuItemAddFromDrawing.Click += new System.EventHandler(this.toolStripMenuItemAddFromDrawing_Click);
            // 
            // toolStripMenuItemModify
            // 
            this.toolStripMenuItemModify.Name = "toolStripMenuItemModify";
            this.toolStripMenuItemModify.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemModify.Text = "Modifiera";
            this.toolStripMenuItemModify.Click += new System.EventHandler(this.toolStripMenuItemModify_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Enabled = false;
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDelete.Text = "Radera";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            //
            // exportToolStripMenuItem
            //
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportToolStripMenuItem.Text = "Export - detaljlista";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            //
            // importToolStripMenuItem
            //
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importToolStripMenuItem.Text = "Import - detaljlista";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.väljAllaToolStripMenuItem,
            this.väljBortAllaToolStripMenuItem,
            this.väljInverteratToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Välj";
            // 
            // listSizes
            // 
            this.listSizes.AllowDrop = true;
            this.listSizes.AllowReorder = true;
            this.listSizes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.listSizes.Columns.AddRange(new ColumnHeader[] {
            this.SerialNo,
            this.Sizes,
            this.Justification,
            this.UserText});
            this.listSizes.ContextMenuStrip = this.contextMenuStrip1;

            this.listSizes.FullRowSelect = true;
            this.listSizes.GridLines = true;
            this.listSizes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
            this.listSizes.Location = new System.Drawing.Point(8, 169);
            this.listSizes.MultiSelect = false;
            this.listSizes.CheckBoxes = true;
            this.listSizes.Name = "listSizes";
            this.listSizes.Size = new System.Drawing.Size(288, 221);
            this.listSizes.TabIndex = 11;
            this.listSizes.UseCompatibleStateImageBehavior = false;
            this.listSizes.View = System.Windows.Forms.View.Details;
            this.listSizes.SelectedIndexChanged += new System.EventHandler(this.listSizes_SelectedIndexChanged);
            this.listSizes.DoubleClick += new System.EventHandler(this.listSizes_DoubleClick);
            this.listSizes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizes_MouseUp);
            this.listSizes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listSizes_MouseDown);
            this.listSizes.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizes_DragDrop);
            this.listSizes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizes_ColumnClick);

            this.SerialNo.Text = "SNo";
            this.SerialNo.Width = 40;
            // 
            // Sizes            
            // 
            this.Sizes.Text = "Dimension";
            this.Sizes.Width = 70;
            // 
            // Justification
            // 
            this.Justification.Text = "Position";
            this.Justification.Width = 85;
            // 
            // UserText
            // 
            this.UserText.Text = "Beskrivning";
            this.UserText.Width = 70;         
            // listSizesC3DR
            // 
            this.listSizesC3DR.AllowDrop = true;
            this.listSizesC3DR.AllowReorder = true;

            this.listSizesC3DR.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.listSizesC3DR.Columns.AddRange(new ColumnHeader[] {this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8});
            this.listSizesC3DR.ContextMenuStrip = this.contextMenuStrip1;
            this.listSizesC3DR.FullRowSelect = true;
            this.listSizesC3DR.GridLines = true;
            this.listSizesC3DR.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
            this.listSizesC3DR.Location = new System.Drawing.Point(8, 169);
            this.listSizesC3DR.MultiSelect = false;
            this.listSizesC3DR.CheckBoxes = true;
            this.listSizesC3DR.Name = "listSizesC3DR";
            this.listSizesC3DR.Size = new System.Drawing.Size(288, 221);
            this.listSizesC3DR.TabIndex = 13;
            this.listSizesC3DR.UseCompatibleStateImageBehavior = false;
            this.listSizesC3DR.View = System.Windows.Forms.View.Details;
            this.listSizesC3DR.DoubleClick += new System.EventHandler(this.listSizesC3DR_DoubleClick);
            this.listSizesC3DR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizesC3DR_MouseUp);
            this.listSizesC3DR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listSizes_MouseDown);
            this.listSizesC3DR.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizesC3DR_DragDrop);
            this.listSizesC3DR.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizesC3DR_ColumnClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "SNo";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Dimension";
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Position";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Beskrivning";
            this.columnHeader8.Width = 70;       
            // groupBoxPipe
            // 
            this.groupBoxPipe.Anchor = AnchorStyles.Top;
            this.groupBoxPipe.Controls.Add(this.pictureBoxPipe);
            this.groupBoxPipe.Location = new System.Drawing.Point(15, 15);
            this.groupBoxPipe.Name = "groupBoxPipe";
            this.groupBoxPipe.Size = new System.Drawing.Size(277, 148);
            this.groupBoxPipe.TabIndex = 11;
            this.groupBoxPipe.TabStop = false;
            // 
            // pictureBoxPipe
            // 
            this.pictureBoxPipe.Image = global::DalroBex.Properties.Resources.pipe1;
            this.pictureBoxPipe.Location = new System.Drawing.Point(67, 29);
            this.pictureBoxPipe.Name = "pictureBoxPipe";
            this.pictureBoxPipe.Size = new System.Drawing.Size(143, 100);
            this.pictureBoxPipe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPipe.TabIndex = 2;
            this.pictureBoxPipe.TabStop = false;
            // 
            // väljAllaToolStripMenuItem
            // 
            this.väljAllaToolStripMenuItem.Name = "väljAllaToolStripMenuItem";
            this.väljAllaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.väljAllaToolStripMenuItem.Text = "Välj alla";
            this.väljAllaToolStripMenuItem.Click += new System.EventHandler(this.väljAllaToolStripMenuItem_Click);
            // 
            // väljBortAllaToolStripMenuItem
            // 
            this.väljBortAllaToolStripMenuItem.Name = "väljBortAllaToolStripMenuItem";
            this.väljBortAllaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.väljBortAllaToolStripMenuItem.Text = "Välj bort alla";
            this.väljBortAllaToolStripMenuItem.Click += new System.EventHandler(this.väljBortAllaToolStripMenuItem_Click);
            // 
            // väljInverteratToolStripMenuItem
            //
            this.väljInverteratToolStripMenuItem.Name = "väljInverteratToolStripMenuItem";
            this.väljInverteratToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.väljInverteratToolStripMenuItem.Text = "Välj Inverterat";
            this.väljInverteratToolStripMenuItem.Click += new System.EventHandler(this.väljInverteratToolStripMenuItem_Click);
            // 
            // TypeViewerForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.LadderGroupBox);

            this.Name = "TypeViewerForm";
            this.Size = new System.Drawing.Size(326, 405);
            this.Load += new System.EventHandler(TypeViewerForm_Load);
            this.LadderGroupBox.ResumeLayout(false);
            this.detaljer3Dpanel.ResumeLayout(false);
            this.detaljer2Dr3D.ResumeLayout(false);
            this.detaljer2Dr3D.PerformLayout();
            this.group3DComp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture3DCyl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DBox)).EndInit();
            this.ladderModeGroup.ResumeLayout(false);
            this.ladderModeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3D)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxPipe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPipe)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
