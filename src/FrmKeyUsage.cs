/*
 * Builds a modal dialog for choosing a certificate's key usage, enhanced key usage, root flag and
 * certificate policy options. The choices are kept in public controls for the caller to read.
 * Picking a template in the combo box raises SelectedIndexChanged, which runs
 * SetCertificateTemplate. That method first clears every extension check box through
 * ClearExtensions and then checks the preset for the chosen index. Two other handlers enable or
 * disable the custom OID text box and the policies group to match their check boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using SignLib;

namespace PFXGenerator
{
	public class FrmKeyUsage : System.Windows.Forms.Form
	{
		public System.Windows.Forms.GroupBox groupBoxKeyUsage;
        public CheckBox checkBoxKeyAgreement;
        public CheckBox checkBoxCertificateSigning;
        public CheckBox checkBoxNonRepudiation;
        public CheckBox checkBoxCRLSigning;
        public CheckBox checkBoxDigitalSignature;
		public System.Windows.Forms.CheckBox checkBoxKeyEncipherment;
		public System.Windows.Forms.CheckBox checkBoxDataEncipherment;
		public System.Windows.Forms.CheckBox checkBoxKeyUsageCritical;
		public System.Windows.Forms.GroupBox groupBoxEnhancedKeyUsage;
		public System.Windows.Forms.TextBox textBoxEnhancedKUCustomOID;
		public System.Windows.Forms.CheckBox checkBoxEnhancedKUCustomOID;
        public Label label8;
        public CheckBox checkBoxSSLVeriSignSGC;
        public CheckBox checkBoxTimeStamping;
		public System.Windows.Forms.CheckBox checkBoxIPSECTunnel;
		public System.Windows.Forms.CheckBox checkBoxOCSPSigning;
		public System.Windows.Forms.CheckBox checkBoxDocumentSigning;
		public System.Windows.Forms.CheckBox checkBoxAnyPurpose;
		public System.Windows.Forms.CheckBox checkBoxSmartcardLogon;
		public System.Windows.Forms.CheckBox checkBoxServerAuthentication;
		public System.Windows.Forms.CheckBox checkBoxIPSECEndSystem;
		public System.Windows.Forms.CheckBox checkBoxClientAuthentication;
		public System.Windows.Forms.CheckBox checkBoxIPSECUser;
		public System.Windows.Forms.CheckBox checkBoxCodeSigning;
		public System.Windows.Forms.CheckBox checkBoxSecureEmail;
		public System.Windows.Forms.CheckBox checkBoxEnhancedKeyUsageCritical;
		public System.Windows.Forms.CheckBox checkBoxMarkCertificateAsRoot;

		public System.Windows.Forms.ComboBox comboBoxCertificateTemplate;
		public System.Windows.Forms.Label labelCertificateTemplate;
		public System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBoxCertificatePolicies;
		public System.Windows.Forms.TextBox textBoxPolicyOID;
		private System.Windows.Forms.Label labelPolicyIdentifier;
		public System.Windows.Forms.TextBox textBoxPolicyURL;
		private System.Windows.Forms.Label labelPolicyQualifierURL;
		public System.Windows.Forms.CheckBox checkBoxIncludeCertificatePolicies;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        public IContainer components;

		public FrmKeyUsage()
		{
			InitializeComponent();
			// Moving the index from -1 to 0 raises SelectedIndexChanged, which is wired in
			// InitializeComponent, so the Standard User preset replaces the designer's default
			// check states.
			comboBoxCertificateTemplate.SelectedIndex = 0;
		}

		/// <summary>
		/// Unchecks only check boxes that are direct children of the two group boxes. The custom
		/// OID check box is one of them, so its handler also disables the OID text box, but the
		/// box's text is kept.
		/// </summary>
		public void ClearExtensions()
		{
			foreach (Control ctrl in this.groupBoxKeyUsage.Controls)
			{
				if (ctrl is CheckBox)
				{
					CheckBox chkBox = (CheckBox) ctrl;
					chkBox.Checked = false;
				}
			}

			// The critical check boxes belong to the form, not to the groups, so the loops above
			// do not reach them.
			checkBoxKeyUsageCritical.Checked = false;

			foreach (Control ctrl in this.groupBoxEnhancedKeyUsage.Controls)
			{
				if (ctrl is CheckBox)
				{
					CheckBox chkBox = (CheckBox) ctrl;
					chkBox.Checked = false;
				}
			}

			checkBoxEnhancedKeyUsageCritical.Checked = false;
		}
		
		public void SetCertificateTemplate()
		{
			// Presets only ever set boxes to true, so clearing first keeps boxes from an earlier
			// template from carrying over.
			ClearExtensions();
			// The root check box is outside both groups, so ClearExtensions leaves it alone.
			checkBoxMarkCertificateAsRoot.Checked = false;

			// Standard User
			if (comboBoxCertificateTemplate.SelectedIndex == 0)
			{
				// Each index maps to the position of a name in the combo's Items list, from 0 for
				// Standard User to 4 for Code Signing. Reordering that list changes which preset
				// each name gets, and any other index sets nothing.
				checkBoxDigitalSignature.Checked = true;
				checkBoxNonRepudiation.Checked = true;
				checkBoxKeyEncipherment.Checked = true;
				checkBoxDataEncipherment.Checked = true;
				checkBoxSecureEmail.Checked	= true;
				checkBoxClientAuthentication.Checked = true;
				checkBoxDocumentSigning.Checked = true;
				checkBoxEnhancedKeyUsageCritical.Checked = true;
			}

			// SSL Certificate
			if (comboBoxCertificateTemplate.SelectedIndex == 1)
			{
				checkBoxDigitalSignature.Checked = true;
				checkBoxKeyEncipherment.Checked = true;
				checkBoxKeyUsageCritical.Checked = true;
				checkBoxClientAuthentication.Checked = true;
				checkBoxServerAuthentication.Checked = true;
				checkBoxSSLVeriSignSGC.Checked = true;
			}

			// Root Certificate
			if (comboBoxCertificateTemplate.SelectedIndex == 2)
			{
				// Only the Root Certificate preset checks the root box.
				checkBoxMarkCertificateAsRoot.Checked = true;

				checkBoxDigitalSignature.Checked = true;
				checkBoxNonRepudiation.Checked = true;
				checkBoxKeyEncipherment.Checked = true;
				checkBoxKeyAgreement.Checked = true;
				checkBoxCertificateSigning.Checked = true;
				checkBoxCRLSigning.Checked = true;

				checkBoxKeyUsageCritical.Checked = true;
			}

			// Time Stamping
			if (comboBoxCertificateTemplate.SelectedIndex == 3)
			{
				checkBoxDigitalSignature.Checked = true;
				checkBoxNonRepudiation.Checked = true;

				checkBoxKeyUsageCritical.Checked = true;

				checkBoxTimeStamping.Checked = true;

				checkBoxEnhancedKeyUsageCritical.Checked = true;
			}

			// Code Signing
			if (comboBoxCertificateTemplate.SelectedIndex == 4)
			{
				checkBoxDigitalSignature.Checked = true;

				checkBoxKeyUsageCritical.Checked = true;

				checkBoxCodeSigning.Checked = true;
			}

		}

		private void comboBoxCertificateTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetCertificateTemplate();
		}

		private void checkBoxEnhancedKUCustomOID_CheckedChanged(object sender, System.EventArgs e)
		{
			// The text box starts disabled in InitializeComponent and is editable only while this
			// box is checked.
			textBoxEnhancedKUCustomOID.Enabled = checkBoxEnhancedKUCustomOID.Checked;
		}

		private void checkBoxIncludeCertificatePolicies_CheckedChanged(object sender, System.EventArgs e)
		{
			// The policies group starts disabled, so its OID and URL fields are editable only
			// while this box is checked.
			groupBoxCertificatePolicies.Enabled = checkBoxIncludeCertificatePolicies.Checked;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out the controls and wires the three handlers, so it must run before
		/// the constructor sets the combo's index. The OK button carries DialogResult.Cancel and is
		/// also the form's CancelButton, so Escape closes the form the same way.
		/// </summary>
		public void InitializeComponent()
		{
            this.groupBoxKeyUsage = new System.Windows.Forms.GroupBox();
            this.checkBoxKeyAgreement = new System.Windows.Forms.CheckBox();
            this.checkBoxCertificateSigning = new System.Windows.Forms.CheckBox();
            this.checkBoxNonRepudiation = new System.Windows.Forms.CheckBox();
            this.checkBoxCRLSigning = new System.Windows.Forms.CheckBox();
            this.checkBoxDigitalSignature = new System.Windows.Forms.CheckBox();
            this.checkBoxKeyEncipherment = new System.Windows.Forms.CheckBox();
            this.checkBoxDataEncipherment = new System.Windows.Forms.CheckBox();
            this.checkBoxKeyUsageCritical = new System.Windows.Forms.CheckBox();
            this.groupBoxEnhancedKeyUsage = new System.Windows.Forms.GroupBox();
            this.textBoxEnhancedKUCustomOID = new System.Windows.Forms.TextBox();
            this.checkBoxEnhancedKUCustomOID = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxSSLVeriSignSGC = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeStamping = new System.Windows.Forms.CheckBox();
            this.checkBoxIPSECTunnel = new System.Windows.Forms.CheckBox();
            this.checkBoxOCSPSigning = new System.Windows.Forms.CheckBox();
            this.checkBoxDocumentSigning = new System.Windows.Forms.CheckBox();
            this.checkBoxAnyPurpose = new System.Windows.Forms.CheckBox();
            this.checkBoxSmartcardLogon = new System.Windows.Forms.CheckBox();
            this.checkBoxServerAuthentication = new System.Windows.Forms.CheckBox();
            this.checkBoxIPSECEndSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxClientAuthentication = new System.Windows.Forms.CheckBox();
            this.checkBoxIPSECUser = new System.Windows.Forms.CheckBox();
            this.checkBoxCodeSigning = new System.Windows.Forms.CheckBox();
            this.checkBoxSecureEmail = new System.Windows.Forms.CheckBox();
            this.checkBoxEnhancedKeyUsageCritical = new System.Windows.Forms.CheckBox();
            this.checkBoxMarkCertificateAsRoot = new System.Windows.Forms.CheckBox();
            this.comboBoxCertificateTemplate = new System.Windows.Forms.ComboBox();
            this.labelCertificateTemplate = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxCertificatePolicies = new System.Windows.Forms.GroupBox();
            this.textBoxPolicyURL = new System.Windows.Forms.TextBox();
            this.labelPolicyQualifierURL = new System.Windows.Forms.Label();
            this.textBoxPolicyOID = new System.Windows.Forms.TextBox();
            this.labelPolicyIdentifier = new System.Windows.Forms.Label();
            this.checkBoxIncludeCertificatePolicies = new System.Windows.Forms.CheckBox();
            this.groupBoxKeyUsage.SuspendLayout();
            this.groupBoxEnhancedKeyUsage.SuspendLayout();
            this.groupBoxCertificatePolicies.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxKeyUsage
            // 
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxKeyAgreement);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxCertificateSigning);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxNonRepudiation);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxCRLSigning);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxDigitalSignature);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxKeyEncipherment);
            this.groupBoxKeyUsage.Controls.Add(this.checkBoxDataEncipherment);
            this.groupBoxKeyUsage.Location = new System.Drawing.Point(12, 68);
            this.groupBoxKeyUsage.Name = "groupBoxKeyUsage";
            this.groupBoxKeyUsage.Size = new System.Drawing.Size(361, 112);
            this.groupBoxKeyUsage.TabIndex = 2;
            this.groupBoxKeyUsage.TabStop = false;
            this.groupBoxKeyUsage.Text = "Key Usage";
            // 
            // checkBoxKeyAgreement
            // 
            this.checkBoxKeyAgreement.AutoSize = true;
            this.checkBoxKeyAgreement.Location = new System.Drawing.Point(135, 23);
            this.checkBoxKeyAgreement.Name = "checkBoxKeyAgreement";
            this.checkBoxKeyAgreement.Size = new System.Drawing.Size(98, 17);
            this.checkBoxKeyAgreement.TabIndex = 4;
            this.checkBoxKeyAgreement.Text = "Key Agreement";
            this.checkBoxKeyAgreement.UseVisualStyleBackColor = true;
            // 
            // checkBoxCertificateSigning
            // 
            this.checkBoxCertificateSigning.AutoSize = true;
            this.checkBoxCertificateSigning.Location = new System.Drawing.Point(135, 43);
            this.checkBoxCertificateSigning.Name = "checkBoxCertificateSigning";
            this.checkBoxCertificateSigning.Size = new System.Drawing.Size(111, 17);
            this.checkBoxCertificateSigning.TabIndex = 5;
            this.checkBoxCertificateSigning.Text = "Certificate Signing";
            this.checkBoxCertificateSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxNonRepudiation
            // 
            this.checkBoxNonRepudiation.AutoSize = true;
            this.checkBoxNonRepudiation.Checked = true;
            this.checkBoxNonRepudiation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNonRepudiation.Location = new System.Drawing.Point(6, 43);
            this.checkBoxNonRepudiation.Name = "checkBoxNonRepudiation";
            this.checkBoxNonRepudiation.Size = new System.Drawing.Size(106, 17);
            this.checkBoxNonRepudiation.TabIndex = 1;
            this.checkBoxNonRepudiation.Text = "Non Repudiation";
            this.checkBoxNonRepudiation.UseVisualStyleBackColor = true;
            // 
            // checkBoxCRLSigning
            // 
            this.checkBoxCRLSigning.AutoSize = true;
            this.checkBoxCRLSigning.Location = new System.Drawing.Point(135, 65);
            this.checkBoxCRLSigning.Name = "checkBoxCRLSigning";
            this.checkBoxCRLSigning.Size = new System.Drawing.Size(85, 17);
            this.checkBoxCRLSigning.TabIndex = 6;
            this.checkBoxCRLSigning.Text = "CRL Signing";
            this.checkBoxCRLSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxDigitalSignature
            // 
            this.checkBoxDigitalSignature.AutoSize = true;
            this.checkBoxDigitalSignature.Checked = true;
            this.checkBoxDigitalSignature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDigitalSignature.Location = new System.Drawing.Point(6, 23);
            this.checkBoxDigitalSignature.Name = "checkBoxDigitalSignature";
            this.checkBoxDigitalSignature.Size = new System.Drawing.Size(103, 17);
            this.checkBoxDigitalSignature.TabIndex = 0;
            this.checkBoxDigitalSignature.Text = "Digital Signature";
            this.checkBoxDigitalSignature.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeyEncipherment
            // 
            this.checkBoxKeyEncipherment.AutoSize = true;
            this.checkBoxKeyEncipherment.Checked = true;
            this.checkBoxKeyEncipherment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxKeyEncipherment.Location = new System.Drawing.Point(6, 65);
            this.checkBoxKeyEncipherment.Name = "checkBoxKeyEncipherment";
            this.checkBoxKeyEncipherment.Size = new System.Drawing.Size(112, 17);
            this.checkBoxKeyEncipherment.TabIndex = 2;
            this.checkBoxKeyEncipherment.Text = "Key Encipherment";
            this.checkBoxKeyEncipherment.UseVisualStyleBackColor = true;
            // 
            // checkBoxDataEncipherment
            // 
            this.checkBoxDataEncipherment.AutoSize = true;
            this.checkBoxDataEncipherment.Checked = true;
            this.checkBoxDataEncipherment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDataEncipherment.Location = new System.Drawing.Point(6, 87);
            this.checkBoxDataEncipherment.Name = "checkBoxDataEncipherment";
            this.checkBoxDataEncipherment.Size = new System.Drawing.Size(117, 17);
            this.checkBoxDataEncipherment.TabIndex = 3;
            this.checkBoxDataEncipherment.Text = "Data Encipherment";
            this.checkBoxDataEncipherment.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeyUsageCritical
            // 
            this.checkBoxKeyUsageCritical.AutoSize = true;
            this.checkBoxKeyUsageCritical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxKeyUsageCritical.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxKeyUsageCritical.Location = new System.Drawing.Point(18, 186);
            this.checkBoxKeyUsageCritical.Name = "checkBoxKeyUsageCritical";
            this.checkBoxKeyUsageCritical.Size = new System.Drawing.Size(234, 17);
            this.checkBoxKeyUsageCritical.TabIndex = 3;
            this.checkBoxKeyUsageCritical.Text = "Key Usage extensions are marked as critical";
            this.checkBoxKeyUsageCritical.UseVisualStyleBackColor = true;
            // 
            // groupBoxEnhancedKeyUsage
            // 
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.textBoxEnhancedKUCustomOID);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxEnhancedKUCustomOID);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.label8);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxSSLVeriSignSGC);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxTimeStamping);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxIPSECTunnel);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxOCSPSigning);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxDocumentSigning);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxAnyPurpose);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxSmartcardLogon);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxServerAuthentication);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxIPSECEndSystem);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxClientAuthentication);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxIPSECUser);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxCodeSigning);
            this.groupBoxEnhancedKeyUsage.Controls.Add(this.checkBoxSecureEmail);
            this.groupBoxEnhancedKeyUsage.Location = new System.Drawing.Point(12, 226);
            this.groupBoxEnhancedKeyUsage.Name = "groupBoxEnhancedKeyUsage";
            this.groupBoxEnhancedKeyUsage.Size = new System.Drawing.Size(361, 160);
            this.groupBoxEnhancedKeyUsage.TabIndex = 4;
            this.groupBoxEnhancedKeyUsage.TabStop = false;
            this.groupBoxEnhancedKeyUsage.Text = "Enhanced Key Usage";
            // 
            // textBoxEnhancedKUCustomOID
            // 
            this.textBoxEnhancedKUCustomOID.Enabled = false;
            this.textBoxEnhancedKUCustomOID.Location = new System.Drawing.Point(6, 130);
            this.textBoxEnhancedKUCustomOID.Name = "textBoxEnhancedKUCustomOID";
            this.textBoxEnhancedKUCustomOID.Size = new System.Drawing.Size(246, 20);
            this.textBoxEnhancedKUCustomOID.TabIndex = 14;
            // 
            // checkBoxEnhancedKUCustomOID
            // 
            this.checkBoxEnhancedKUCustomOID.AutoSize = true;
            this.checkBoxEnhancedKUCustomOID.Location = new System.Drawing.Point(6, 111);
            this.checkBoxEnhancedKUCustomOID.Name = "checkBoxEnhancedKUCustomOID";
            this.checkBoxEnhancedKUCustomOID.Size = new System.Drawing.Size(303, 17);
            this.checkBoxEnhancedKUCustomOID.TabIndex = 13;
            this.checkBoxEnhancedKUCustomOID.Text = "Add custom Enhanced Key Usage OIDs (comma delimited)";
            this.checkBoxEnhancedKUCustomOID.UseVisualStyleBackColor = true;
            this.checkBoxEnhancedKUCustomOID.CheckedChanged += new System.EventHandler(this.checkBoxEnhancedKUCustomOID_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 4;
            // 
            // checkBoxSSLVeriSignSGC
            // 
            this.checkBoxSSLVeriSignSGC.AutoSize = true;
            this.checkBoxSSLVeriSignSGC.Location = new System.Drawing.Point(240, 69);
            this.checkBoxSSLVeriSignSGC.Name = "checkBoxSSLVeriSignSGC";
            this.checkBoxSSLVeriSignSGC.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSSLVeriSignSGC.TabIndex = 11;
            this.checkBoxSSLVeriSignSGC.Text = "SSL VeriSign SGC";
            this.checkBoxSSLVeriSignSGC.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeStamping
            // 
            this.checkBoxTimeStamping.AutoSize = true;
            this.checkBoxTimeStamping.Location = new System.Drawing.Point(139, 15);
            this.checkBoxTimeStamping.Name = "checkBoxTimeStamping";
            this.checkBoxTimeStamping.Size = new System.Drawing.Size(96, 17);
            this.checkBoxTimeStamping.TabIndex = 4;
            this.checkBoxTimeStamping.Text = "Time Stamping";
            this.checkBoxTimeStamping.UseVisualStyleBackColor = true;
            // 
            // checkBoxIPSECTunnel
            // 
            this.checkBoxIPSECTunnel.AutoSize = true;
            this.checkBoxIPSECTunnel.Location = new System.Drawing.Point(240, 51);
            this.checkBoxIPSECTunnel.Name = "checkBoxIPSECTunnel";
            this.checkBoxIPSECTunnel.Size = new System.Drawing.Size(93, 17);
            this.checkBoxIPSECTunnel.TabIndex = 10;
            this.checkBoxIPSECTunnel.Text = "IPSEC Tunnel";
            this.checkBoxIPSECTunnel.UseVisualStyleBackColor = true;
            // 
            // checkBoxOCSPSigning
            // 
            this.checkBoxOCSPSigning.AutoSize = true;
            this.checkBoxOCSPSigning.Location = new System.Drawing.Point(139, 33);
            this.checkBoxOCSPSigning.Name = "checkBoxOCSPSigning";
            this.checkBoxOCSPSigning.Size = new System.Drawing.Size(93, 17);
            this.checkBoxOCSPSigning.TabIndex = 5;
            this.checkBoxOCSPSigning.Text = "OCSP Signing";
            this.checkBoxOCSPSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxDocumentSigning
            // 
            this.checkBoxDocumentSigning.AutoSize = true;
            this.checkBoxDocumentSigning.Location = new System.Drawing.Point(6, 69);
            this.checkBoxDocumentSigning.Name = "checkBoxDocumentSigning";
            this.checkBoxDocumentSigning.Size = new System.Drawing.Size(113, 17);
            this.checkBoxDocumentSigning.TabIndex = 3;
            this.checkBoxDocumentSigning.Text = "Document Signing";
            this.checkBoxDocumentSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnyPurpose
            // 
            this.checkBoxAnyPurpose.AutoSize = true;
            this.checkBoxAnyPurpose.Location = new System.Drawing.Point(139, 69);
            this.checkBoxAnyPurpose.Name = "checkBoxAnyPurpose";
            this.checkBoxAnyPurpose.Size = new System.Drawing.Size(86, 17);
            this.checkBoxAnyPurpose.TabIndex = 7;
            this.checkBoxAnyPurpose.Text = "Any Purpose";
            this.checkBoxAnyPurpose.UseVisualStyleBackColor = true;
            // 
            // checkBoxSmartcardLogon
            // 
            this.checkBoxSmartcardLogon.AutoSize = true;
            this.checkBoxSmartcardLogon.Location = new System.Drawing.Point(240, 87);
            this.checkBoxSmartcardLogon.Name = "checkBoxSmartcardLogon";
            this.checkBoxSmartcardLogon.Size = new System.Drawing.Size(107, 17);
            this.checkBoxSmartcardLogon.TabIndex = 12;
            this.checkBoxSmartcardLogon.Text = "Smartcard Logon";
            this.checkBoxSmartcardLogon.UseVisualStyleBackColor = true;
            // 
            // checkBoxServerAuthentication
            // 
            this.checkBoxServerAuthentication.AutoSize = true;
            this.checkBoxServerAuthentication.Location = new System.Drawing.Point(6, 51);
            this.checkBoxServerAuthentication.Name = "checkBoxServerAuthentication";
            this.checkBoxServerAuthentication.Size = new System.Drawing.Size(128, 17);
            this.checkBoxServerAuthentication.TabIndex = 2;
            this.checkBoxServerAuthentication.Text = "Server Authentication";
            this.checkBoxServerAuthentication.UseVisualStyleBackColor = true;
            // 
            // checkBoxIPSECEndSystem
            // 
            this.checkBoxIPSECEndSystem.AutoSize = true;
            this.checkBoxIPSECEndSystem.Location = new System.Drawing.Point(240, 33);
            this.checkBoxIPSECEndSystem.Name = "checkBoxIPSECEndSystem";
            this.checkBoxIPSECEndSystem.Size = new System.Drawing.Size(116, 17);
            this.checkBoxIPSECEndSystem.TabIndex = 9;
            this.checkBoxIPSECEndSystem.Text = "IPSEC End System";
            this.checkBoxIPSECEndSystem.UseVisualStyleBackColor = true;
            // 
            // checkBoxClientAuthentication
            // 
            this.checkBoxClientAuthentication.AutoSize = true;
            this.checkBoxClientAuthentication.Checked = true;
            this.checkBoxClientAuthentication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClientAuthentication.Location = new System.Drawing.Point(6, 33);
            this.checkBoxClientAuthentication.Name = "checkBoxClientAuthentication";
            this.checkBoxClientAuthentication.Size = new System.Drawing.Size(123, 17);
            this.checkBoxClientAuthentication.TabIndex = 1;
            this.checkBoxClientAuthentication.Text = "Client Authentication";
            this.checkBoxClientAuthentication.UseVisualStyleBackColor = true;
            // 
            // checkBoxIPSECUser
            // 
            this.checkBoxIPSECUser.AutoSize = true;
            this.checkBoxIPSECUser.Location = new System.Drawing.Point(240, 15);
            this.checkBoxIPSECUser.Name = "checkBoxIPSECUser";
            this.checkBoxIPSECUser.Size = new System.Drawing.Size(82, 17);
            this.checkBoxIPSECUser.TabIndex = 8;
            this.checkBoxIPSECUser.Text = "IPSEC User";
            this.checkBoxIPSECUser.UseVisualStyleBackColor = true;
            // 
            // checkBoxCodeSigning
            // 
            this.checkBoxCodeSigning.AutoSize = true;
            this.checkBoxCodeSigning.Location = new System.Drawing.Point(139, 51);
            this.checkBoxCodeSigning.Name = "checkBoxCodeSigning";
            this.checkBoxCodeSigning.Size = new System.Drawing.Size(89, 17);
            this.checkBoxCodeSigning.TabIndex = 6;
            this.checkBoxCodeSigning.Text = "Code Signing";
            this.checkBoxCodeSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecureEmail
            // 
            this.checkBoxSecureEmail.AutoSize = true;
            this.checkBoxSecureEmail.Checked = true;
            this.checkBoxSecureEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSecureEmail.Location = new System.Drawing.Point(6, 15);
            this.checkBoxSecureEmail.Name = "checkBoxSecureEmail";
            this.checkBoxSecureEmail.Size = new System.Drawing.Size(88, 17);
            this.checkBoxSecureEmail.TabIndex = 0;
            this.checkBoxSecureEmail.Text = "Secure Email";
            this.checkBoxSecureEmail.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnhancedKeyUsageCritical
            // 
            this.checkBoxEnhancedKeyUsageCritical.AutoSize = true;
            this.checkBoxEnhancedKeyUsageCritical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnhancedKeyUsageCritical.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxEnhancedKeyUsageCritical.Location = new System.Drawing.Point(18, 392);
            this.checkBoxEnhancedKeyUsageCritical.Name = "checkBoxEnhancedKeyUsageCritical";
            this.checkBoxEnhancedKeyUsageCritical.Size = new System.Drawing.Size(286, 17);
            this.checkBoxEnhancedKeyUsageCritical.TabIndex = 5;
            this.checkBoxEnhancedKeyUsageCritical.Text = "Enhanced Key Usage extensions are marked as critical";
            this.checkBoxEnhancedKeyUsageCritical.UseVisualStyleBackColor = true;
            // 
            // checkBoxMarkCertificateAsRoot
            // 
            this.checkBoxMarkCertificateAsRoot.AutoSize = true;
            this.checkBoxMarkCertificateAsRoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMarkCertificateAsRoot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxMarkCertificateAsRoot.Location = new System.Drawing.Point(12, 40);
            this.checkBoxMarkCertificateAsRoot.Name = "checkBoxMarkCertificateAsRoot";
            this.checkBoxMarkCertificateAsRoot.Size = new System.Drawing.Size(207, 17);
            this.checkBoxMarkCertificateAsRoot.TabIndex = 1;
            this.checkBoxMarkCertificateAsRoot.Text = "Mark the certificate as Root Certificate";
            this.checkBoxMarkCertificateAsRoot.UseVisualStyleBackColor = true;
            // 
            // comboBoxCertificateTemplate
            // 
            this.comboBoxCertificateTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificateTemplate.FormattingEnabled = true;
            this.comboBoxCertificateTemplate.Items.AddRange(new object[] {
            "Standard User",
            "SSL Certificate",
            "Root Certificate",
            "Time Stamping",
            "Code Signing"});
            this.comboBoxCertificateTemplate.Location = new System.Drawing.Point(111, 13);
            this.comboBoxCertificateTemplate.Name = "comboBoxCertificateTemplate";
            this.comboBoxCertificateTemplate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCertificateTemplate.TabIndex = 0;
            this.comboBoxCertificateTemplate.SelectedIndexChanged += new System.EventHandler(this.comboBoxCertificateTemplate_SelectedIndexChanged);
            // 
            // labelCertificateTemplate
            // 
            this.labelCertificateTemplate.AutoSize = true;
            this.labelCertificateTemplate.Location = new System.Drawing.Point(9, 17);
            this.labelCertificateTemplate.Name = "labelCertificateTemplate";
            this.labelCertificateTemplate.Size = new System.Drawing.Size(100, 13);
            this.labelCertificateTemplate.TabIndex = 46;
            this.labelCertificateTemplate.Text = "Certificate template:";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(284, 533);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupBoxCertificatePolicies
            // 
            this.groupBoxCertificatePolicies.Controls.Add(this.textBoxPolicyURL);
            this.groupBoxCertificatePolicies.Controls.Add(this.labelPolicyQualifierURL);
            this.groupBoxCertificatePolicies.Controls.Add(this.textBoxPolicyOID);
            this.groupBoxCertificatePolicies.Controls.Add(this.labelPolicyIdentifier);
            this.groupBoxCertificatePolicies.Enabled = false;
            this.groupBoxCertificatePolicies.Location = new System.Drawing.Point(12, 447);
            this.groupBoxCertificatePolicies.Name = "groupBoxCertificatePolicies";
            this.groupBoxCertificatePolicies.Size = new System.Drawing.Size(361, 77);
            this.groupBoxCertificatePolicies.TabIndex = 47;
            this.groupBoxCertificatePolicies.TabStop = false;
            this.groupBoxCertificatePolicies.Text = "Certificate Policies";
            // 
            // textBoxPolicyURL
            // 
            this.textBoxPolicyURL.Location = new System.Drawing.Point(117, 44);
            this.textBoxPolicyURL.Name = "textBoxPolicyURL";
            this.textBoxPolicyURL.Size = new System.Drawing.Size(230, 20);
            this.textBoxPolicyURL.TabIndex = 3;
            this.textBoxPolicyURL.Text = "http://ca.example/ca/policy";
            // 
            // labelPolicyQualifierURL
            // 
            this.labelPolicyQualifierURL.AutoSize = true;
            this.labelPolicyQualifierURL.Location = new System.Drawing.Point(5, 47);
            this.labelPolicyQualifierURL.Name = "labelPolicyQualifierURL";
            this.labelPolicyQualifierURL.Size = new System.Drawing.Size(104, 13);
            this.labelPolicyQualifierURL.TabIndex = 2;
            this.labelPolicyQualifierURL.Text = "Policy Qualifier URL:";
            // 
            // textBoxPolicyOID
            // 
            this.textBoxPolicyOID.Location = new System.Drawing.Point(117, 17);
            this.textBoxPolicyOID.Name = "textBoxPolicyOID";
            this.textBoxPolicyOID.Size = new System.Drawing.Size(230, 20);
            this.textBoxPolicyOID.TabIndex = 1;
            this.textBoxPolicyOID.Text = "2.19.79.1.2.3.15";
            // 
            // labelPolicyIdentifier
            // 
            this.labelPolicyIdentifier.AutoSize = true;
            this.labelPolicyIdentifier.Location = new System.Drawing.Point(28, 21);
            this.labelPolicyIdentifier.Name = "labelPolicyIdentifier";
            this.labelPolicyIdentifier.Size = new System.Drawing.Size(81, 13);
            this.labelPolicyIdentifier.TabIndex = 0;
            this.labelPolicyIdentifier.Text = "Policy Identifier:";
            // 
            // checkBoxIncludeCertificatePolicies
            // 
            this.checkBoxIncludeCertificatePolicies.AutoSize = true;
            this.checkBoxIncludeCertificatePolicies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxIncludeCertificatePolicies.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxIncludeCertificatePolicies.Location = new System.Drawing.Point(18, 424);
            this.checkBoxIncludeCertificatePolicies.Name = "checkBoxIncludeCertificatePolicies";
            this.checkBoxIncludeCertificatePolicies.Size = new System.Drawing.Size(150, 17);
            this.checkBoxIncludeCertificatePolicies.TabIndex = 48;
            this.checkBoxIncludeCertificatePolicies.Text = "Include Certificate Policies";
            this.checkBoxIncludeCertificatePolicies.UseVisualStyleBackColor = true;
            this.checkBoxIncludeCertificatePolicies.CheckedChanged += new System.EventHandler(this.checkBoxIncludeCertificatePolicies_CheckedChanged);
            // 
            // FrmKeyUsage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(381, 568);
            this.Controls.Add(this.checkBoxIncludeCertificatePolicies);
            this.Controls.Add(this.groupBoxCertificatePolicies);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.comboBoxCertificateTemplate);
            this.Controls.Add(this.labelCertificateTemplate);
            this.Controls.Add(this.checkBoxMarkCertificateAsRoot);
            this.Controls.Add(this.groupBoxEnhancedKeyUsage);
            this.Controls.Add(this.checkBoxEnhancedKeyUsageCritical);
            this.Controls.Add(this.groupBoxKeyUsage);
            this.Controls.Add(this.checkBoxKeyUsageCritical);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmKeyUsage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Certificate Extensions";
            this.groupBoxKeyUsage.ResumeLayout(false);
            this.groupBoxKeyUsage.PerformLayout();
            this.groupBoxEnhancedKeyUsage.ResumeLayout(false);
            this.groupBoxEnhancedKeyUsage.PerformLayout();
            this.groupBoxCertificatePolicies.ResumeLayout(false);
            this.groupBoxCertificatePolicies.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
