#pragma warning disable 1591

namespace ColorsFinder
{
    partial class FormMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelDrop = new System.Windows.Forms.SplitContainer();
            this.pictureImage = new System.Windows.Forms.PictureBox();
            this.toolStripImage = new System.Windows.Forms.ToolStrip();
            this.buttonOpenImage = new System.Windows.Forms.ToolStripButton();
            this.buttonImageClipboard = new System.Windows.Forms.ToolStripButton();
            this.buttonImageLink = new System.Windows.Forms.ToolStripDropDownButton();
            this.textLink = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonStartFinding = new System.Windows.Forms.ToolStripButton();
            this.buttonStopFinding = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.listView = new System.Windows.Forms.ListView();
            this.columnColor = new System.Windows.Forms.ColumnHeader();
            this.columnHexadecimal = new System.Windows.Forms.ColumnHeader();
            this.columnOle = new System.Windows.Forms.ColumnHeader();
            this.columnA = new System.Windows.Forms.ColumnHeader();
            this.columnR = new System.Windows.Forms.ColumnHeader();
            this.columnG = new System.Windows.Forms.ColumnHeader();
            this.columnB = new System.Windows.Forms.ColumnHeader();
            this.columnHue = new System.Windows.Forms.ColumnHeader();
            this.columnBrightness = new System.Windows.Forms.ColumnHeader();
            this.columnSaturation = new System.Windows.Forms.ColumnHeader();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelAbout = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelCount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelDrop)).BeginInit();
            this.panelDrop.Panel1.SuspendLayout();
            this.panelDrop.Panel2.SuspendLayout();
            this.panelDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).BeginInit();
            this.toolStripImage.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDrop
            // 
            this.panelDrop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDrop.Location = new System.Drawing.Point(0, 0);
            this.panelDrop.Name = "panelDrop";
            // 
            // panelDrop.Panel1
            // 
            this.panelDrop.Panel1.Controls.Add(this.pictureImage);
            this.panelDrop.Panel1.Controls.Add(this.toolStripImage);
            // 
            // panelDrop.Panel2
            // 
            this.panelDrop.Panel2.Controls.Add(this.listView);
            this.panelDrop.Size = new System.Drawing.Size(829, 389);
            this.panelDrop.SplitterDistance = 327;
            this.panelDrop.TabIndex = 0;
            this.panelDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelDrop_DragDrop);
            this.panelDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelDrop_DragEnter);
            // 
            // pictureImage
            // 
            this.pictureImage.Location = new System.Drawing.Point(0, 28);
            this.pictureImage.Name = "pictureImage";
            this.pictureImage.Size = new System.Drawing.Size(135, 118);
            this.pictureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureImage.TabIndex = 3;
            this.pictureImage.TabStop = false;
            this.pictureImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelDrop_DragDrop);
            this.pictureImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelDrop_DragEnter);
            this.pictureImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureImage_MouseClick);
            // 
            // toolStripImage
            // 
            this.toolStripImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonOpenImage,
            this.buttonImageClipboard,
            this.buttonImageLink,
            this.toolStripSeparator1,
            this.buttonStartFinding,
            this.buttonStopFinding,
            this.toolStripSeparator2,
            this.buttonClear,
            this.toolStripSeparator3});
            this.toolStripImage.Location = new System.Drawing.Point(0, 0);
            this.toolStripImage.Name = "toolStripImage";
            this.toolStripImage.Size = new System.Drawing.Size(327, 25);
            this.toolStripImage.TabIndex = 4;
            this.toolStripImage.Text = "toolStrip1";
            // 
            // buttonOpenImage
            // 
            this.buttonOpenImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonOpenImage.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenImage.Image")));
            this.buttonOpenImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOpenImage.Name = "buttonOpenImage";
            this.buttonOpenImage.Size = new System.Drawing.Size(23, 22);
            this.buttonOpenImage.Text = "Open an image";
            this.buttonOpenImage.Click += new System.EventHandler(this.buttonLoadImage_Click);
            // 
            // buttonImageClipboard
            // 
            this.buttonImageClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImageClipboard.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageClipboard.Image")));
            this.buttonImageClipboard.ImageTransparentColor = System.Drawing.Color.White;
            this.buttonImageClipboard.Name = "buttonImageClipboard";
            this.buttonImageClipboard.Size = new System.Drawing.Size(23, 22);
            this.buttonImageClipboard.Text = "Image from clipboard";
            this.buttonImageClipboard.Click += new System.EventHandler(this.buttonImageClipboard_Click);
            // 
            // buttonImageLink
            // 
            this.buttonImageLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImageLink.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textLink});
            this.buttonImageLink.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageLink.Image")));
            this.buttonImageLink.ImageTransparentColor = System.Drawing.Color.White;
            this.buttonImageLink.Name = "buttonImageLink";
            this.buttonImageLink.Size = new System.Drawing.Size(29, 22);
            this.buttonImageLink.Text = "Image from link (press enter)";
            // 
            // textLink
            // 
            this.textLink.Name = "textLink";
            this.textLink.Size = new System.Drawing.Size(100, 23);
            this.textLink.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textLink_KeyDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonStartFinding
            // 
            this.buttonStartFinding.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonStartFinding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonStartFinding.Enabled = false;
            this.buttonStartFinding.Image = ((System.Drawing.Image)(resources.GetObject("buttonStartFinding.Image")));
            this.buttonStartFinding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonStartFinding.Name = "buttonStartFinding";
            this.buttonStartFinding.Size = new System.Drawing.Size(23, 22);
            this.buttonStartFinding.Text = "Find colors";
            this.buttonStartFinding.Click += new System.EventHandler(this.buttonStartFinding_Click);
            // 
            // buttonStopFinding
            // 
            this.buttonStopFinding.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonStopFinding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonStopFinding.Enabled = false;
            this.buttonStopFinding.Image = ((System.Drawing.Image)(resources.GetObject("buttonStopFinding.Image")));
            this.buttonStopFinding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonStopFinding.Name = "buttonStopFinding";
            this.buttonStopFinding.Size = new System.Drawing.Size(23, 22);
            this.buttonStopFinding.Text = "Stop finding";
            this.buttonStopFinding.Click += new System.EventHandler(this.buttonStopFinding_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonClear
            // 
            this.buttonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonClear.Image")));
            this.buttonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(23, 22);
            this.buttonClear.Text = "Clear color list";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnColor,
            this.columnHexadecimal,
            this.columnOle,
            this.columnA,
            this.columnR,
            this.columnG,
            this.columnB,
            this.columnHue,
            this.columnBrightness,
            this.columnSaturation});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(498, 389);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // columnColor
            // 
            this.columnColor.Text = "Color";
            // 
            // columnHexadecimal
            // 
            this.columnHexadecimal.Text = "Hexadecimal";
            this.columnHexadecimal.Width = 85;
            // 
            // columnOle
            // 
            this.columnOle.Text = "Ole";
            // 
            // columnA
            // 
            this.columnA.Text = "A";
            this.columnA.Width = 35;
            // 
            // columnR
            // 
            this.columnR.Text = "R";
            this.columnR.Width = 40;
            // 
            // columnG
            // 
            this.columnG.Text = "G";
            this.columnG.Width = 39;
            // 
            // columnB
            // 
            this.columnB.Text = "B";
            this.columnB.Width = 34;
            // 
            // columnHue
            // 
            this.columnHue.Text = "Hue";
            // 
            // columnBrightness
            // 
            this.columnBrightness.Text = "Brightness";
            this.columnBrightness.Width = 65;
            // 
            // columnSaturation
            // 
            this.columnSaturation.Text = "Saturation";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelAbout,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.labelCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 389);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(829, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // labelAbout
            // 
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Size = new System.Drawing.Size(40, 17);
            this.labelAbout.Text = "About";
            this.labelAbout.Click += new System.EventHandler(this.labelAbout_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(774, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // labelCount
            // 
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(0, 17);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 411);
            this.Controls.Add(this.panelDrop);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Color Finder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.panelDrop.Panel1.ResumeLayout(false);
            this.panelDrop.Panel1.PerformLayout();
            this.panelDrop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDrop)).EndInit();
            this.panelDrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).EndInit();
            this.toolStripImage.ResumeLayout(false);
            this.toolStripImage.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer panelDrop;
        private System.Windows.Forms.ColumnHeader columnColor;
        private System.Windows.Forms.ColumnHeader columnHexadecimal;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ColumnHeader columnOle;
        private System.Windows.Forms.ColumnHeader columnA;
        private System.Windows.Forms.ColumnHeader columnR;
        private System.Windows.Forms.ColumnHeader columnG;
        private System.Windows.Forms.ColumnHeader columnB;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHue;
        private System.Windows.Forms.ColumnHeader columnBrightness;
        private System.Windows.Forms.ColumnHeader columnSaturation;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel labelCount;
        private System.Windows.Forms.PictureBox pictureImage;
        private System.Windows.Forms.ToolStrip toolStripImage;
        private System.Windows.Forms.ToolStripButton buttonOpenImage;
        private System.Windows.Forms.ToolStripButton buttonImageClipboard;
        private System.Windows.Forms.ToolStripDropDownButton buttonImageLink;
        private System.Windows.Forms.ToolStripTextBox textLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonStartFinding;
        private System.Windows.Forms.ToolStripButton buttonStopFinding;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton buttonClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel labelAbout;
    }
}

#pragma warning restore 1591
