namespace Cipher
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.buttonSource = new System.Windows.Forms.Button();
            this.labelDestination = new System.Windows.Forms.Label();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.buttonDestination = new System.Windows.Forms.Button();
            this.labelMethod = new System.Windows.Forms.Label();
            this.comboBoxMethod = new System.Windows.Forms.ComboBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.numericUpDownKey = new System.Windows.Forms.NumericUpDown();
            this.labelUser = new System.Windows.Forms.Label();
            this.numericUpDownUser = new System.Windows.Forms.NumericUpDown();
            this.labelConsumer = new System.Windows.Forms.Label();
            this.numericUpDownConsumer = new System.Windows.Forms.NumericUpDown();
            this.buttonEncrypt = new System.Windows.Forms.Button();
            this.buttonDecrypt = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConsumer)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(12, 15);
            this.labelSource.Name = "labelSource";
            this.labelSource.TabIndex = 0;
            this.labelSource.Text = "Source";
            // 
            // textBoxSource
            // 
            this.textBoxSource.Location = new System.Drawing.Point(100, 12);
            this.textBoxSource.Name = "textBoxSource";
            this.textBoxSource.Size = new System.Drawing.Size(300, 20);
            this.textBoxSource.TabIndex = 1;
            // 
            // buttonSource
            // 
            this.buttonSource.Location = new System.Drawing.Point(406, 10);
            this.buttonSource.Name = "buttonSource";
            this.buttonSource.Size = new System.Drawing.Size(30, 23);
            this.buttonSource.TabIndex = 2;
            this.buttonSource.Text = "...";
            this.buttonSource.UseVisualStyleBackColor = true;
            this.buttonSource.Click += new System.EventHandler(this.buttonSource_Click);
            // 
            // labelDestination
            // 
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(12, 44);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.TabIndex = 3;
            this.labelDestination.Text = "Destination";
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.Location = new System.Drawing.Point(100, 41);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(300, 20);
            this.textBoxDestination.TabIndex = 4;
            // 
            // buttonDestination
            // 
            this.buttonDestination.Location = new System.Drawing.Point(406, 39);
            this.buttonDestination.Name = "buttonDestination";
            this.buttonDestination.Size = new System.Drawing.Size(30, 23);
            this.buttonDestination.TabIndex = 5;
            this.buttonDestination.Text = "...";
            this.buttonDestination.UseVisualStyleBackColor = true;
            this.buttonDestination.Click += new System.EventHandler(this.buttonDestination_Click);
            // 
            // labelMethod
            // 
            this.labelMethod.AutoSize = true;
            this.labelMethod.Location = new System.Drawing.Point(12, 73);
            this.labelMethod.Name = "labelMethod";
            this.labelMethod.TabIndex = 6;
            this.labelMethod.Text = "Method";
            // 
            // comboBoxMethod
            // 
            this.comboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMethod.Items.AddRange(new object[] {
            "AES",
            "Function1"});
            this.comboBoxMethod.Location = new System.Drawing.Point(100, 70);
            this.comboBoxMethod.Name = "comboBoxMethod";
            this.comboBoxMethod.Size = new System.Drawing.Size(120, 21);
            this.comboBoxMethod.TabIndex = 7;
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(12, 99);
            this.labelKey.Name = "labelKey";
            this.labelKey.TabIndex = 8;
            this.labelKey.Text = "Key (0-8)";
            // 
            // numericUpDownKey
            // 
            this.numericUpDownKey.Location = new System.Drawing.Point(100, 97);
            this.numericUpDownKey.Name = "numericUpDownKey";
            this.numericUpDownKey.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownKey.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownKey.TabIndex = 10;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(12, 125);
            this.labelUser.Name = "labelUser";
            this.labelUser.TabIndex = 11;
            this.labelUser.Text = "User";
            // 
            // numericUpDownUser
            // 
            this.numericUpDownUser.Location = new System.Drawing.Point(100, 123);
            this.numericUpDownUser.Name = "numericUpDownUser";
            this.numericUpDownUser.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUpDownUser.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownUser.TabIndex = 13;
            // 
            // labelConsumer
            // 
            this.labelConsumer.AutoSize = true;
            this.labelConsumer.Location = new System.Drawing.Point(12, 151);
            this.labelConsumer.Name = "labelConsumer";
            this.labelConsumer.TabIndex = 14;
            this.labelConsumer.Text = "Consumer";
            // 
            // numericUpDownConsumer
            // 
            this.numericUpDownConsumer.Location = new System.Drawing.Point(100, 149);
            this.numericUpDownConsumer.Name = "numericUpDownConsumer";
            this.numericUpDownConsumer.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownConsumer.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownConsumer.TabIndex = 16;
            // 
            // buttonEncrypt
            // 
            this.buttonEncrypt.Location = new System.Drawing.Point(100, 178);
            this.buttonEncrypt.Name = "buttonEncrypt";
            this.buttonEncrypt.Size = new System.Drawing.Size(75, 23);
            this.buttonEncrypt.TabIndex = 17;
            this.buttonEncrypt.Text = "Encrypt";
            this.buttonEncrypt.UseVisualStyleBackColor = true;
            this.buttonEncrypt.Click += new System.EventHandler(this.buttonEncrypt_Click);
            // 
            // buttonDecrypt
            // 
            this.buttonDecrypt.Location = new System.Drawing.Point(181, 178);
            this.buttonDecrypt.Name = "buttonDecrypt";
            this.buttonDecrypt.Size = new System.Drawing.Size(75, 23);
            this.buttonDecrypt.TabIndex = 18;
            this.buttonDecrypt.Text = "Decrypt";
            this.buttonDecrypt.UseVisualStyleBackColor = true;
            this.buttonDecrypt.Click += new System.EventHandler(this.buttonDecrypt_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(262, 178);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 19;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 210);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(424, 23);
            this.progressBar.TabIndex = 20;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 245);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonDecrypt);
            this.Controls.Add(this.buttonEncrypt);
            this.Controls.Add(this.numericUpDownConsumer);
            this.Controls.Add(this.labelConsumer);
            this.Controls.Add(this.numericUpDownUser);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.numericUpDownKey);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.comboBoxMethod);
            this.Controls.Add(this.labelMethod);
            this.Controls.Add(this.buttonDestination);
            this.Controls.Add(this.textBoxDestination);
            this.Controls.Add(this.labelDestination);
            this.Controls.Add(this.buttonSource);
            this.Controls.Add(this.textBoxSource);
            this.Controls.Add(this.labelSource);
            this.Name = "MainForm";
            this.Text = "Security";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConsumer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSource;
        internal System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.Button buttonSource;
        private System.Windows.Forms.Label labelDestination;
        internal System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.Button buttonDestination;
        private System.Windows.Forms.Label labelMethod;
        internal System.Windows.Forms.ComboBox comboBoxMethod;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.NumericUpDown numericUpDownKey;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.NumericUpDown numericUpDownUser;
        private System.Windows.Forms.Label labelConsumer;
        private System.Windows.Forms.NumericUpDown numericUpDownConsumer;
        internal System.Windows.Forms.Button buttonEncrypt;
        internal System.Windows.Forms.Button buttonDecrypt;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
