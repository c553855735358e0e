/*
 * Dialog for choosing how a certificate will be created: a standard certificate, a self-signed
 * one, or one signed by a root PFX file picked from disk. Checking the root option enables the
 * path, browse and password controls. The OK handler checks those inputs only when that option is
 * checked, then closes the form. The controls are public, so callers can read the selection, path
 * and password after the form closes.
 */
namespace PFXGenerator
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class FrmCerType : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FrmCerType()
        {
            // This must run first: it creates the controls and attaches the CheckedChanged and
            // Click handlers used below.
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Function to enable or disable controls of Root Certificate
        /// </summary>
        private void EnableRootCertificateControls()
        {
            //Turn on or off controls
            this.buttonLoadRootPFX.Enabled = this.radioButtonLoadRoot.Checked;
            // All four controls follow the same Checked value, so choosing another radio button
            // disables them again; any text already entered stays in the boxes.
            this.textBoxPathRoot.Enabled = this.radioButtonLoadRoot.Checked;
            this.labelRootFilePassword.Enabled = this.radioButtonLoadRoot.Checked;
            this.textBoxRootPassword.Enabled = this.radioButtonLoadRoot.Checked;
        }
        #endregion

        #region Events, Delegates
        /// <summary>
        /// Event that turn on or off controls of Root Certificate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonLoadRoot_CheckedChanged(object sender, EventArgs e)
        {
            //Turn on or off controls
            EnableRootCertificateControls();
        }

        /// <summary>
        /// Function to load Root Certificate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLoadRootPFX_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Multiselect = false;
                    openFileDialog.Filter = "PFX certificates (*.pfx)|*.pfx";
                    openFileDialog.Title = "Select the Root PFX certificate";

                    // Cancelling leaves any previously chosen path unchanged.
                    if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    // Only the path is stored here; the file is not opened, and its existence is
                    // checked later by the OK handler.
                    this.textBoxPathRoot.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                // Errors raised while showing the dialog are reported in a message box instead of
                // leaving the event handler.
                MessageBox.Show("Error: " + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event that closed the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radioButtonLoadRoot.Checked)
                {
                    // Checks run in order: empty path, missing file, empty password. The first
                    // failure throws, the catch shows its message, and the form stays open. The
                    // password is checked only for being non-empty, not against the file.
                    if (string.IsNullOrEmpty(this.textBoxPathRoot.Text))
                        throw new Exception("The Root Certificate path cannot be empty.");
                    else
                    {
                        if (!File.Exists(this.textBoxPathRoot.Text))
                            throw new Exception("The specified Root Certificate not exists: " + this.textBoxPathRoot.Text + ".");
                    }
                    if (string.IsNullOrEmpty(this.textBoxRootPassword.Text))
                        throw new Exception("Root Certificate password cannot be empty.");
                }
                // Reached when a non-root option is selected or every root check has passed.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
