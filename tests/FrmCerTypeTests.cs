/*
 * Tests FrmCerType by showing it modelessly and driving its controls and buttons in code, with
 * Modal.Answer dismissing the message box or file picker that a click opens. Each test instance
 * gets its own temporary folder holding a dummy root.pfx, created in the constructor and removed
 * in Dispose after every open form is closed. A null from ClickOK together with a disposed form
 * means OK accepted the input; an "Error" title with the form still alive means OK refused it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PFXGenerator.Tests
{
    public class FrmCerTypeTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string rootPfx;

        public FrmCerTypeTests()
        {
            Directory.CreateDirectory(folder);
            rootPfx = Path.Combine(folder, "root.pfx");
            // The content is not a PFX, yet the last test still gets past OK with it, so there the
            // file's existence and a non-empty password are enough.
            File.WriteAllText(rootPfx, "root");
        }

        public void Dispose()
        {
            // ToArray copies the list first, since each Close removes a form from
            // Application.OpenForms while it would still be walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Show rather than ShowDialog lets the test keep running while the form stays open and
        /// clickable.
        /// </summary>
        static FrmCerType Shown()
        {
            var form = new FrmCerType();
            form.Show();
            return form;
        }

        /// <summary>Clicks OK and returns the title of the message box it showed, or null.</summary>
        static string ClickOK(FrmCerType form)
        {
            return Modal.Answer(form.buttonOK.PerformClick, box => box.Close());
        }

        static void PickFile(Form picker, string path)
        {
            // Mono's picker: the file name box is the editable plain ComboBox; the filter box is a list.
            Modal.Find<ComboBox>(picker).Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Modal.Find<Button>(picker).Single(b => b.Text == "Open").PerformClick();
        }

        [Fact]
        public void RootOptionTurnsItsControlsOnAndStandardOrSelfSignedCloseOnOK()
        {
            var form = Shown();
            Control[] rootControls = { form.textBoxPathRoot, form.buttonLoadRootPFX, form.labelRootFilePassword, form.textBoxRootPassword };
            // Standard certificate is the default, so the root file and password controls start
            // disabled.
            Assert.All(rootControls, c => Assert.False(c.Enabled));

            form.radioButtonLoadRoot.Checked = true;
            Assert.All(rootControls, c => Assert.True(c.Enabled));

            form.radioButtonSelfSigned.Checked = true;
            Assert.All(rootControls, c => Assert.False(c.Enabled));
            Assert.Null(ClickOK(form));
            Assert.True(form.IsDisposed);

            form = Shown();
            Assert.True(form.radioButtonStandardCertificate.Checked);
            Assert.Null(ClickOK(form));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LoadRootPutsThePickedFileInThePathBoxAndCancelKeepsIt()
        {
            var form = Shown();
            form.radioButtonLoadRoot.Checked = true;

            Modal.Answer(form.buttonLoadRootPFX.PerformClick, picker => PickFile(picker, rootPfx));
            Assert.Equal(rootPfx, form.textBoxPathRoot.Text);

            // Closing the picker without choosing acts as cancel, so the path from the earlier
            // pick stays.
            Modal.Answer(form.buttonLoadRootPFX.PerformClick, picker => picker.Close());
            Assert.Equal(rootPfx, form.textBoxPathRoot.Text);
        }

        [Fact]
        public void OKWithTheRootOptionNeedsAnExistingFileAndAPassword()
        {
            var form = Shown();
            form.radioButtonLoadRoot.Checked = true;
            form.textBoxRootPassword.Text = "secret";

            // The refusals come in turn: an empty path, then a path to no file, then an empty
            // password; OK closes the form only once all three are satisfied.
            Assert.Equal("Error", ClickOK(form));
            Assert.False(form.IsDisposed);

            form.textBoxPathRoot.Text = Path.Combine(folder, "missing.pfx");
            Assert.Equal("Error", ClickOK(form));
            Assert.False(form.IsDisposed);

            form.textBoxPathRoot.Text = rootPfx;
            form.textBoxRootPassword.Text = "";
            Assert.Equal("Error", ClickOK(form));
            Assert.False(form.IsDisposed);

            form.textBoxRootPassword.Text = "secret";
            Assert.Null(ClickOK(form));
            Assert.True(form.IsDisposed);
        }
    }
}
