/*
 * Builds the certificate type dialog and then the key usage dialog, shows each modally, and after
 * each one closes reads its public controls directly to print the chosen options to the console.
 * The second dialog is only created once the first has been dismissed, and nothing read from the
 * first is passed to the second.
 */
namespace PFXGenerator.Example
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the two dialogs one after the other and prints what a caller reads from them.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            FrmCerType cerType = new FrmCerType();
            cerType.ShowDialog();
            // First throws if none of the three options is checked, so the dialog must still have
            // one selected when it closes.
            RadioButton type = new[] { cerType.radioButtonStandardCertificate, cerType.radioButtonSelfSigned, cerType.radioButtonLoadRoot }
                .First(r => r.Checked);
            Console.WriteLine("Certificate type: " + type.Text);
            if (type == cerType.radioButtonLoadRoot)
                Console.WriteLine("Root certificate: " + cerType.textBoxPathRoot.Text);

            FrmKeyUsage keyUsage = new FrmKeyUsage();
            keyUsage.ShowDialog();
            Console.WriteLine("Template: " + keyUsage.comboBoxCertificateTemplate.Text);
            // Controls lists only direct children, so boxes nested deeper inside the group boxes
            // are skipped; OfType drops the non-checkbox children, and the custom OID box is left
            // out because its text is printed on its own below.
            var boxes = keyUsage.groupBoxKeyUsage.Controls.Cast<Control>()
                .Concat(keyUsage.groupBoxEnhancedKeyUsage.Controls.Cast<Control>())
                .Concat(new Control[] { keyUsage.checkBoxKeyUsageCritical, keyUsage.checkBoxEnhancedKeyUsageCritical, keyUsage.checkBoxMarkCertificateAsRoot })
                .OfType<CheckBox>()
                .Where(box => box.Checked && box != keyUsage.checkBoxEnhancedKUCustomOID);
            foreach (CheckBox box in boxes)
                Console.WriteLine("  " + box.Text);
            if (keyUsage.checkBoxEnhancedKUCustomOID.Checked)
                Console.WriteLine("Custom Enhanced Key Usage OIDs: " + keyUsage.textBoxEnhancedKUCustomOID.Text);
            if (keyUsage.checkBoxIncludeCertificatePolicies.Checked)
                Console.WriteLine("Certificate policy: " + keyUsage.textBoxPolicyOID.Text + ", " + keyUsage.textBoxPolicyURL.Text);
        }
    }
}
