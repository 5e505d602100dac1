namespace IxvaRia.co.uk {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;

    public partial class FormMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabControlMain          = new System.Windows.Forms.TabControl();
            this.tabPageCreate           = new System.Windows.Forms.TabPage();
            this.buttonCheck             = new System.Windows.Forms.Button();
            this.buttonHelp              = new System.Windows.Forms.Button();
            this.buttonGo                = new System.Windows.Forms.Button();
            this.label2                  = new System.Windows.Forms.Label();
            this.textBoxResults          = new System.Windows.Forms.TextBox();
            this.textBoxFullText         = new System.Windows.Forms.TextBox();
            this.label1                  = new System.Windows.Forms.Label();
            this.tabPageOptions          = new System.Windows.Forms.TabPage();
            this.checkBoxRemoveTabs      = new System.Windows.Forms.CheckBox();
            this.textBoxDelimit          = new System.Windows.Forms.TextBox();
            this.textBoxWrap             = new System.Windows.Forms.TextBox();
            this.checkBoxSingleQuotes    = new System.Windows.Forms.CheckBox();
            this.checkBoxCommaDelimit    = new System.Windows.Forms.CheckBox();
            this.checkBoxSort            = new System.Windows.Forms.CheckBox();
            this.label3                  = new System.Windows.Forms.Label();
            this.comboBoxRepeat          = new System.Windows.Forms.ComboBox();
            this.checkBoxRepeated        = new System.Windows.Forms.CheckBox();
            this.groupBoxCase            = new System.Windows.Forms.GroupBox();
            this.radioButtonLeave        = new System.Windows.Forms.RadioButton();
            this.radioButtonLCase        = new System.Windows.Forms.RadioButton();
            this.radioButtonUCase        = new System.Windows.Forms.RadioButton();
            this.checkBoxRemoveWords     = new System.Windows.Forms.CheckBox();
            this.textBoxIgnore           = new System.Windows.Forms.TextBox();
            this.checkBoxRemoveDuplicates= new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveMultipleSpacing          = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveNewLineCharacters         = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveSingleCharacters       = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveNumbers    = new System.Windows.Forms.CheckBox();
            this.checkBoxRemovePunctuation= new System.Windows.Forms.CheckBox();
            this.statusStripMain         = new IxvaRia.co.uk.StatusStripRem(this.components);
            this.toolStripStatusLabel1   = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlMain.SuspendLayout();
            this.tabPageCreate.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.groupBoxCase.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageCreate);
            this.tabControlMain.Controls.Add(this.tabPageOptions);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(426, 538);
            this.tabControlMain.TabIndex = 2;
            // 
            // tabPageCreate
            // 
            this.tabPageCreate.Controls.Add(this.buttonCheck);
            this.tabPageCreate.Controls.Add(this.buttonHelp);
            this.tabPageCreate.Controls.Add(this.buttonGo);
            this.tabPageCreate.Controls.Add(this.label2);
            this.tabPageCreate.Controls.Add(this.textBoxResults);
            this.tabPageCreate.Controls.Add(this.textBoxFullText);
            this.tabPageCreate.Controls.Add(this.label1);
            this.tabPageCreate.Location = new System.Drawing.Point(4, 22);
            this.tabPageCreate.Name = "tabPageCreate";
            this.tabPageCreate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCreate.Size = new System.Drawing.Size(425, 514);
            this.tabPageCreate.TabIndex = 0;
            this.tabPageCreate.Text = "Extract Search Words";
            this.tabPageCreate.UseVisualStyleBackColor = true;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCheck.Location = new System.Drawing.Point(93, 485);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(135, 23);
            this.buttonCheck.TabIndex = 6;
            this.buttonCheck.Text = "Check for new version";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.ButtonCheckClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHelp.Location = new System.Drawing.Point(12, 485);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonGo
            // 
            this.buttonGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGo.Location = new System.Drawing.Point(342, 485);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(75, 23);
            this.buttonGo.TabIndex = 4;
            this.buttonGo.Text = "Go!";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.ButtonGoClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Results";
            // 
            // textBoxResults
            // 
            this.textBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResults.Location = new System.Drawing.Point(12, 236);
            this.textBoxResults.MaxLength = 0;
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResults.Size = new System.Drawing.Size(405, 243);
            this.textBoxResults.TabIndex = 2;
            // 
            // textBoxFullText
            // 
            this.textBoxFullText.AllowDrop = true;
            this.textBoxFullText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFullText.Location = new System.Drawing.Point(12, 21);
            this.textBoxFullText.MaxLength = 0;
            this.textBoxFullText.Multiline = true;
            this.textBoxFullText.Name = "textBoxFullText";
            this.textBoxFullText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFullText.Size = new System.Drawing.Size(405, 189);
            this.textBoxFullText.TabIndex = 1;
            this.textBoxFullText.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBoxFullTextDragDrop);
            this.textBoxFullText.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBoxFullTextDragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Paste (Ctrl+V) Text or drop file below to Analyse";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveTabs);
            this.tabPageOptions.Controls.Add(this.textBoxDelimit);
            this.tabPageOptions.Controls.Add(this.textBoxWrap);
            this.tabPageOptions.Controls.Add(this.checkBoxSingleQuotes);
            this.tabPageOptions.Controls.Add(this.checkBoxCommaDelimit);
            this.tabPageOptions.Controls.Add(this.checkBoxSort);
            this.tabPageOptions.Controls.Add(this.label3);
            this.tabPageOptions.Controls.Add(this.comboBoxRepeat);
            this.tabPageOptions.Controls.Add(this.checkBoxRepeated);
            this.tabPageOptions.Controls.Add(this.groupBoxCase);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveWords);
            this.tabPageOptions.Controls.Add(this.textBoxIgnore);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveDuplicates);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveMultipleSpacing);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveNewLineCharacters);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveSingleCharacters);
            this.tabPageOptions.Controls.Add(this.checkBoxRemoveNumbers);
            this.tabPageOptions.Controls.Add(this.checkBoxRemovePunctuation);
            this.tabPageOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOptions.Size = new System.Drawing.Size(418, 512);
            this.tabPageOptions.TabIndex = 1;
            this.tabPageOptions.Text = "Options";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveTabs
            // 
            this.checkBoxRemoveTabs.AutoSize = true;
            this.checkBoxRemoveTabs.Location = new System.Drawing.Point(11, 92);
            this.checkBoxRemoveTabs.Name = "checkBoxRemoveTabs";
            this.checkBoxRemoveTabs.Size = new System.Drawing.Size(93, 17);
            this.checkBoxRemoveTabs.TabIndex = 17;
            this.checkBoxRemoveTabs.Text = "Remove Tabs";
            this.checkBoxRemoveTabs.UseVisualStyleBackColor = true;
            // 
            // textBoxDelimit
            // 
            this.textBoxDelimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxDelimit.Location = new System.Drawing.Point(246, 481);
            this.textBoxDelimit.MaxLength = 1;
            this.textBoxDelimit.Name = "textBoxDelimit";
            this.textBoxDelimit.Size = new System.Drawing.Size(17, 20);
            this.textBoxDelimit.TabIndex = 16;
            // 
            // textBoxWrap
            // 
            this.textBoxWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxWrap.Location = new System.Drawing.Point(246, 456);
            this.textBoxWrap.Name = "textBoxWrap";
            this.textBoxWrap.Size = new System.Drawing.Size(100, 20);
            this.textBoxWrap.TabIndex = 15;
            // 
            // checkBoxSingleQuotes
            // 
            this.checkBoxSingleQuotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxSingleQuotes.AutoSize = true;
            this.checkBoxSingleQuotes.Location = new System.Drawing.Point(11, 458);
            this.checkBoxSingleQuotes.Name = "checkBoxSingleQuotes";
            this.checkBoxSingleQuotes.Size = new System.Drawing.Size(240, 17);
            this.checkBoxSingleQuotes.TabIndex = 14;
            this.checkBoxSingleQuotes.Text = "Wrap each word in the following character(s):";
            this.checkBoxSingleQuotes.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommaDelimit
            // 
            this.checkBoxCommaDelimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCommaDelimit.AutoSize = true;
            this.checkBoxCommaDelimit.Location = new System.Drawing.Point(11, 481);
            this.checkBoxCommaDelimit.Name = "checkBoxCommaDelimit";
            this.checkBoxCommaDelimit.Size = new System.Drawing.Size(239, 17);
            this.checkBoxCommaDelimit.TabIndex = 13;
            this.checkBoxCommaDelimit.Text = "Delimit each word with the following charater:";
            this.checkBoxCommaDelimit.UseVisualStyleBackColor = true;
            // 
            // checkBoxSort
            // 
            this.checkBoxSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxSort.AutoSize = true;
            this.checkBoxSort.Location = new System.Drawing.Point(11, 435);
            this.checkBoxSort.Name = "checkBoxSort";
            this.checkBoxSort.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSort.TabIndex = 12;
            this.checkBoxSort.Text = "Sort Alphabetically";
            this.checkBoxSort.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "times";
            // 
            // comboBoxRepeat
            // 
            this.comboBoxRepeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepeat.FormattingEnabled = true;
            this.comboBoxRepeat.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "20",
            "30",
            "40",
            "50",
            "100"});
            this.comboBoxRepeat.Location = new System.Drawing.Point(214, 182);
            this.comboBoxRepeat.Name = "comboBoxRepeat";
            this.comboBoxRepeat.Size = new System.Drawing.Size(44, 21);
            this.comboBoxRepeat.TabIndex = 10;
            // 
            // checkBoxRepeated
            // 
            this.checkBoxRepeated.AutoSize = true;
            this.checkBoxRepeated.Location = new System.Drawing.Point(11, 184);
            this.checkBoxRepeated.Name = "checkBoxRepeated";
            this.checkBoxRepeated.Size = new System.Drawing.Size(201, 17);
            this.checkBoxRepeated.TabIndex = 9;
            this.checkBoxRepeated.Text = "Only show words repeated more than";
            this.checkBoxRepeated.UseVisualStyleBackColor = true;
            // 
            // groupBoxCase
            // 
            this.groupBoxCase.Controls.Add(this.radioButtonLeave);
            this.groupBoxCase.Controls.Add(this.radioButtonLCase);
            this.groupBoxCase.Controls.Add(this.radioButtonUCase);
            this.groupBoxCase.Location = new System.Drawing.Point(7, 21);
            this.groupBoxCase.Name = "groupBoxCase";
            this.groupBoxCase.Size = new System.Drawing.Size(325, 46);
            this.groupBoxCase.TabIndex = 8;
            this.groupBoxCase.TabStop = false;
            // 
            // radioButtonLeave
            // 
            this.radioButtonLeave.AutoSize = true;
            this.radioButtonLeave.Location = new System.Drawing.Point(209, 17);
            this.radioButtonLeave.Name = "radioButtonLeave";
            this.radioButtonLeave.Size = new System.Drawing.Size(106, 17);
            this.radioButtonLeave.TabIndex = 2;
            this.radioButtonLeave.TabStop = true;
            this.radioButtonLeave.Text = "Leave Case as is";
            this.radioButtonLeave.UseVisualStyleBackColor = true;
            // 
            // radioButtonLCase
            // 
            this.radioButtonLCase.AutoSize = true;
            this.radioButtonLCase.Location = new System.Drawing.Point(109, 17);
            this.radioButtonLCase.Name = "radioButtonLCase";
            this.radioButtonLCase.Size = new System.Drawing.Size(95, 17);
            this.radioButtonLCase.TabIndex = 1;
            this.radioButtonLCase.TabStop = true;
            this.radioButtonLCase.Text = "Lower Case All";
            this.radioButtonLCase.UseVisualStyleBackColor = true;
            // 
            // radioButtonUCase
            // 
            this.radioButtonUCase.AutoSize = true;
            this.radioButtonUCase.Location = new System.Drawing.Point(10, 17);
            this.radioButtonUCase.Name = "radioButtonUCase";
            this.radioButtonUCase.Size = new System.Drawing.Size(95, 17);
            this.radioButtonUCase.TabIndex = 0;
            this.radioButtonUCase.TabStop = true;
            this.radioButtonUCase.Text = "Upper Case All";
            this.radioButtonUCase.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveWords
            // 
            this.checkBoxRemoveWords.AutoSize = true;
            this.checkBoxRemoveWords.Location = new System.Drawing.Point(11, 254);
            this.checkBoxRemoveWords.Name = "checkBoxRemoveWords";
            this.checkBoxRemoveWords.Size = new System.Drawing.Size(347, 17);
            this.checkBoxRemoveWords.TabIndex = 7;
            this.checkBoxRemoveWords.Text = "Remove words listed below (comma separated list - case insensitive)";
            this.checkBoxRemoveWords.UseVisualStyleBackColor = true;
            // 
            // textBoxIgnore
            // 
            this.textBoxIgnore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIgnore.Location = new System.Drawing.Point(9, 277);
            this.textBoxIgnore.MaxLength = 0;
            this.textBoxIgnore.Multiline = true;
            this.textBoxIgnore.Name = "textBoxIgnore";
            this.textBoxIgnore.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxIgnore.Size = new System.Drawing.Size(403, 152);
            this.textBoxIgnore.TabIndex = 6;
            // 
            // checkBoxRemoveDuplicates
            // 
            this.checkBoxRemoveDuplicates.AutoSize = true;
            this.checkBoxRemoveDuplicates.Location = new System.Drawing.Point(11, 207);
            this.checkBoxRemoveDuplicates.Name = "checkBoxRemoveDuplicates";
            this.checkBoxRemoveDuplicates.Size = new System.Drawing.Size(119, 17);
            this.checkBoxRemoveDuplicates.TabIndex = 5;
            this.checkBoxRemoveDuplicates.Text = "Remove Duplicates";
            this.checkBoxRemoveDuplicates.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveMultipleSpacing
            // 
            this.checkBoxRemoveMultipleSpacing.AutoSize = true;
            this.checkBoxRemoveMultipleSpacing.Location = new System.Drawing.Point(11, 231);
            this.checkBoxRemoveMultipleSpacing.Name = "checkBoxRemoveMultipleSpacing";
            this.checkBoxRemoveMultipleSpacing.Size = new System.Drawing.Size(147, 17);
            this.checkBoxRemoveMultipleSpacing.TabIndex = 4;
            this.checkBoxRemoveMultipleSpacing.Text = "Remove Multiple Spacing";
            this.checkBoxRemoveMultipleSpacing.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveNewLineCharacters
            // 
            this.checkBoxRemoveNewLineCharacters.AutoSize = true;
            this.checkBoxRemoveNewLineCharacters.Location = new System.Drawing.Point(11, 72);
            this.checkBoxRemoveNewLineCharacters.Name = "checkBoxRemoveNewLineCharacters";
            this.checkBoxRemoveNewLineCharacters.Size = new System.Drawing.Size(168, 17);
            this.checkBoxRemoveNewLineCharacters.TabIndex = 3;
            this.checkBoxRemoveNewLineCharacters.Text = "Remove New Line Characters";
            this.checkBoxRemoveNewLineCharacters.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveSingleCharacters
            // 
            this.checkBoxRemoveSingleCharacters.AutoSize = true;
            this.checkBoxRemoveSingleCharacters.Location = new System.Drawing.Point(11, 161);
            this.checkBoxRemoveSingleCharacters.Name = "checkBoxRemoveSingleCharacters";
            this.checkBoxRemoveSingleCharacters.Size = new System.Drawing.Size(152, 17);
            this.checkBoxRemoveSingleCharacters.TabIndex = 2;
            this.checkBoxRemoveSingleCharacters.Text = "Remove Single Characters";
            this.checkBoxRemoveSingleCharacters.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveNumbers
            // 
            this.checkBoxRemoveNumbers.AutoSize = true;
            this.checkBoxRemoveNumbers.Location = new System.Drawing.Point(11, 138);
            this.checkBoxRemoveNumbers.Name = "checkBoxRemoveNumbers";
            this.checkBoxRemoveNumbers.Size = new System.Drawing.Size(111, 17);
            this.checkBoxRemoveNumbers.TabIndex = 1;
            this.checkBoxRemoveNumbers.Text = "Remove Numbers";
            this.checkBoxRemoveNumbers.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemovePunctuation
            // 
            this.checkBoxRemovePunctuation.AutoSize = true;
            this.checkBoxRemovePunctuation.Location = new System.Drawing.Point(11, 115);
            this.checkBoxRemovePunctuation.Name = "checkBoxRemovePunctuation";
            this.checkBoxRemovePunctuation.Size = new System.Drawing.Size(244, 17);
            this.checkBoxRemovePunctuation.TabIndex = 0;
            this.checkBoxRemovePunctuation.Text = "Remove Special Characters (punctuation etc.)";
            this.checkBoxRemovePunctuation.UseVisualStyleBackColor = true;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStripMain.Location = new System.Drawing.Point(0, 538);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(426, 22);
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStripRem1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 560);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.statusStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(442, 598);
            this.Name = "FormMain";
            this.Text = "SWEAT (Search Word ExtrActor Tool)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainFormClosing);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageCreate.ResumeLayout(false);
            this.tabPageCreate.PerformLayout();
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageOptions.PerformLayout();
            this.groupBoxCase.ResumeLayout(false);
            this.groupBoxCase.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private StatusStripRem statusStripMain;
        private TabControl tabControlMain;
        private TabPage tabPageCreate;
        private Button buttonGo;
        private Label label2;
        private TextBox textBoxResults;
        private TextBox textBoxFullText;
        private Label label1;
        private TabPage tabPageOptions;
        private CheckBox checkBoxRemoveSingleCharacters;
        private CheckBox checkBoxRemoveNumbers;
        private CheckBox checkBoxRemovePunctuation;
        private CheckBox checkBoxRemoveNewLineCharacters;
        private CheckBox checkBoxRemoveMultipleSpacing;
        private CheckBox checkBoxRemoveDuplicates;
        private Button buttonHelp;
        private TextBox textBoxIgnore;
        private CheckBox checkBoxRemoveWords;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private GroupBox groupBoxCase;
        private RadioButton radioButtonLeave;
        private RadioButton radioButtonLCase;
        private RadioButton radioButtonUCase;
        private CheckBox checkBoxRepeated;
        private Label label3;
        private ComboBox comboBoxRepeat;
        private CheckBox checkBoxSort;
        private CheckBox checkBoxCommaDelimit;
        private CheckBox checkBoxSingleQuotes;
        private TextBox textBoxWrap;
        private TextBox textBoxDelimit;
        private Button buttonCheck;
        private CheckBox checkBoxRemoveTabs;
        
    }
}
