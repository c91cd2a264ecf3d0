using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WordListDuplicateRemover
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxAnkiExportFile;
        private System.Windows.Forms.TextBox textBoxWordListFile;
        private System.Windows.Forms.Label labelAnkiExportFile;
        private System.Windows.Forms.Label labelWordList;
        private System.Windows.Forms.NumericUpDown numericUpDownWordListExpressionColumn;
        private System.Windows.Forms.Button buttonGo;
        private System.Windows.Forms.Label labelWordColumn;
        private System.Windows.Forms.Label labelOutputDir;
        private System.Windows.Forms.TextBox textBoxOutDir;
        private System.Windows.Forms.TextBox textBoxHelp;
        private System.Windows.Forms.NumericUpDown numericUpDownAnkiExportExpressionColumn;
        private System.Windows.Forms.Label labelExpressionColumn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonWordList;
        private System.Windows.Forms.Button buttonAnkiExportFile;
        private System.Windows.Forms.Button buttonOutput;
        private System.Windows.Forms.OpenFileDialog openFileDialogWordList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogOutputDir;
        private System.Windows.Forms.LinkLabel linkLabelAbout;
        private System.Windows.Forms.Panel panelFocus;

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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.textBoxAnkiExportFile = new System.Windows.Forms.TextBox();
            this.textBoxWordListFile = new System.Windows.Forms.TextBox();
            this.labelAnkiExportFile = new System.Windows.Forms.Label();
            this.labelWordList = new System.Windows.Forms.Label();
            this.numericUpDownWordListExpressionColumn = new System.Windows.Forms.NumericUpDown();
            this.buttonGo = new System.Windows.Forms.Button();
            this.labelWordColumn = new System.Windows.Forms.Label();
            this.labelOutputDir = new System.Windows.Forms.Label();
            this.textBoxOutDir = new System.Windows.Forms.TextBox();
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.numericUpDownAnkiExportExpressionColumn = new System.Windows.Forms.NumericUpDown();
            this.labelExpressionColumn = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonWordList = new System.Windows.Forms.Button();
            this.buttonAnkiExportFile = new System.Windows.Forms.Button();
            this.buttonOutput = new System.Windows.Forms.Button();
            this.openFileDialogWordList = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogOutputDir = new System.Windows.Forms.FolderBrowserDialog();
            this.linkLabelAbout = new System.Windows.Forms.LinkLabel();
            this.panelFocus = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWordListExpressionColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnkiExportExpressionColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxAnkiExportFile
            // 
            this.textBoxAnkiExportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAnkiExportFile.Location = new System.Drawing.Point(70, 187);
            this.textBoxAnkiExportFile.Name = "textBoxAnkiExportFile";
            this.textBoxAnkiExportFile.Size = new System.Drawing.Size(472, 20);
            this.textBoxAnkiExportFile.TabIndex = 21;
            // 
            // textBoxWordListFile
            // 
            this.textBoxWordListFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWordListFile.Location = new System.Drawing.Point(70, 113);
            this.textBoxWordListFile.Name = "textBoxWordListFile";
            this.textBoxWordListFile.Size = new System.Drawing.Size(472, 20);
            this.textBoxWordListFile.TabIndex = 20;
            // 
            // labelAnkiExportFile
            // 
            this.labelAnkiExportFile.AutoSize = true;
            this.labelAnkiExportFile.Location = new System.Drawing.Point(12, 169);
            this.labelAnkiExportFile.Name = "labelAnkiExportFile";
            this.labelAnkiExportFile.Size = new System.Drawing.Size(442, 13);
            this.labelAnkiExportFile.TabIndex = 19;
            this.labelAnkiExportFile.Text = "The Anki export file (created in Anki with \"File -> Export... -> Facts in tab-sepa" +
                "rated text file\"):";
            // 
            // labelWordList
            // 
            this.labelWordList.AutoSize = true;
            this.labelWordList.Location = new System.Drawing.Point(12, 95);
            this.labelWordList.Name = "labelWordList";
            this.labelWordList.Size = new System.Drawing.Size(501, 13);
            this.labelWordList.TabIndex = 17;
            this.labelWordList.Text = "Text file that contains the word list (One word per line. Lines may contain multi" +
                "ple tab-separated columns):";
            // 
            // numericUpDownWordListExpressionColumn
            // 
            this.numericUpDownWordListExpressionColumn.Location = new System.Drawing.Point(175, 139);
            this.numericUpDownWordListExpressionColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWordListExpressionColumn.Name = "numericUpDownWordListExpressionColumn";
            this.numericUpDownWordListExpressionColumn.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownWordListExpressionColumn.TabIndex = 16;
            this.numericUpDownWordListExpressionColumn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonGo
            // 
            this.buttonGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGo.Location = new System.Drawing.Point(467, 291);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(75, 23);
            this.buttonGo.TabIndex = 15;
            this.buttonGo.Text = "&Go!";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // labelWordColumn
            // 
            this.labelWordColumn.AutoSize = true;
            this.labelWordColumn.Location = new System.Drawing.Point(67, 141);
            this.labelWordColumn.Name = "labelWordColumn";
            this.labelWordColumn.Size = new System.Drawing.Size(73, 13);
            this.labelWordColumn.TabIndex = 24;
            this.labelWordColumn.Text = "Word column:";
            this.toolTip1.SetToolTip(this.labelWordColumn, "If the lines contain multiple columns, please specify which column contains the w" +
                    "ord.");
            // 
            // labelOutputDir
            // 
            this.labelOutputDir.AutoSize = true;
            this.labelOutputDir.Location = new System.Drawing.Point(13, 245);
            this.labelOutputDir.Name = "labelOutputDir";
            this.labelOutputDir.Size = new System.Drawing.Size(85, 13);
            this.labelOutputDir.TabIndex = 18;
            this.labelOutputDir.Text = "Output directory:";
            // 
            // textBoxOutDir
            // 
            this.textBoxOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOutDir.Location = new System.Drawing.Point(70, 261);
            this.textBoxOutDir.Name = "textBoxOutDir";
            this.textBoxOutDir.Size = new System.Drawing.Size(473, 20);
            this.textBoxOutDir.TabIndex = 22;
            // 
            // textBoxHelp
            // 
            this.textBoxHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxHelp.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHelp.Location = new System.Drawing.Point(15, 12);
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.Size = new System.Drawing.Size(527, 75);
            this.textBoxHelp.TabIndex = 25;
            this.textBoxHelp.Text = resources.GetString("textBoxHelp.Text");
            // 
            // numericUpDownAnkiExportExpressionColumn
            // 
            this.numericUpDownAnkiExportExpressionColumn.Location = new System.Drawing.Point(175, 213);
            this.numericUpDownAnkiExportExpressionColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAnkiExportExpressionColumn.Name = "numericUpDownAnkiExportExpressionColumn";
            this.numericUpDownAnkiExportExpressionColumn.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownAnkiExportExpressionColumn.TabIndex = 16;
            this.numericUpDownAnkiExportExpressionColumn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelExpressionColumn
            // 
            this.labelExpressionColumn.AutoSize = true;
            this.labelExpressionColumn.Location = new System.Drawing.Point(67, 215);
            this.labelExpressionColumn.Name = "labelExpressionColumn";
            this.labelExpressionColumn.Size = new System.Drawing.Size(98, 13);
            this.labelExpressionColumn.TabIndex = 24;
            this.labelExpressionColumn.Text = "Expression column:";
            this.toolTip1.SetToolTip(this.labelExpressionColumn, "The column in the export file that contains the \'Expression\'.");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 19000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // buttonWordList
            // 
            this.buttonWordList.Location = new System.Drawing.Point(15, 111);
            this.buttonWordList.Name = "buttonWordList";
            this.buttonWordList.Size = new System.Drawing.Size(48, 23);
            this.buttonWordList.TabIndex = 26;
            this.buttonWordList.Text = "...";
            this.buttonWordList.UseVisualStyleBackColor = true;
            this.buttonWordList.Click += new System.EventHandler(this.buttonWordList_Click);
            // 
            // buttonAnkiExportFile
            // 
            this.buttonAnkiExportFile.Location = new System.Drawing.Point(14, 185);
            this.buttonAnkiExportFile.Name = "buttonAnkiExportFile";
            this.buttonAnkiExportFile.Size = new System.Drawing.Size(49, 23);
            this.buttonAnkiExportFile.TabIndex = 26;
            this.buttonAnkiExportFile.Text = "...";
            this.buttonAnkiExportFile.UseVisualStyleBackColor = true;
            this.buttonAnkiExportFile.Click += new System.EventHandler(this.buttonAnkiExportFile_Click);
            // 
            // buttonOutput
            // 
            this.buttonOutput.Location = new System.Drawing.Point(14, 259);
            this.buttonOutput.Name = "buttonOutput";
            this.buttonOutput.Size = new System.Drawing.Size(49, 23);
            this.buttonOutput.TabIndex = 26;
            this.buttonOutput.Text = "...";
            this.buttonOutput.UseVisualStyleBackColor = true;
            this.buttonOutput.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // openFileDialogWordList
            // 
            this.openFileDialogWordList.Filter = "Text files|*.txt;*.tsv|All files (*.*)|*.*";
            this.openFileDialogWordList.Title = "Locate Word List";
            // 
            // linkLabelAbout
            // 
            this.linkLabelAbout.AutoSize = true;
            this.linkLabelAbout.Location = new System.Drawing.Point(13, 301);
            this.linkLabelAbout.Name = "linkLabelAbout";
            this.linkLabelAbout.Size = new System.Drawing.Size(34, 13);
            this.linkLabelAbout.TabIndex = 27;
            this.linkLabelAbout.TabStop = true;
            this.linkLabelAbout.Text = "about";
            this.linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAbout_LinkClicked);
            // 
            // panelFocus
            // 
            this.panelFocus.Location = new System.Drawing.Point(97, 304);
            this.panelFocus.Name = "panelFocus";
            this.panelFocus.Size = new System.Drawing.Size(20, 10);
            this.panelFocus.TabIndex = 28;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 326);
            this.Controls.Add(this.panelFocus);
            this.Controls.Add(this.linkLabelAbout);
            this.Controls.Add(this.buttonOutput);
            this.Controls.Add(this.buttonAnkiExportFile);
            this.Controls.Add(this.buttonWordList);
            this.Controls.Add(this.textBoxHelp);
            this.Controls.Add(this.labelExpressionColumn);
            this.Controls.Add(this.labelWordColumn);
            this.Controls.Add(this.textBoxOutDir);
            this.Controls.Add(this.textBoxAnkiExportFile);
            this.Controls.Add(this.textBoxWordListFile);
            this.Controls.Add(this.labelOutputDir);
            this.Controls.Add(this.labelAnkiExportFile);
            this.Controls.Add(this.labelWordList);
            this.Controls.Add(this.numericUpDownAnkiExportExpressionColumn);
            this.Controls.Add(this.numericUpDownWordListExpressionColumn);
            this.Controls.Add(this.buttonGo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Word List Duplicate Remover";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWordListExpressionColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnkiExportExpressionColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
