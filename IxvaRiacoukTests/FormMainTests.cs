/*
 * Drives the main form the way a user would, inside this process, through its named controls:
 * ticking options, pressing buttons, raising drag and key events, then reading the results box,
 * the status strip and any dialog title. Options persist in the user's settings file shared by
 * every test, so a test either sets each option it relies on or reloads that file to read what was
 * stored. A timer that keeps ticking inside a dialog's own modal loop answers each dialog. The
 * version check is pointed at a one-shot local HTTP server acting as proxy, and one test starts
 * the program as a separate mono process to see what a first start writes.
 */
namespace IxvaRia.co.uk.Tests {
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml;
    using Xunit;

    public class FormMainTests {
        /// <summary>
        /// The program's version, as Application.ProductVersion reports it inside SWEAT.exe
        /// </summary>
        static readonly string ProgramVersion = FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location).ProductVersion;

        /// <summary>
        /// Creates and shows the main form, as Program does
        /// </summary>
        static FormMain Start() {
            FormMain form = new FormMain();
            // Showing the form raises its Load event, so the form's Load handlers run as they do
            // under Application.Run.
            form.Show();
            return form;
        }

        /// <summary>
        /// Finds a control of the form by its name
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control {
            // Searches all nested containers, not just the form's direct children; a name that
            // matches nothing throws at the [0] index instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Ticks the named check boxes on the options tab and clears the others
        /// </summary>
        static void Tick(Form form, params string[] names) {
            // Only check boxes placed directly on the options tab are touched. Ticked options
            // persist in the settings file from earlier tests, so every box not named is cleared
            // to keep unrequested steps out of the run.
            foreach (Control control in Find<TabPage>(form, "tabPageOptions").Controls) {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null) {
                    checkBox.Checked = Array.IndexOf(names, checkBox.Name) >= 0;
                }
            }
        }

        /// <summary>
        /// Raises an event on a control through its protected On method, as the control does
        /// </summary>
        static void Raise(Control control, string method, EventArgs e) {
            // The On methods are protected on Control, so reflection calls them; they raise the
            // control's public events, so any handler attached to them runs as it would for a real
            // drag or key press.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The text of the status strip
        /// </summary>
        static string Status(Form form) {
            // The first item of the strip carries the status text, such as Ready or the word-count
            // report.
            return Find<StatusStrip>(form, "statusStripMain").Items[0].Text;
        }

        /// <summary>
        /// Reads the settings file again, as the next start of the program does
        /// </summary>
        static void ReloadSettings() {
            // Settings is internal to the program's assembly, so its type and static Default
            // instance are reached by reflection. Reload drops the values held in memory and reads
            // the stored file, so the next form sees only what was saved.
            Type settings = typeof(FormMain).Assembly.GetType("IxvaRia.co.uk.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null)).Reload();
        }

        /// <summary>
        /// Answers one request on loopback with the given status and body, and returns its address
        /// for use as the HTTP proxy, with the request's first line once it has come
        /// </summary>
        static Task<string> ServeOnce(string status, string body, out string proxy) {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint to
            // build the proxy address.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            proxy = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            // The listener is started before the task runs, so a client that connects early is
            // queued rather than refused.
            return Task.Run(() => {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream()) {
                    StreamReader reader = new StreamReader(stream);
                    // Sent through a proxy, the request line holds the absolute URL, which lets
                    // the caller check which address the program asked for.
                    string request = reader.ReadLine();
                    // Headers are read and discarded up to the blank line that ends them; any
                    // request body is not read.
                    while (reader.ReadLine() != "") {
                    }
                    // Content-Length is the UTF-8 byte count, not the character count, so a body
                    // with non-ASCII text is still read in full.
                    byte[] response = Encoding.UTF8.GetBytes("HTTP/1.0 " + status + "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n" + body);
                    stream.Write(response, 0, response.Length);
                    // Stopping after one answer leaves nothing listening for a second request.
                    listener.Stop();
                    return request;
                }
            });
        }

        /// <summary>
        /// Does what opens a dialog over the form, answers No to the dialog, and returns its title
        /// </summary>
        static string AnswerNo(Form form, Action open) {
            // Stays null if no other form opens while open runs.
            string title = null;
            // A Windows Forms timer ticks on the UI thread and keeps ticking while a modal dialog
            // runs its own message loop, which is how this code reaches the dialog while open is
            // still blocked.
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 }) {
                answer.Tick += (sender, e) => {
                    foreach (Form dialog in Application.OpenForms) {
                        if (dialog != form) {
                            title = dialog.Text;
                            // Closing the dialog takes it out of OpenForms, so the loop ends here.
                            dialog.DialogResult = DialogResult.No;
                            break;
                        }
                    }
                };
                // Started before open, since open does not return until the dialog is closed.
                answer.Start();
                open();
            }
            return title;
        }

        /// <summary>
        /// Clicks "Check for new version" with the version file served as given, answers No to the
        /// dialog that opens, and returns the dialog's title
        /// </summary>
        static string CheckForNewVersion(string status, string versionFile) {
            string proxy;
            // The server is listening before the form exists, so the click's request finds it.
            Task<string> request = ServeOnce(status, versionFile, out proxy);
            // DefaultWebProxy is process-wide, so the form's request goes to the local server
            // instead of the site; the calling test restores it.
            WebRequest.DefaultWebProxy = new WebProxy(proxy);
            string title;
            using (FormMain form = Start()) {
                // The dialog opens before PerformClick returns, as AnswerNo needs, and its title
                // tells which outcome the check reached.
                title = AnswerNo(form, Find<Button>(form, "buttonCheck").PerformClick);
                // Once the dialog is dismissed, the status reads Ready again whatever the outcome.
                Assert.Equal("Ready", Status(form));
            }
            // Result waits for the server task; the absolute URL in the request line shows the
            // form asked the proxy for the site's version file.
            Assert.Equal("GET http://www.toolsite.example/download/sweat.xml HTTP/1.1", request.Result);
            return title;
        }

        [Fact]
        public void StartShowsVersionTitleAndStoredOptions() {
            // This form is only created and disposed, never shown or closed, so the values can
            // reach the next form only if each change is stored as it is made.
            using (FormMain form = new FormMain()) {
                Find<CheckBox>(form, "checkBoxSort").Checked = true;
                // Checking one radio button of the group unchecks radioButtonLeave, asserted
                // below.
                Find<RadioButton>(form, "radioButtonLCase").Checked = true;
                Find<ComboBox>(form, "comboBoxRepeat").Text = "3";
                Find<TextBox>(form, "textBoxWrap").Text = "\"";
            }

            // Rereading the file rules out values held only in memory by the shared Settings
            // instance.
            ReloadSettings();
            using (FormMain form = Start()) {
                // The title is the product name followed by the version read from the built file.
                Assert.Equal("SWEAT v" + ProgramVersion, form.Text);
                Assert.True(Find<CheckBox>(form, "checkBoxSort").Checked);
                Assert.True(Find<RadioButton>(form, "radioButtonLCase").Checked);
                Assert.False(Find<RadioButton>(form, "radioButtonLeave").Checked);
                Assert.Equal("3", Find<ComboBox>(form, "comboBoxRepeat").Text);
                Assert.Equal("\"", Find<TextBox>(form, "textBoxWrap").Text);
            }
        }

        [Fact]
        public void GoRunsEveryTickedStepAndReportsTheWordCounts() {
            using (FormMain form = Start()) {
                // Every box not named stays clear, so the repeated-word and single-character steps
                // are off.
                Tick(form, "checkBoxRemoveNewLineCharacters", "checkBoxRemoveTabs", "checkBoxRemovePunctuation", "checkBoxRemoveNumbers",
                    "checkBoxRemoveDuplicates", "checkBoxRemoveMultipleSpacing", "checkBoxRemoveWords", "checkBoxSort", "checkBoxSingleQuotes", "checkBoxCommaDelimit");
                Find<RadioButton>(form, "radioButtonUCase").Checked = true;
                Find<TextBox>(form, "textBoxWrap").Text = "'";
                Find<TextBox>(form, "textBoxDelimit").Text = ",";
                // The words are removed regardless of case and spacing, as the text processor
                // tests show.
                Find<TextBox>(form, "textBoxIgnore").Text = "the, And ,a";
                Find<TextBox>(form, "textBoxFullText").Text = "The cat, the dog\r\nand 42 cats\tsat on a mat with the cat.";

                Find<Button>(form, "buttonGo").PerformClick();

                // Numbers, punctuation and the ignored the, and, a are gone, the second cat is
                // dropped as a duplicate, and the rest are upper-cased, sorted, wrapped in single
                // quotes and joined by commas.
                Assert.Equal("'CAT','CATS','DOG','MAT','ON','SAT','WITH'", Find<TextBox>(form, "textBoxResults").Text);
                // The input counts 14 words, 42 included; the joined result holds no spaces and so
                // counts as 1.
                Assert.Equal("Reduced from: 14 to 1 words", Status(form));
                // Running Go also rewrites the ignore list sorted, upper-cased and joined by comma
                // and space.
                Assert.Equal("A, AND, THE", Find<TextBox>(form, "textBoxIgnore").Text);
            }
        }

        [Fact]
        public void GoKeepsRepeatedWordsAndSkipsAnEmptyWrapOrDelimit() {
            using (FormMain form = Start()) {
                // Punctuation removal and sorting are off, so results keep their first-occurrence
                // order.
                Tick(form, "checkBoxRemoveSingleCharacters", "checkBoxRepeated", "checkBoxSingleQuotes", "checkBoxCommaDelimit");
                Find<RadioButton>(form, "radioButtonLCase").Checked = true;
                Find<ComboBox>(form, "comboBoxRepeat").Text = "2";
                // Wrapping and delimiting are ticked but given empty text; the expected result
                // shows neither quotes nor any separator beyond the space.
                Find<TextBox>(form, "textBoxWrap").Text = "";
                Find<TextBox>(form, "textBoxDelimit").Text = "";
                Find<TextBox>(form, "textBoxFullText").Text = "I saw a cat and a cat and a Cat, a cat and a dog and a dog";

                Find<Button>(form, "buttonGo").PerformClick();

                Assert.Equal("cat and", Find<TextBox>(form, "textBoxResults").Text);
                Assert.Equal("Reduced from: 18 to 2 words", Status(form));

                // A failing step is reported and leaves the form usable.
                Find<ComboBox>(form, "comboBoxRepeat").SelectedIndex = -1;
                // With no repeat item selected, Go fails and reports it in a dialog with this
                // title instead of giving results.
                Assert.Equal("Unable to process the text", AnswerNo(form, Find<Button>(form, "buttonGo").PerformClick));
                // Enabled and Cursor are checked after the failure to show the form is left ready
                // for more input.
                Assert.True(form.Enabled);
                Assert.Equal(Cursors.Default, form.Cursor);
            }
        }

        [Fact]
        public void OptionsAreSavedAtOnceAndTheIgnoreListOnClosing() {
            // Each run gives every checked value something different from the run before, so a
            // value that was not saved fails on reload. The columns are the numbers box, repeat
            // count, delimiter, ignore list as typed, and ignore list as expected after closing.
            string[][] runs = {
                new[] { "False", "5", "x", "zz, y", "Y, ZZ" },
                new[] { "True", "6", ";", "the, And ,a", "A, AND, THE" }
            };
            foreach (string[] run in runs) {
                using (FormMain form = Start()) {
                    Find<CheckBox>(form, "checkBoxRemoveNumbers").Checked = bool.Parse(run[0]);
                    Find<ComboBox>(form, "comboBoxRepeat").Text = run[1];
                    Find<TextBox>(form, "textBoxDelimit").Text = run[2];
                    TextBox ignore = Find<TextBox>(form, "textBoxIgnore");
                    ignore.Text = run[3];
                    // Closing rewrites the ignore list in place, sorted and upper-cased, as the
                    // next assertion shows.
                    form.Close();
                    Assert.Equal(run[4], ignore.Text);
                }

                // Reloading proves the values reached the settings file and are not just held in
                // memory.
                ReloadSettings();
                using (FormMain form = Start()) {
                    Assert.Equal(bool.Parse(run[0]), Find<CheckBox>(form, "checkBoxRemoveNumbers").Checked);
                    Assert.Equal(run[1], Find<ComboBox>(form, "comboBoxRepeat").Text);
                    Assert.Equal(run[2], Find<TextBox>(form, "textBoxDelimit").Text);
                    Assert.Equal(run[4], Find<TextBox>(form, "textBoxIgnore").Text);
                }
            }
        }

        [Fact]
        public void FirstStartStoresTheDefaultOptions() {
            // Mono keeps the user's settings under XDG_DATA_HOME, here an empty folder.
            string dataHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The test runner may load a shadow copy of SWEAT.exe; the program starts from where it was built.
            string program = new Uri(typeof(FormMain).Assembly.CodeBase).LocalPath;
            // Run in its own mono process, the program starts with no stored settings, unlike the
            // forms created inside this test process.
            ProcessStartInfo startInfo = new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false };
            startInfo.EnvironmentVariables["XDG_DATA_HOME"] = dataHome;
            XmlDocument stored = new XmlDocument();
            using (Process started = Process.Start(startInfo)) {
                try {
                    // Polls every 100 ms for at most 600 rounds, about a minute, until a
                    // user.config anywhere under the folder parses as XML.
                    for (int wait = 0; stored.DocumentElement == null && wait < 600; wait++) {
                        Thread.Sleep(100);
                        string[] files = Directory.Exists(dataHome) ? Directory.GetFiles(dataHome, "user.config", SearchOption.AllDirectories) : new string[0];
                        try {
                            // With no file yet, files[0] throws and is caught like a half-written
                            // file.
                            stored.Load(files[0]);
                        } catch (Exception) {
                            // not written yet, or not whole yet
                        }
                    }
                } finally {
                    // A program that failed to start has exited and may have written nothing; the
                    // assertions below then report it.
                    if (!started.HasExited) {
                        // A program still running after the wait is killed, since nothing here
                        // closes its window.
                        started.Kill();
                    }
                    if (Directory.Exists(dataHome)) {
                        // The folder goes whether or not the file appeared, so each run starts
                        // from a fresh one.
                        Directory.Delete(dataHome, true);
                    }
                }
            }

            // The stored values must equal the defaults; if nothing was stored, SelectSingleNode
            // returns null and reading InnerText fails the test.
            Assert.Equal("'", stored.SelectSingleNode("//setting[@name='textBoxWrap']/value").InnerText);
            Assert.Equal("1", stored.SelectSingleNode("//setting[@name='comboBoxRepeat']/value").InnerText);
            Assert.Equal("True", stored.SelectSingleNode("//setting[@name='radioButtonLeave']/value").InnerText);
        }

        [Fact]
        public void CheckForNewVersionComparesTheSitesVersionWithTheProgramsVersion() {
            // DefaultWebProxy is static for the whole process, so it is saved here and restored in
            // finally, keeping later requests away from the stopped local server.
            IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
            try {
                string versionFile = "<?xml version=\"1.0\"?><!DOCTYPE sweat><sweat><version>{0}</version><description>Fixes\\nand more</description></sweat>";
                // A site version above the program's opens a dialog titled with the new version,
                // an equal one gives a dialog with the program's own title, and a 404 reports that
                // no version information could be got.
                Assert.Equal("New Version v9.9.9.9", CheckForNewVersion("200 OK", string.Format(versionFile, "9.9.9.9")));
                Assert.Equal("SWEAT v" + ProgramVersion, CheckForNewVersion("200 OK", string.Format(versionFile, ProgramVersion)));
                Assert.Equal("Unable to get version information", CheckForNewVersion("404 Not Found", ""));
            } finally {
                WebRequest.DefaultWebProxy = defaultProxy;
            }
        }

        [Fact]
        public void DroppedFilesLoadInTheirOrderAndOnlyFileDropsAreAccepted() {
            // GetTempFileName creates each file, so both exist before being written, and finally
            // deletes them.
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            File.WriteAllText(first, "alpha beta\r\n");
            File.WriteAllText(second, "gamma");
            try {
                using (FormMain form = Start()) {
                    TextBox fullText = Find<TextBox>(form, "textBoxFullText");
                    Find<TextBox>(form, "textBoxResults").Text = "old results";
                    DataObject files = new DataObject(DataFormats.FileDrop, new[] { first, second });

                    // Entering with a file list must offer Copy, while entering with plain text
                    // must leave None, so only file drops are accepted.
                    DragEventArgs enterFiles = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                    Raise(fullText, "OnDragEnter", enterFiles);
                    DragEventArgs enterText = new DragEventArgs(new DataObject(DataFormats.Text, "text"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                    Raise(fullText, "OnDragEnter", enterText);
                    Raise(fullText, "OnDragDrop", new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));

                    Assert.Equal(DragDropEffects.Copy, enterFiles.Effect);
                    Assert.Equal(DragDropEffects.None, enterText.Effect);
                    // The files are joined as they are, in drop order, with no separator added;
                    // the line break comes from the first file's own content.
                    Assert.Equal("alpha beta\r\ngamma", fullText.Text);
                    // Loading new text clears results left from an earlier run.
                    Assert.Equal("", Find<TextBox>(form, "textBoxResults").Text);
                    Assert.Equal("Ready", Status(form));

                    // A folder can't be read; this is reported and the form stays usable.
                    DataObject folder = new DataObject(DataFormats.FileDrop, new[] { Path.GetTempPath() });
                    // Reading a folder as a file fails, and the drop reports it in a dialog with
                    // this title.
                    Assert.Equal("Unable to load file", AnswerNo(form, () => Raise(fullText, "OnDragDrop", new DragEventArgs(folder, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy))));
                    Assert.True(form.Enabled);
                    Assert.Equal(Cursors.Default, form.Cursor);
                    Assert.Equal("Ready", Status(form));
                }
            } finally {
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void CtrlASelectsAllTheTextOfEitherBox() {
            using (FormMain form = Start()) {
                // Both text boxes must handle Ctrl+A the same way.
                foreach (string name in new[] { "textBoxFullText", "textBoxResults" }) {
                    TextBox textBox = Find<TextBox>(form, name);
                    textBox.Text = "some words to select";
                    // Clearing the selection first means any full-length selection afterwards
                    // comes from the key handler.
                    textBox.Select(0, 0);

                    // A without Control leaves the selection empty; with Control the KeyEventArgs
                    // reports Control and key A, and the whole text is selected.
                    Raise(textBox, "OnKeyUp", new KeyEventArgs(Keys.A));
                    Assert.Equal(0, textBox.SelectionLength);
                    Raise(textBox, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.A));
                    Assert.Equal(textBox.Text.Length, textBox.SelectionLength);
                }
            }
        }
    }
}
