namespace PFXGenerator
{
    partial class FrmCerType
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Visual Studio Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCertificateType = new System.Windows.Forms.GroupBox();
            this.radioButtonStandardCertificate = new System.Windows.Forms.RadioButton();
            this.radioButtonSelfSigned = new System.Windows.Forms.RadioButton();
            this.labelRootFilePassword = new System.Windows.Forms.Label();
            this.textBoxRootPassword = new System.Windows.Forms.TextBox();
            this.buttonLoadRootPFX = new System.Windows.Forms.Button();
            this.textBoxPathRoot = new System.Windows.Forms.TextBox();
            this.radioButtonLoadRoot = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxCertificateType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCertificateType
            // 
            this.groupBoxCertificateType.Controls.Add(this.radioButtonStandardCertificate);
            this.groupBoxCertificateType.Controls.Add(this.radioButtonSelfSigned);
            this.groupBoxCertificateType.Controls.Add(this.labelRootFilePassword);
            this.groupBoxCertificateType.Controls.Add(this.textBoxRootPassword);
            this.groupBoxCertificateType.Controls.Add(this.buttonLoadRootPFX);
            this.groupBoxCertificateType.Controls.Add(this.textBoxPathRoot);
            this.groupBoxCertificateType.Controls.Add(this.radioButtonLoadRoot);
            this.groupBoxCertificateType.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCertificateType.Name = "groupBoxCertificateType";
            this.groupBoxCertificateType.Size = new System.Drawing.Size(370, 146);
            this.groupBoxCertificateType.TabIndex = 0;
            this.groupBoxCertificateType.TabStop = false;
            this.groupBoxCertificateType.Text = "Certificate Type";
            // 
            // radioButtonStandardCertificate
            // 
            this.radioButtonStandardCertificate.AutoSize = true;
            this.radioButtonStandardCertificate.Checked = true;
            this.radioButtonStandardCertificate.Location = new System.Drawing.Point(11, 19);
            this.radioButtonStandardCertificate.Name = "radioButtonStandardCertificate";
            this.radioButtonStandardCertificate.Size = new System.Drawing.Size(158, 17);
            this.radioButtonStandardCertificate.TabIndex = 0;
            this.radioButtonStandardCertificate.TabStop = true;
            this.radioButtonStandardCertificate.Text = "Create a standard certificate";
            this.radioButtonStandardCertificate.UseVisualStyleBackColor = true;
            // 
            // radioButtonSelfSigned
            // 
            this.radioButtonSelfSigned.AutoSize = true;
            this.radioButtonSelfSigned.Location = new System.Drawing.Point(11, 42);
            this.radioButtonSelfSigned.Name = "radioButtonSelfSigned";
            this.radioButtonSelfSigned.Size = new System.Drawing.Size(167, 17);
            this.radioButtonSelfSigned.TabIndex = 1;
            this.radioButtonSelfSigned.Text = "Create a self signed certificate";
            this.radioButtonSelfSigned.UseVisualStyleBackColor = true;
            // 
            // labelRootFilePassword
            // 
            this.labelRootFilePassword.AutoSize = true;
            this.labelRootFilePassword.Enabled = false;
            this.labelRootFilePassword.Location = new System.Drawing.Point(18, 118);
            this.labelRootFilePassword.Name = "labelRootFilePassword";
            this.labelRootFilePassword.Size = new System.Drawing.Size(120, 13);
            this.labelRootFilePassword.TabIndex = 42;
            this.labelRootFilePassword.Text = "PFX Root file password:";
            // 
            // textBoxRootPassword
            // 
            this.textBoxRootPassword.Enabled = false;
            this.textBoxRootPassword.Location = new System.Drawing.Point(147, 115);
            this.textBoxRootPassword.Name = "textBoxRootPassword";
            this.textBoxRootPassword.Size = new System.Drawing.Size(211, 20);
            this.textBoxRootPassword.TabIndex = 5;
            this.textBoxRootPassword.UseSystemPasswordChar = true;
            // 
            // buttonLoadRootPFX
            // 
            this.buttonLoadRootPFX.Enabled = false;
            this.buttonLoadRootPFX.Location = new System.Drawing.Point(11, 87);
            this.buttonLoadRootPFX.Name = "buttonLoadRootPFX";
            this.buttonLoadRootPFX.Size = new System.Drawing.Size(130, 23);
            this.buttonLoadRootPFX.TabIndex = 3;
            this.buttonLoadRootPFX.Text = "Load Root Certificate...";
            this.buttonLoadRootPFX.UseVisualStyleBackColor = true;
            this.buttonLoadRootPFX.Click += new System.EventHandler(this.buttonLoadRootPFX_Click);
            // 
            // textBoxPathRoot
            // 
            this.textBoxPathRoot.Enabled = false;
            this.textBoxPathRoot.Location = new System.Drawing.Point(147, 89);
            this.textBoxPathRoot.Name = "textBoxPathRoot";
            this.textBoxPathRoot.Size = new System.Drawing.Size(211, 20);
            this.textBoxPathRoot.TabIndex = 4;
            // 
            // radioButtonLoadRoot
            // 
            this.radioButtonLoadRoot.AutoSize = true;
            this.radioButtonLoadRoot.Location = new System.Drawing.Point(11, 65);
            this.radioButtonLoadRoot.Name = "radioButtonLoadRoot";
            this.radioButtonLoadRoot.Size = new System.Drawing.Size(247, 17);
            this.radioButtonLoadRoot.TabIndex = 2;
            this.radioButtonLoadRoot.Text = "Create a certificate signed by a Root Certificate";
            this.radioButtonLoadRoot.UseVisualStyleBackColor = true;
            this.radioButtonLoadRoot.CheckedChanged += new System.EventHandler(this.radioButtonLoadRoot_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(295, 164);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FrmCerType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 197);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxCertificateType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmCerType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Certificate Type";
            this.groupBoxCertificateType.ResumeLayout(false);
            this.groupBoxCertificateType.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary> 
        /// Group box to show all controls of Certificate Type
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxCertificateType;
        /// <summary> 
        /// Radio button to enable options of Standard Certificate
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonStandardCertificate;
        /// <summary> 
        /// Radio button to enable options of Self Signed Certificate
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonSelfSigned;
        /// <summary> 
        /// Label for file password of Root Certificate
        /// </summary>
        public System.Windows.Forms.Label labelRootFilePassword;
        /// <summary> 
        /// Text box to store password of Root Certificate
        /// </summary>
        public System.Windows.Forms.TextBox textBoxRootPassword;
        /// <summary> 
        /// Button to load file of Root Certificate
        /// </summary>
        public System.Windows.Forms.Button buttonLoadRootPFX;
        /// <summary> 
        /// Text box to store path of Root Certificate
        /// </summary>
        public System.Windows.Forms.TextBox textBoxPathRoot;
        /// <summary> 
        /// Button to turn on or off controls of Root Certificate
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonLoadRoot;
        /// <summary> 
        /// Button to aply selection
        /// </summary>
        public System.Windows.Forms.Button buttonOK;
    }
}
