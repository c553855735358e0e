/*
 * Tests FrmKeyUsage by setting its template combo, check boxes and ClearExtensions in code and
 * comparing the set of checked boxes afterwards. Only the last test shows the dialog, modally
 * through Modal.Answer, whose callback makes the choices and clicks OK; the others never show it
 * and just dispose it. Boxes are compared by name with the "checkBox" prefix cut off and the names
 * sorted, so the expected lists can be written in any order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PFXGenerator.Tests
{
    public class FrmKeyUsageTests
    {
        /// <summary>The names, less "checkBox", of every checked box in the dialog.</summary>
        static string[] Checked(FrmKeyUsage form)
        {
            // Find walks every level, so the boxes inside both group boxes and the standalone ones
            // are all counted; each name is assumed to start with the prefix.
            return Modal.Find<CheckBox>(form).Where(c => c.Checked)
                .Select(c => c.Name.Substring("checkBox".Length)).OrderBy(n => n).ToArray();
        }

        static string[] Sorted(params string[] names)
        {
            return names.OrderBy(n => n).ToArray();
        }

        [Fact]
        public void EachTemplateSetsItsOwnBoxesAndClearsThePreviousOnes()
        {
            var form = new FrmKeyUsage();
            Assert.Equal(Sorted("DigitalSignature", "NonRepudiation", "KeyEncipherment", "DataEncipherment",
                "SecureEmail", "ClientAuthentication", "DocumentSigning", "EnhancedKeyUsageCritical"), Checked(form));

            // Worked case: going from index 2 to index 1 below must turn off
            // MarkCertificateAsRoot, NonRepudiation, KeyAgreement, CertificateSigning and
            // CRLSigning, which shows that a template clears earlier boxes rather than only adding
            // its own.
            form.comboBoxCertificateTemplate.SelectedIndex = 2;
            Assert.Equal(Sorted("MarkCertificateAsRoot", "DigitalSignature", "NonRepudiation", "KeyEncipherment",
                "KeyAgreement", "CertificateSigning", "CRLSigning", "KeyUsageCritical"), Checked(form));

            form.comboBoxCertificateTemplate.SelectedIndex = 1;
            Assert.Equal(Sorted("DigitalSignature", "KeyEncipherment", "KeyUsageCritical",
                "ClientAuthentication", "ServerAuthentication", "SSLVeriSignSGC"), Checked(form));

            form.comboBoxCertificateTemplate.SelectedIndex = 3;
            Assert.Equal(Sorted("DigitalSignature", "NonRepudiation", "KeyUsageCritical",
                "TimeStamping", "EnhancedKeyUsageCritical"), Checked(form));

            form.comboBoxCertificateTemplate.SelectedIndex = 4;
            Assert.Equal(Sorted("DigitalSignature", "KeyUsageCritical", "CodeSigning"), Checked(form));
            form.Dispose();
        }

        [Fact]
        public void ClearExtensionsUnchecksEveryUsageBoxAndBothCriticalFlags()
        {
            var form = new FrmKeyUsage();
            // Index 2 checks MarkCertificateAsRoot, which ClearExtensions leaves on along with the
            // policies box, while the custom OID, time stamping and both critical flags all go
            // off.
            form.comboBoxCertificateTemplate.SelectedIndex = 2;
            form.checkBoxEnhancedKUCustomOID.Checked = true;
            form.checkBoxTimeStamping.Checked = true;
            form.checkBoxEnhancedKeyUsageCritical.Checked = true;
            form.checkBoxIncludeCertificatePolicies.Checked = true;

            form.ClearExtensions();
            Assert.Equal(Sorted("MarkCertificateAsRoot", "IncludeCertificatePolicies"), Checked(form));
            Assert.False(form.textBoxEnhancedKUCustomOID.Enabled);
            form.Dispose();
        }

        [Fact]
        public void CustomOIDAndPolicyBoxesTurnTheirFieldsOnAndOff()
        {
            var form = new FrmKeyUsage();
            Assert.False(form.textBoxEnhancedKUCustomOID.Enabled);
            form.checkBoxEnhancedKUCustomOID.Checked = true;
            Assert.True(form.textBoxEnhancedKUCustomOID.Enabled);
            form.textBoxEnhancedKUCustomOID.Text = "1.2.3.4,1.2.3.5";
            // Unchecking disables the field but keeps its typed text.
            form.checkBoxEnhancedKUCustomOID.Checked = false;
            Assert.False(form.textBoxEnhancedKUCustomOID.Enabled);
            Assert.Equal("1.2.3.4,1.2.3.5", form.textBoxEnhancedKUCustomOID.Text);

            Assert.False(form.textBoxPolicyOID.Enabled);
            form.checkBoxIncludeCertificatePolicies.Checked = true;
            Assert.True(form.textBoxPolicyOID.Enabled && form.textBoxPolicyURL.Enabled);
            form.checkBoxIncludeCertificatePolicies.Checked = false;
            Assert.False(form.textBoxPolicyOID.Enabled);
            form.Dispose();
        }

        [Fact]
        public void OKClosesTheShownDialogAndTheChoicesStayReadable()
        {
            var form = new FrmKeyUsage();
            // ShowDialog blocks; the callback runs from Modal's timer while the dialog is modal,
            // and the OK click is what closes it.
            Modal.Answer(() => form.ShowDialog(), shown =>
            {
                form.comboBoxCertificateTemplate.SelectedIndex = 1;
                form.checkBoxIncludeCertificatePolicies.Checked = true;
                form.buttonOK.PerformClick();
            });

            // OK hides the modal dialog without disposing it, so its controls can still be read
            // until Dispose.
            Assert.False(form.Visible);
            Assert.Equal("SSL Certificate", form.comboBoxCertificateTemplate.Text);
            Assert.True(form.checkBoxServerAuthentication.Checked);
            Assert.True(form.checkBoxIncludeCertificatePolicies.Checked);
            // The policy OID field holds this preset text even though the test never typed it.
            Assert.Equal("2.19.79.1.2.3.15", form.textBoxPolicyOID.Text);
            form.Dispose();
        }
    }
}
