namespace IxvaRia.co.uk.Tests {
    using System.Diagnostics;
    using System.Windows.Forms;
    using Xunit;

    public class FormMainTests {
        /// <summary>
        /// The program's version, as Application.ProductVersion reports it inside SWEAT.exe
        /// </summary>
        static readonly string ProgramVersion = FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location).ProductVersion;

        /// <summary>
        /// Finds a control of the form by its name
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartShowsVersionTitleAndStoredOptions() {
            using (FormMain form = new FormMain()) {
                Find<CheckBox>(form, "checkBoxSort").Checked = true;
                Find<RadioButton>(form, "radioButtonLCase").Checked = true;
                Find<ComboBox>(form, "comboBoxRepeat").Text = "3";
                Find<TextBox>(form, "textBoxWrap").Text = "\"";
            }

            using (FormMain form = new FormMain()) {
                form.Show();
                Assert.Equal("SWEAT v" + ProgramVersion, form.Text);
                Assert.True(Find<CheckBox>(form, "checkBoxSort").Checked);
                Assert.True(Find<RadioButton>(form, "radioButtonLCase").Checked);
                Assert.False(Find<RadioButton>(form, "radioButtonLeave").Checked);
                Assert.Equal("3", Find<ComboBox>(form, "comboBoxRepeat").Text);
                Assert.Equal("\"", Find<TextBox>(form, "textBoxWrap").Text);
            }
        }
    }
}
