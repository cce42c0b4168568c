using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;

namespace SiteVerify
{
	partial class MainForm : Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
			{
			if (disposing)
				{
				if (components != null)
					{
					components.Dispose();
					}
				}
			base.Dispose(disposing);
			}

		#region Windows Forms Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.button1 = new System.Windows.Forms.Button();
			this.textBoxURL = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lbDomain = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolSsiannet = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuListView = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.numUDDepth = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportSuccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportFailedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.createSitemapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createSitemapallLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visitWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.cboxCheckExternalLinks = new System.Windows.Forms.CheckBox();
			this.cBoxChkImages = new System.Windows.Forms.CheckBox();
			this.statusStrip1.SuspendLayout();
			this.contextMenuListView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDDepth)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(445, 31);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(62, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Go";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBoxURL
			// 
			this.textBoxURL.Location = new System.Drawing.Point(59, 33);
			this.textBoxURL.Name = "textBoxURL";
			this.textBoxURL.Size = new System.Drawing.Size(378, 22);
			this.textBoxURL.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Domain:";
			// 
			// lbDomain
			// 
			this.lbDomain.AutoSize = true;
			this.lbDomain.Location = new System.Drawing.Point(65, 62);
			this.lbDomain.Name = "lbDomain";
			this.lbDomain.Size = new System.Drawing.Size(0, 13);
			this.lbDomain.TabIndex = 3;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolSsiannet,
            this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 526);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(783, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(626, 17);
			this.toolStripStatusLabel1.Spring = true;
			this.toolStripStatusLabel1.Text = "Welcome";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolSsiannet
			// 
			this.toolSsiannet.IsLink = true;
			this.toolSsiannet.Name = "toolSsiannet";
			this.toolSsiannet.Size = new System.Drawing.Size(40, 17);
			this.toolSsiannet.Text = "welrarex";
			this.toolSsiannet.Click += new System.EventHandler(this.toolSsiannet_Click);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView1.ContextMenuStrip = this.contextMenuListView;
			this.listView1.FullRowSelect = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.Location = new System.Drawing.Point(12, 88);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(759, 426);
			this.listView1.TabIndex = 6;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "In HTML";
			this.columnHeader1.Width = 281;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Actual Link";
			this.columnHeader2.Width = 347;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Found on Page";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Result";
			// 
			// contextMenuListView
			// 
			this.contextMenuListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.copyToolStripMenuItem});
			this.contextMenuListView.Name = "contextMenuListView";
			this.contextMenuListView.Size = new System.Drawing.Size(104, 48);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// numUDDepth
			// 
			this.numUDDepth.Location = new System.Drawing.Point(616, 33);
			this.numUDDepth.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.numUDDepth.Name = "numUDDepth";
			this.numUDDepth.Size = new System.Drawing.Size(49, 22);
			this.numUDDepth.TabIndex = 7;
			this.numUDDepth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(526, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Traverse Depth:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "URL:";
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Image = global::SiteVerify.Properties.Resources.donate;
			this.button2.Location = new System.Drawing.Point(690, 33);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(81, 48);
			this.button2.TabIndex = 10;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(783, 24);
			this.menuStrip1.TabIndex = 11;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportListToolStripMenuItem,
            this.exportSuccessToolStripMenuItem,
            this.exportFailedToolStripMenuItem,
            this.toolStripMenuItem3,
            this.createSitemapToolStripMenuItem,
            this.createSitemapallLinksToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// exportListToolStripMenuItem
			// 
			this.exportListToolStripMenuItem.Name = "exportListToolStripMenuItem";
			this.exportListToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.exportListToolStripMenuItem.Text = "&Export List (all)";
			this.exportListToolStripMenuItem.Click += new System.EventHandler(this.exportListToolStripMenuItem_Click);
			// 
			// exportSuccessToolStripMenuItem
			// 
			this.exportSuccessToolStripMenuItem.Name = "exportSuccessToolStripMenuItem";
			this.exportSuccessToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.exportSuccessToolStripMenuItem.Text = "Export Success";
			this.exportSuccessToolStripMenuItem.Click += new System.EventHandler(this.exportSuccessToolStripMenuItem_Click);
			// 
			// exportFailedToolStripMenuItem
			// 
			this.exportFailedToolStripMenuItem.Name = "exportFailedToolStripMenuItem";
			this.exportFailedToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.exportFailedToolStripMenuItem.Text = "Export Failed";
			this.exportFailedToolStripMenuItem.Click += new System.EventHandler(this.exportFailedToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(201, 6);
			// 
			// createSitemapToolStripMenuItem
			// 
			this.createSitemapToolStripMenuItem.Name = "createSitemapToolStripMenuItem";
			this.createSitemapToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.createSitemapToolStripMenuItem.Text = "Create Sitemap";
			this.createSitemapToolStripMenuItem.Click += new System.EventHandler(this.createSitemapToolStripMenuItem_Click);
			// 
			// createSitemapallLinksToolStripMenuItem
			// 
			this.createSitemapallLinksToolStripMenuItem.Name = "createSitemapallLinksToolStripMenuItem";
			this.createSitemapallLinksToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.createSitemapallLinksToolStripMenuItem.Text = "Create Sitemap (all links)";
			this.createSitemapallLinksToolStripMenuItem.Click += new System.EventHandler(this.createSitemapallLinksToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visitWebsiteToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.toolStripMenuItem2,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// visitWebsiteToolStripMenuItem
			// 
			this.visitWebsiteToolStripMenuItem.Name = "visitWebsiteToolStripMenuItem";
			this.visitWebsiteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.visitWebsiteToolStripMenuItem.Text = "Website";
			this.visitWebsiteToolStripMenuItem.Click += new System.EventHandler(this.visitWebsiteToolStripMenuItem_Click);
			// 
			// donateToolStripMenuItem
			// 
			this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
			this.donateToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.donateToolStripMenuItem.Text = "Donate";
			this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(363, 65);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(45, 13);
			this.linkLabel1.TabIndex = 12;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Legend";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// cboxCheckExternalLinks
			// 
			this.cboxCheckExternalLinks.AutoSize = true;
			this.cboxCheckExternalLinks.Location = new System.Drawing.Point(424, 65);
			this.cboxCheckExternalLinks.Name = "cboxCheckExternalLinks";
			this.cboxCheckExternalLinks.Size = new System.Drawing.Size(130, 17);
			this.cboxCheckExternalLinks.TabIndex = 13;
			this.cboxCheckExternalLinks.Text = "Check External Links";
			this.cboxCheckExternalLinks.UseVisualStyleBackColor = true;
			// 
			// cBoxChkImages
			// 
			this.cBoxChkImages.AutoSize = true;
			this.cBoxChkImages.Location = new System.Drawing.Point(556, 65);
			this.cBoxChkImages.Name = "cBoxChkImages";
			this.cBoxChkImages.Size = new System.Drawing.Size(96, 17);
			this.cBoxChkImages.TabIndex = 14;
			this.cBoxChkImages.Text = "Check Images";
			this.cBoxChkImages.UseVisualStyleBackColor = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(783, 548);
			this.Controls.Add(this.cBoxChkImages);
			this.Controls.Add(this.cboxCheckExternalLinks);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numUDDepth);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.lbDomain);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxURL);
			this.Controls.Add(this.button1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "SiteVerify";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.contextMenuListView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDDepth)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		#endregion

		private Button button1;
		private TextBox textBoxURL;
		private Label label1;
		private Label lbDomain;
		private StatusStrip statusStrip1;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private NumericUpDown numUDDepth;
		private Label label2;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolSsiannet;
		private Label label3;
		private Button button2;
		private BackgroundWorker backgroundWorker1;
		private ToolStripProgressBar toolStripProgressBar1;
		private ColumnHeader columnHeader3;
		private ContextMenuStrip contextMenuListView;
		private ToolStripMenuItem openToolStripMenuItem;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exportListToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem visitWebsiteToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private LinkLabel linkLabel1;
		private ColumnHeader columnHeader4;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem createSitemapToolStripMenuItem;
		private CheckBox cboxCheckExternalLinks;
		private ToolStripMenuItem exportSuccessToolStripMenuItem;
		private ToolStripMenuItem exportFailedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private CheckBox cBoxChkImages;
		private ToolStripMenuItem donateToolStripMenuItem;
		private ToolStripMenuItem createSitemapallLinksToolStripMenuItem;
		}
	}
