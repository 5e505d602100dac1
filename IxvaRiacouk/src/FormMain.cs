/*
 * Main window of a tool that turns pasted or dropped text into a list of search words. The
 * constructor ties each option control on the options tab to a handler that saves its value to
 * application settings under the control's own name, then loads those settings back into the
 * controls. The Go button hands the input text to a TextProcessor and runs a fixed sequence of
 * steps, each chosen by a saved setting, then shows the result and a before/after word count.
 * Dropping files loads their text, and the version check reads an XML feed. Each long action
 * disables the form and shows a wait cursor, and restores both in a finally block.
 */
namespace IxvaRia.co.uk {
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using IxvaRia.co.uk.Properties;
    using IxvaRia.co.uk.Utilities;

    public partial class FormMain : Form {
        public FormMain() {
            this.InitializeComponent();
            this.Text = "SWEAT v" + Application.ProductVersion;

            // attach the save settings events
            foreach (Control control in this.tabPageOptions.Controls) {
                // Types are matched with exact GetType equality, so a subclass of CheckBox or
                // ComboBox would get no handler. Radio buttons are reached only as direct children
                // of a GroupBox placed directly on the options tab.
                if ((control.GetType() == typeof(CheckBox)) || (control.GetType() == typeof(GroupBox))) {
                    if (control.GetType() == typeof(CheckBox)) {
                        CheckBox checkbox = (CheckBox)control;
                        checkbox.CheckedChanged += this.CheckedChanged;
                    } else if (control.GetType() == typeof(GroupBox)) {
                        foreach (Control controlChild in control.Controls) {
                            if (controlChild.GetType() == typeof(RadioButton)) {
                                RadioButton radioButton = (RadioButton)controlChild;
                                radioButton.CheckedChanged += this.CheckedChanged;
                            }
                        }
                    }
                } else if (control.GetType() == typeof(ComboBox)) {
                    ComboBox combobox = (ComboBox)control;
                    combobox.SelectedIndexChanged += this.SelectedChanged;
                } else if (control.GetType() == typeof(TextBox)) {
                    TextBox textBox = (TextBox)control;
                    // The ignore list is left out here because it is saved only through
                    // SaveIgnoreList, which rewrites it first. That happens on Go with word
                    // removal on, and on closing.
                    if (textBox.Name != "textBoxIgnore") {
                        textBox.TextChanged += this.TextBoxTextchanged;
                    }
                }
            }

            // bind ctrl+A select all
            this.textBoxFullText.KeyUp += this.SelectAll;
            this.textBoxResults.KeyUp += this.SelectAll;

            // get the settings and sync all the controls
            foreach (Control control in this.tabPageOptions.Controls) {
                // The handlers are already attached, so each control whose value changes here
                // raises its handler and saves the same value back. Every checkbox, radio button,
                // combo box and text box handled here needs a setting with exactly its Name,
                // because the settings indexer throws for an unknown name.
                if (control.GetType() == typeof(CheckBox)) {
                    CheckBox checkbox = (CheckBox)control;
                    // The casts assume the checkbox and radio settings are bool and the combo and
                    // text box settings are string.
                    checkbox.Checked = (bool)Settings.Default[checkbox.Name];
                } else if (control.GetType() == typeof(GroupBox)) {
                    foreach (Control controlChild in control.Controls) {
                        if (controlChild.GetType() == typeof(RadioButton)) {
                            RadioButton radioButton = (RadioButton)controlChild;
                            radioButton.Checked = (bool)Settings.Default[radioButton.Name];
                        }
                    }
                } else if (control.GetType() == typeof(ComboBox)) {
                    ComboBox combobox = (ComboBox)control;
                    combobox.Text = (string)Settings.Default[combobox.Name];
                } else if (control.GetType() == typeof(TextBox)) {
                    TextBox textBox = (TextBox)control;
                    if (textBox.Name != "textBoxIgnore") {
                        textBox.Text = (string)Settings.Default[textBox.Name];
                    }
                }
            }
            // The ignore list is stored under IgnoreList, not under the text box's name.
            this.textBoxIgnore.Text = Settings.Default.IgnoreList;
        }

        /// <summary>
        /// Gets or sets the form text.
        /// </summary>
        public override sealed string Text {
            // Passes straight through to the base form title, which the constructor sets to the
            // product version.
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// On Text change save the settings
        /// </summary>
        /// <param name="sender">The control that called the event</param>
        /// <param name="e">EventArgs the event details</param>
        void TextBoxTextchanged(object sender, EventArgs e) {
            TextBox textbox = (TextBox)sender;
            // Runs on every keystroke, so each edit of the wrap or delimit box is written to disk
            // at once.
            Settings.Default[textbox.Name] = textbox.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Add select all function for ctrl+A on textboxes
        /// </summary>
        /// <param name="sender">The textbox</param>
        /// <param name="e">KeyEventArgs event arguments</param>
        void SelectAll(object sender, KeyEventArgs e) {
            // Modifiers must equal Control exactly, so Ctrl+Shift+A does not select all.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A) {
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// Save the settings on changed combo box
        /// </summary>
        /// <param name="sender">ComboBox</param>
        /// <param name="e">System.EventArgs event arguments</param>
        void SelectedChanged(object sender, EventArgs e) {
            ComboBox combobox = (ComboBox)sender;
            Settings.Default[combobox.Name] = combobox.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Save the settings on checked changed
        /// </summary>
        /// <param name="sender">Checkbox or Radiobox</param>
        /// <param name="e">System.EventArgs event argument</param>
        void CheckedChanged(object sender, EventArgs e) {
            if (sender.GetType() == typeof(CheckBox)) {
                CheckBox checkbox = (CheckBox)sender;
                Settings.Default[checkbox.Name] = checkbox.Checked;
            } else if (sender.GetType() == typeof(RadioButton)) {
                RadioButton radiobutton = (RadioButton)sender;
                Settings.Default[radiobutton.Name] = radiobutton.Checked;
            }

            Settings.Default.Save();
        }

        /// <summary>
        /// Process the text as defined by the settings
        /// </summary>
        /// <param name="sender">Button the called the event</param>
        /// <param name="e">System.EventArgs event argument</param>
        void ButtonGoClick(object sender, EventArgs e) {
            // Options are read from Settings.Default, not from the controls. The handlers keep the
            // two in step. The steps below run in this fixed order whatever the screen layout.
            // Case conversion comes first, and sorting comes before wrapping and delimiting. When
            // "Leave Case as is" is chosen, neither case branch runs.
            try {
                this.Cursor = Cursors.WaitCursor;
                // Disabling the form keeps input that SetToolStripText pumps through DoEvents from
                // starting a second run or changing options mid-run.
                this.Enabled = false;
                TextProcessor textProcessor = new TextProcessor();
                textProcessor.Text = this.textBoxFullText.Text;

                if (Settings.Default.radioButtonUCase) {
                    this.SetToolStripText("Converting to upper case ...");
                    textProcessor.SetCase(TextProcessor.Case.Upper);
                }

                if (Settings.Default.radioButtonLCase) {
                    this.SetToolStripText("Converting to lower case ...");
                    textProcessor.SetCase(TextProcessor.Case.Lower);
                }

                if (Settings.Default.checkBoxRemoveNewLineCharacters) {
                    this.SetToolStripText("Removing new line characters ...");
                    textProcessor.RemoveLineFeeds();
                }

                if (Settings.Default.checkBoxRemoveTabs) {
                    this.SetToolStripText("Removing tabs ...");
                    textProcessor.RemoveTabs();
                }

                if (Settings.Default.checkBoxRemovePunctuation) {
                    this.SetToolStripText("Removing punctuation ...");
                    textProcessor.RemovePunctuation();
                }

                if (Settings.Default.checkBoxRemoveNumbers) {
                    this.SetToolStripText("Removing numbers ...");
                    textProcessor.RemoveNumbers();
                }

                if (Settings.Default.checkBoxRemoveSingleCharacters) {
                    this.SetToolStripText("Removing single characters ...");
                    textProcessor.RemoveSingleCharacters();
                }

                if (Settings.Default.checkBoxRepeated) {
                    this.SetToolStripText("Calculating words repeated " + this.comboBoxRepeat.Text + " times ...");
                    // Convert.ToInt16 throws FormatException when the combo box has no selection and
                    // its text is empty. The catch below reports it and the form is enabled again.
                    textProcessor.RepeatedWords(Convert.ToInt16(this.comboBoxRepeat.Text));
                }

                // Duplicate removal runs after the repeated-words step, so the repeat count is
                // worked out before duplicates are dropped.
                if (Settings.Default.checkBoxRemoveDuplicates) {
                    this.SetToolStripText("Removing duplicates ...");
                    textProcessor.RemoveDuplicates();
                }

                if (Settings.Default.checkBoxRemoveMultipleSpacing) {
                    this.SetToolStripText("Removing multiple spacing ...");
                    textProcessor.RemoveMultipleSpaces();
                }

                if (Settings.Default.checkBoxRemoveWords) {
                    this.SetToolStripText("Removing unwanted words ...");
                    // The ignore box is normalised and saved first, so the processor gets the
                    // cleaned, upper-cased list from settings.
                    this.SaveIgnoreList();
                    textProcessor.IgnoreList = Settings.Default.IgnoreList;
                    textProcessor.RemoveWords();
                }

                if (Settings.Default.checkBoxSort) {
                    this.SetToolStripText("Sorting ...");
                    textProcessor.Sort();
                }

                // Wrapping is skipped when the wrap text is empty, even with the option checked.
                // The status text says single quotes whatever characters are used.
                if (Settings.Default.checkBoxSingleQuotes && !string.IsNullOrEmpty(this.textBoxWrap.Text)) {
                    this.SetToolStripText("Wrapping in single quotes ...");
                    textProcessor.Wrap(this.textBoxWrap.Text);
                }

                // textBoxDelimit has MaxLength 1, so at most one delimiter character is passed.
                if (Settings.Default.checkBoxCommaDelimit && !string.IsNullOrEmpty(this.textBoxDelimit.Text)) {
                    this.SetToolStripText("Delimiting ...");
                    textProcessor.Delimit(this.textBoxDelimit.Text);
                }

                this.SetToolStripText("Computing results ...");
                this.textBoxResults.Text = textProcessor.Text;

                // Both counts are taken from the text boxes: the untouched input and the result
                // just shown.
                this.SetToolStripText("Reduced from: " + TextProcessor.WordCount(this.textBoxFullText.Text) + " to " + TextProcessor.WordCount(this.textBoxResults.Text) + " words");
            } catch (Exception err) {
                // Any failure in a step is shown as a warning, and the finally block makes the
                // form usable again.
                MessageBox.Show(err.Message, "Unable to process the text", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Set text in tool strip and echo to screen
        /// </summary>
        /// <param name="message">The message to display</param>
        private void SetToolStripText(string message) {
            this.toolStripStatusLabel1.Text = message;
            // The whole Go run is synchronous on the UI thread. DoEvents pumps pending messages so
            // the status label repaints between steps.
            Application.DoEvents();
        }

        /// <summary>
        /// Open URL if help button clicked
        /// </summary>
        /// <param name="sender">The button that called the event</param>
        /// <param name="e">System.EventArgs the event detials</param>
        void buttonHelp_Click(object sender, EventArgs e) {
            // Opens the help page with the system's default handler for web addresses.
            System.Diagnostics.Process.Start("http://www.toolsite.example/sweat");
        }

        /// <summary>
        /// On close save settings
        /// </summary>
        /// <param name="sender">The form that called the event</param>
        /// <param name="e">FormClosingEventArgs the event arguments</param>
        void FormMainFormClosing(object sender, FormClosingEventArgs e) {
            // Closing saves the ignore list in its normalised form even when Go was never pressed.
            this.SaveIgnoreList();
        }

        /// <summary>
        /// Saves the Ignore list
        ///     Removes spaces, then sorts, upper cases and joins the words with a comma and a space.
        /// </summary>
        private void SaveIgnoreList() {
            // Every space is removed, including spaces inside entries, so "New York" becomes
            // "NEWYORK". Example: " b, a ,c" gives "b,a,c", which splits to [b,a,c] and sorts to
            // [a,b,c]. That builds "A, B, C, ", trimmed to "A, B, C".
            string toIgnore = textBoxIgnore.Text.Replace(" ", "");
            string[] words = toIgnore.Split(',');
            Array.Sort(words);

            string result = string.Empty;
            foreach (string word in words) {
                result += word.Trim().ToUpper() + ", ";
            }
            textBoxIgnore.Text = result.Trim(new char[] { ',', ' ' });

            // save list to settings
            Settings.Default.IgnoreList = this.textBoxIgnore.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Check for version
        /// </summary>
        /// <param name="sender">The button that called the event</param>
        /// <param name="e">System.EventArgs the event details</param>
        private void ButtonCheckClick(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                SetToolStripText("Checking for update");
                string url = "http://www.toolsite.example/download/sweat.xml";
                XmlDocument xml = new XmlDocument();
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                // DTDs in the feed are ignored rather than processed.
                using (XmlReader reader = XmlReader.Create(url, readerSettings)) {
                    xml.Load(reader);
                }
                XmlNodeList versionNodeList = xml.GetElementsByTagName("version");
                // Only the first version element is used. If there is none, indexing gives null,
                // InnerText throws, and the catch shows the message.
                string version = versionNodeList[0].InnerText;
                string runningVersion = Application.ProductVersion;
                // This is a plain string comparison with the running product version. Any
                // difference, not only a higher number, leads to the new-version prompt.
                if (version != runningVersion) {
                    XmlNodeList descriptionNodeList = xml.GetElementsByTagName("description");
                    string description = descriptionNodeList[0].InnerText;
                    string title = "New Version v" + version;
                    // The feed writes line breaks as the two characters backslash and n, and they
                    // are turned into real newlines for the message box.
                    string question = string.Format("There is a new version of SWEAT available.\n\n{0}\n\nGo to download site?", description.Replace("\\n", "\n"));
                    if (MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                        System.Diagnostics.Process.Start(@"http://www.toolsite.example/sweat/#download");
                    }
                } else {
                    if (MessageBox.Show("You have the latest verison of SWEAT\n\nDo you want to suggest a new feature or report a bug?", "SWEAT v" + Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                        System.Diagnostics.Process.Start(@"http://www.toolsite.example/sweat/#respond");
                    }
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Unable to get version information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                // The status is reset here after the check, whether it succeeded or failed.
                this.SetToolStripText("Ready");
            }
        }

        /// <summary>
        /// Accept files dragged here
        /// </summary>
        /// <param name="sender"> The control that called the event</param>
        /// <param name="e">DragEventArgs event details</param>
        void TextBoxFullTextDragEnter(object sender, DragEventArgs e) {
            // Only file drops get the Copy effect. Other data, such as dragged text, keeps the
            // default effect and the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) { 
                e.Effect = DragDropEffects.Copy; 
            }
        }

        void TextBoxFullTextDragDrop(object sender, DragEventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.SetToolStripText("Loading file ...");
                // Both boxes are cleared before reading, so a failed or empty drop leaves them
                // blank.
                this.textBoxFullText.Text = "";
                this.textBoxResults.Text = "";
                // result starts as null, and += treats null as empty. The files are read in the
                // order given and joined with no separator between them.
                string result = null;
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in files) {
                    using(StreamReader reader = new StreamReader(file)) {
                        result += reader.ReadToEnd();
                    }
                }

                if (result != null) {
                    // NUL characters become spaces, because a Windows edit control ends its text
                    // at the first NUL.
                    result = result.Replace('\0', ' ');
                }

                // If the files held no text, nothing is written and the boxes stay empty.
                if (!string.IsNullOrEmpty(result)) {
                    this.textBoxFullText.Text = result;
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Unable to load file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } finally {
                // Unlike Go, a drop resets the status to "Ready" afterwards, success or not.
                this.SetToolStripText("Ready");
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }
    }
}
