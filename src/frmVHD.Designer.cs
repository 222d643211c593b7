namespace BCDVHD
{
    partial class frmVHD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblVHD = new System.Windows.Forms.Label();
            this.txtVHD = new System.Windows.Forms.TextBox();
            this.btnVHD = new System.Windows.Forms.Button();
            this.ofdVHD = new System.Windows.Forms.OpenFileDialog();
            this.lblBoot = new System.Windows.Forms.Label();
            this.cmbBoot = new System.Windows.Forms.ComboBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnTools = new System.Windows.Forms.Button();
            this.ctsLinks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.instructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disk2VhdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vhdResizerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hanselmannToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVHD
            // 
            this.lblVHD.AutoSize = true;
            this.lblVHD.Location = new System.Drawing.Point(22, 18);
            this.lblVHD.Name = "lblVHD";
            this.lblVHD.Size = new System.Drawing.Size(49, 13);
            this.lblVHD.TabIndex = 0;
            this.lblVHD.Text = "VHD File";
            // 
            // txtVHD
            // 
            this.txtVHD.Location = new System.Drawing.Point(137, 18);
            this.txtVHD.Name = "txtVHD";
            this.txtVHD.Size = new System.Drawing.Size(346, 20);
            this.txtVHD.TabIndex = 1;
            // 
            // btnVHD
            // 
            this.btnVHD.AutoSize = true;
            this.btnVHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVHD.Location = new System.Drawing.Point(489, 16);
            this.btnVHD.Name = "btnVHD";
            this.btnVHD.Size = new System.Drawing.Size(37, 27);
            this.btnVHD.TabIndex = 2;
            this.btnVHD.Text = "...";
            this.btnVHD.UseVisualStyleBackColor = true;
            this.btnVHD.Click += new System.EventHandler(this.btnVHD_Click);
            // 
            // ofdVHD
            // 
            this.ofdVHD.Filter = "iles|*.VHD|All files|*.*";
            this.ofdVHD.RestoreDirectory = true;
            this.ofdVHD.Title = "Find VHD";
            // 
            // lblBoot
            // 
            this.lblBoot.AutoSize = true;
            this.lblBoot.Location = new System.Drawing.Point(25, 61);
            this.lblBoot.Name = "lblBoot";
            this.lblBoot.Size = new System.Drawing.Size(29, 13);
            this.lblBoot.TabIndex = 3;
            this.lblBoot.Text = "Boot";
            // 
            // cmbBoot
            // 
            this.cmbBoot.DisplayMember = "Value";
            this.cmbBoot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoot.FormattingEnabled = true;
            this.cmbBoot.Location = new System.Drawing.Point(137, 61);
            this.cmbBoot.Name = "cmbBoot";
            this.cmbBoot.Size = new System.Drawing.Size(346, 21);
            this.cmbBoot.TabIndex = 4;
            this.cmbBoot.ValueMember = "Key";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(489, 109);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(25, 109);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(128, 23);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "Create boot from VHD";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(490, 61);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(57, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnTools
            // 
            this.btnTools.ContextMenuStrip = this.ctsLinks;
            this.btnTools.Location = new System.Drawing.Point(258, 111);
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(101, 20);
            this.btnTools.TabIndex = 8;
            this.btnTools.Text = "Tools";
            this.btnTools.UseVisualStyleBackColor = true;
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // ctsLinks
            // 
            this.ctsLinks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsHelp,
            this.instructionsToolStripMenuItem,
            this.disk2VhdToolStripMenuItem,
            this.vhdResizerToolStripMenuItem,
            this.hanselmannToolStripMenuItem});
            this.ctsLinks.Name = "ctsLinks";
            this.ctsLinks.Size = new System.Drawing.Size(153, 136);
            this.ctsLinks.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctsLinks_ItemClicked);
            // 
            // tsHelp
            // 
            this.tsHelp.Name = "tsHelp";
            this.tsHelp.Size = new System.Drawing.Size(152, 22);
            this.tsHelp.Tag = "help.mht";
            this.tsHelp.Text = "Help";
            // 
            // instructionsToolStripMenuItem
            // 
            this.instructionsToolStripMenuItem.Name = "instructionsToolStripMenuItem";
            this.instructionsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.instructionsToolStripMenuItem.Tag = "http://blog.example/2009/11/booting-from-cloned-vhd-in-win7.html";
            this.instructionsToolStripMenuItem.Text = "Instructions";
            // 
            // disk2VhdToolStripMenuItem
            // 
            this.disk2VhdToolStripMenuItem.Name = "disk2VhdToolStripMenuItem";
            this.disk2VhdToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.disk2VhdToolStripMenuItem.Tag = "http://technet.microsoft.com/en-us/sysinternals/ee656415.aspx";
            this.disk2VhdToolStripMenuItem.Text = "Disk2Vhd";
            // 
            // vhdResizerToolStripMenuItem
            // 
            this.vhdResizerToolStripMenuItem.Name = "vhdResizerToolStripMenuItem";
            this.vhdResizerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.vhdResizerToolStripMenuItem.Tag = "http://vmtoolkit.com/files/folders/converters/entry87.aspx";
            this.vhdResizerToolStripMenuItem.Text = "Vhd Resizer";
            // 
            // hanselmannToolStripMenuItem
            // 
            this.hanselmannToolStripMenuItem.Name = "hanselmannToolStripMenuItem";
            this.hanselmannToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.hanselmannToolStripMenuItem.Tag = "http://www.techblog.example/blog/LessVirtualMoreMachineWindows7AndTheMagicOfBootToVH" +
                "D.aspx";
            this.hanselmannToolStripMenuItem.Text = "Tolvard";
            // 
            // frmVHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 144);
            this.Controls.Add(this.btnTools);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.cmbBoot);
            this.Controls.Add(this.lblBoot);
            this.Controls.Add(this.btnVHD);
            this.Controls.Add(this.txtVHD);
            this.Controls.Add(this.lblVHD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmVHD";
            this.Text = "Boot VHD";
            this.Load += new System.EventHandler(this.frmVHD_Load);
            this.ctsLinks.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVHD;
        private System.Windows.Forms.TextBox txtVHD;
        private System.Windows.Forms.Button btnVHD;
        private System.Windows.Forms.OpenFileDialog ofdVHD;
        private System.Windows.Forms.Label lblBoot;
        private System.Windows.Forms.ComboBox cmbBoot;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.ContextMenuStrip ctsLinks;
        private System.Windows.Forms.ToolStripMenuItem instructionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disk2VhdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vhdResizerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hanselmannToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsHelp;
    }
}
