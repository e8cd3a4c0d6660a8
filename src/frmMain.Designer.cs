namespace EspionRS232
{
    partial class frmMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
			this.timerSPort1 = new System.Windows.Forms.Timer(this.components);
			this.timerSPort2 = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.panSetting = new System.Windows.Forms.Panel();
			this.txtMaxTimeRefresh = new System.Windows.Forms.TextBox();
			this.labMaxTimeRefresh = new System.Windows.Forms.Label();
			this.txtCharLineMaxNumber = new System.Windows.Forms.TextBox();
			this.labCharLineMaxNumber = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.rbViewText = new System.Windows.Forms.RadioButton();
			this.rbViewDecimal = new System.Windows.Forms.RadioButton();
			this.panSPort2 = new System.Windows.Forms.Panel();
			this.cbResendSP2 = new System.Windows.Forms.CheckBox();
			this.cbSPort2Name = new System.Windows.Forms.ComboBox();
			this.txtSPort2Name = new System.Windows.Forms.TextBox();
			this.labSPort2Name = new System.Windows.Forms.Label();
			this.btnSPort2Close = new System.Windows.Forms.Button();
			this.btnSPort2Open = new System.Windows.Forms.Button();
			this.labSPort2BaudRate = new System.Windows.Forms.Label();
			this.txtSPort2Baudrate = new System.Windows.Forms.TextBox();
			this.labSPort2Number = new System.Windows.Forms.Label();
			this.panSPort1 = new System.Windows.Forms.Panel();
			this.cbResendSP1 = new System.Windows.Forms.CheckBox();
			this.cbSPort1Name = new System.Windows.Forms.ComboBox();
			this.txtSPort1Name = new System.Windows.Forms.TextBox();
			this.labSPort1Name = new System.Windows.Forms.Label();
			this.btnSPort1Close = new System.Windows.Forms.Button();
			this.btnSPort1Open = new System.Windows.Forms.Button();
			this.labSPort1BaudRate = new System.Windows.Forms.Label();
			this.txtSPort1Baudrate = new System.Windows.Forms.TextBox();
			this.labSPort1Number = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lbxSpyInformations = new System.Windows.Forms.ListBox();
			this.panel1.SuspendLayout();
			this.panSetting.SuspendLayout();
			this.panSPort2.SuspendLayout();
			this.panSPort1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// serialPort1
			// 
			this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
			// 
			// serialPort2
			// 
			this.serialPort2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort2_DataReceived);
			// 
			// timerSPort1
			// 
			this.timerSPort1.Enabled = true;
			this.timerSPort1.Interval = 2000;
			this.timerSPort1.Tick += new System.EventHandler(this.timerSPort1_Tick);
			// 
			// timerSPort2
			// 
			this.timerSPort2.Enabled = true;
			this.timerSPort2.Interval = 2000;
			this.timerSPort2.Tick += new System.EventHandler(this.timerSPort2_Tick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panSetting);
			this.panel1.Controls.Add(this.panSPort2);
			this.panel1.Controls.Add(this.panSPort1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(697, 163);
			this.panel1.TabIndex = 4;
			// 
			// panSetting
			// 
			this.panSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSetting.Controls.Add(this.txtMaxTimeRefresh);
			this.panSetting.Controls.Add(this.labMaxTimeRefresh);
			this.panSetting.Controls.Add(this.txtCharLineMaxNumber);
			this.panSetting.Controls.Add(this.labCharLineMaxNumber);
			this.panSetting.Controls.Add(this.btnClose);
			this.panSetting.Controls.Add(this.btnClear);
			this.panSetting.Controls.Add(this.rbViewText);
			this.panSetting.Controls.Add(this.rbViewDecimal);
			this.panSetting.Location = new System.Drawing.Point(187, 12);
			this.panSetting.Name = "panSetting";
			this.panSetting.Size = new System.Drawing.Size(323, 140);
			this.panSetting.TabIndex = 6;
			// 
			// txtMaxTimeRefresh
			// 
			this.txtMaxTimeRefresh.Location = new System.Drawing.Point(215, 55);
			this.txtMaxTimeRefresh.Name = "txtMaxTimeRefresh";
			this.txtMaxTimeRefresh.Size = new System.Drawing.Size(83, 20);
			this.txtMaxTimeRefresh.TabIndex = 7;
			this.txtMaxTimeRefresh.Text = "2";
			this.txtMaxTimeRefresh.TextChanged += new System.EventHandler(this.txtMaxTimeRefresh_TextChanged);
			// 
			// labMaxTimeRefresh
			// 
			this.labMaxTimeRefresh.AutoSize = true;
			this.labMaxTimeRefresh.Location = new System.Drawing.Point(15, 58);
			this.labMaxTimeRefresh.Name = "labMaxTimeRefresh";
			this.labMaxTimeRefresh.Size = new System.Drawing.Size(194, 13);
			this.labMaxTimeRefresh.TabIndex = 6;
			this.labMaxTimeRefresh.Text = "Temps maximal avant rafraichissement :";
			// 
			// txtCharLineMaxNumber
			// 
			this.txtCharLineMaxNumber.Location = new System.Drawing.Point(215, 33);
			this.txtCharLineMaxNumber.Name = "txtCharLineMaxNumber";
			this.txtCharLineMaxNumber.Size = new System.Drawing.Size(83, 20);
			this.txtCharLineMaxNumber.TabIndex = 5;
			// 
			// labCharLineMaxNumber
			// 
			this.labCharLineMaxNumber.AutoSize = true;
			this.labCharLineMaxNumber.Location = new System.Drawing.Point(15, 36);
			this.labCharLineMaxNumber.Name = "labCharLineMaxNumber";
			this.labCharLineMaxNumber.Size = new System.Drawing.Size(186, 13);
			this.labCharLineMaxNumber.TabIndex = 4;
			this.labCharLineMaxNumber.Text = "Nombre max de caractères par ligne : ";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(162, 112);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Quitter";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(243, 112);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 2;
			this.btnClear.Text = "Effacer liste";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// rbViewText
			// 
			this.rbViewText.AutoSize = true;
			this.rbViewText.Checked = true;
			this.rbViewText.Location = new System.Drawing.Point(198, 6);
			this.rbViewText.Name = "rbViewText";
			this.rbViewText.Size = new System.Drawing.Size(100, 17);
			this.rbViewText.TabIndex = 1;
			this.rbViewText.TabStop = true;
			this.rbViewText.Text = "Affichage Texte";
			this.rbViewText.UseVisualStyleBackColor = true;
			// 
			// rbViewDecimal
			// 
			this.rbViewDecimal.AutoSize = true;
			this.rbViewDecimal.Location = new System.Drawing.Point(18, 6);
			this.rbViewDecimal.Name = "rbViewDecimal";
			this.rbViewDecimal.Size = new System.Drawing.Size(111, 17);
			this.rbViewDecimal.TabIndex = 0;
			this.rbViewDecimal.Text = "Affichage Décimal";
			this.rbViewDecimal.UseVisualStyleBackColor = true;
			// 
			// panSPort2
			// 
			this.panSPort2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSPort2.Controls.Add(this.cbResendSP2);
			this.panSPort2.Controls.Add(this.cbSPort2Name);
			this.panSPort2.Controls.Add(this.txtSPort2Name);
			this.panSPort2.Controls.Add(this.labSPort2Name);
			this.panSPort2.Controls.Add(this.btnSPort2Close);
			this.panSPort2.Controls.Add(this.btnSPort2Open);
			this.panSPort2.Controls.Add(this.labSPort2BaudRate);
			this.panSPort2.Controls.Add(this.txtSPort2Baudrate);
			this.panSPort2.Controls.Add(this.labSPort2Number);
			this.panSPort2.Location = new System.Drawing.Point(516, 12);
			this.panSPort2.Name = "panSPort2";
			this.panSPort2.Size = new System.Drawing.Size(169, 140);
			this.panSPort2.TabIndex = 5;
			// 
			// cbResendSP2
			// 
			this.cbResendSP2.AutoSize = true;
			this.cbResendSP2.Location = new System.Drawing.Point(3, 89);
			this.cbResendSP2.Name = "cbResendSP2";
			this.cbResendSP2.Size = new System.Drawing.Size(158, 17);
			this.cbResendSP2.TabIndex = 15;
			this.cbResendSP2.Text = "Renvoyer vers Port Gauche";
			this.cbResendSP2.UseVisualStyleBackColor = true;
			// 
			// cbSPort2Name
			// 
			this.cbSPort2Name.FormattingEnabled = true;
			this.cbSPort2Name.Location = new System.Drawing.Point(82, 29);
			this.cbSPort2Name.Name = "cbSPort2Name";
			this.cbSPort2Name.Size = new System.Drawing.Size(77, 21);
			this.cbSPort2Name.TabIndex = 14;
			// 
			// txtSPort2Name
			// 
			this.txtSPort2Name.Location = new System.Drawing.Point(82, 3);
			this.txtSPort2Name.Name = "txtSPort2Name";
			this.txtSPort2Name.Size = new System.Drawing.Size(77, 20);
			this.txtSPort2Name.TabIndex = 13;
			this.txtSPort2Name.Text = "Port Droite";
			this.txtSPort2Name.TextChanged += new System.EventHandler(this.txtSPort2Name_TextChanged);
			// 
			// labSPort2Name
			// 
			this.labSPort2Name.AutoSize = true;
			this.labSPort2Name.Location = new System.Drawing.Point(14, 6);
			this.labSPort2Name.Name = "labSPort2Name";
			this.labSPort2Name.Size = new System.Drawing.Size(35, 13);
			this.labSPort2Name.TabIndex = 12;
			this.labSPort2Name.Text = "Nom :";
			// 
			// btnSPort2Close
			// 
			this.btnSPort2Close.Enabled = false;
			this.btnSPort2Close.Location = new System.Drawing.Point(84, 112);
			this.btnSPort2Close.Name = "btnSPort2Close";
			this.btnSPort2Close.Size = new System.Drawing.Size(75, 23);
			this.btnSPort2Close.TabIndex = 10;
			this.btnSPort2Close.Text = "Fermer";
			this.btnSPort2Close.UseVisualStyleBackColor = true;
			this.btnSPort2Close.Click += new System.EventHandler(this.btnSPort2Close_Click);
			// 
			// btnSPort2Open
			// 
			this.btnSPort2Open.Location = new System.Drawing.Point(3, 112);
			this.btnSPort2Open.Name = "btnSPort2Open";
			this.btnSPort2Open.Size = new System.Drawing.Size(75, 23);
			this.btnSPort2Open.TabIndex = 9;
			this.btnSPort2Open.Text = "Ouvrir";
			this.btnSPort2Open.UseVisualStyleBackColor = true;
			this.btnSPort2Open.Click += new System.EventHandler(this.btnSPort2Open_Click);
			// 
			// labSPort2BaudRate
			// 
			this.labSPort2BaudRate.AutoSize = true;
			this.labSPort2BaudRate.Location = new System.Drawing.Point(14, 58);
			this.labSPort2BaudRate.Name = "labSPort2BaudRate";
			this.labSPort2BaudRate.Size = new System.Drawing.Size(56, 13);
			this.labSPort2BaudRate.TabIndex = 8;
			this.labSPort2BaudRate.Text = "Baudrate :";
			// 
			// txtSPort2Baudrate
			// 
			this.txtSPort2Baudrate.Location = new System.Drawing.Point(82, 55);
			this.txtSPort2Baudrate.Name = "txtSPort2Baudrate";
			this.txtSPort2Baudrate.Size = new System.Drawing.Size(77, 20);
			this.txtSPort2Baudrate.TabIndex = 5;
			this.txtSPort2Baudrate.Text = "9600";
			// 
			// labSPort2Number
			// 
			this.labSPort2Number.AutoSize = true;
			this.labSPort2Number.Location = new System.Drawing.Point(14, 32);
			this.labSPort2Number.Name = "labSPort2Number";
			this.labSPort2Number.Size = new System.Drawing.Size(62, 13);
			this.labSPort2Number.TabIndex = 1;
			this.labSPort2Number.Text = "Port COM : ";
			// 
			// panSPort1
			// 
			this.panSPort1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSPort1.Controls.Add(this.cbResendSP1);
			this.panSPort1.Controls.Add(this.cbSPort1Name);
			this.panSPort1.Controls.Add(this.txtSPort1Name);
			this.panSPort1.Controls.Add(this.labSPort1Name);
			this.panSPort1.Controls.Add(this.btnSPort1Close);
			this.panSPort1.Controls.Add(this.btnSPort1Open);
			this.panSPort1.Controls.Add(this.labSPort1BaudRate);
			this.panSPort1.Controls.Add(this.txtSPort1Baudrate);
			this.panSPort1.Controls.Add(this.labSPort1Number);
			this.panSPort1.Location = new System.Drawing.Point(12, 12);
			this.panSPort1.Name = "panSPort1";
			this.panSPort1.Size = new System.Drawing.Size(169, 140);
			this.panSPort1.TabIndex = 4;
			// 
			// cbResendSP1
			// 
			this.cbResendSP1.AutoSize = true;
			this.cbResendSP1.Location = new System.Drawing.Point(8, 89);
			this.cbResendSP1.Name = "cbResendSP1";
			this.cbResendSP1.Size = new System.Drawing.Size(148, 17);
			this.cbResendSP1.TabIndex = 14;
			this.cbResendSP1.Text = "Renvoyer vers Port Droite";
			this.cbResendSP1.UseVisualStyleBackColor = true;
			// 
			// cbSPort1Name
			// 
			this.cbSPort1Name.FormattingEnabled = true;
			this.cbSPort1Name.Location = new System.Drawing.Point(78, 29);
			this.cbSPort1Name.Name = "cbSPort1Name";
			this.cbSPort1Name.Size = new System.Drawing.Size(77, 21);
			this.cbSPort1Name.TabIndex = 13;
			// 
			// txtSPort1Name
			// 
			this.txtSPort1Name.Location = new System.Drawing.Point(78, 3);
			this.txtSPort1Name.Name = "txtSPort1Name";
			this.txtSPort1Name.Size = new System.Drawing.Size(77, 20);
			this.txtSPort1Name.TabIndex = 12;
			this.txtSPort1Name.Text = "Port Gauche";
			this.txtSPort1Name.TextChanged += new System.EventHandler(this.txtSPort1Name_TextChanged);
			// 
			// labSPort1Name
			// 
			this.labSPort1Name.AutoSize = true;
			this.labSPort1Name.Location = new System.Drawing.Point(10, 6);
			this.labSPort1Name.Name = "labSPort1Name";
			this.labSPort1Name.Size = new System.Drawing.Size(38, 13);
			this.labSPort1Name.TabIndex = 11;
			this.labSPort1Name.Text = "Nom : ";
			// 
			// btnSPort1Close
			// 
			this.btnSPort1Close.Enabled = false;
			this.btnSPort1Close.Location = new System.Drawing.Point(89, 112);
			this.btnSPort1Close.Name = "btnSPort1Close";
			this.btnSPort1Close.Size = new System.Drawing.Size(75, 23);
			this.btnSPort1Close.TabIndex = 10;
			this.btnSPort1Close.Text = "Fermer";
			this.btnSPort1Close.UseVisualStyleBackColor = true;
			this.btnSPort1Close.Click += new System.EventHandler(this.btnSPort1Close_Click);
			// 
			// btnSPort1Open
			// 
			this.btnSPort1Open.Location = new System.Drawing.Point(8, 112);
			this.btnSPort1Open.Name = "btnSPort1Open";
			this.btnSPort1Open.Size = new System.Drawing.Size(75, 23);
			this.btnSPort1Open.TabIndex = 9;
			this.btnSPort1Open.Text = "Ouvrir";
			this.btnSPort1Open.UseVisualStyleBackColor = true;
			this.btnSPort1Open.Click += new System.EventHandler(this.btnSPort1Open_Click);
			// 
			// labSPort1BaudRate
			// 
			this.labSPort1BaudRate.AutoSize = true;
			this.labSPort1BaudRate.Location = new System.Drawing.Point(10, 58);
			this.labSPort1BaudRate.Name = "labSPort1BaudRate";
			this.labSPort1BaudRate.Size = new System.Drawing.Size(56, 13);
			this.labSPort1BaudRate.TabIndex = 8;
			this.labSPort1BaudRate.Text = "Baudrate :";
			// 
			// txtSPort1Baudrate
			// 
			this.txtSPort1Baudrate.Location = new System.Drawing.Point(78, 55);
			this.txtSPort1Baudrate.Name = "txtSPort1Baudrate";
			this.txtSPort1Baudrate.Size = new System.Drawing.Size(77, 20);
			this.txtSPort1Baudrate.TabIndex = 5;
			this.txtSPort1Baudrate.Text = "9600";
			// 
			// labSPort1Number
			// 
			this.labSPort1Number.AutoSize = true;
			this.labSPort1Number.Location = new System.Drawing.Point(10, 32);
			this.labSPort1Number.Name = "labSPort1Number";
			this.labSPort1Number.Size = new System.Drawing.Size(62, 13);
			this.labSPort1Number.TabIndex = 1;
			this.labSPort1Number.Text = "Port COM : ";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lbxSpyInformations);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 163);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(697, 313);
			this.panel3.TabIndex = 6;
			// 
			// lbxSpyInformations
			// 
			this.lbxSpyInformations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbxSpyInformations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbxSpyInformations.FormattingEnabled = true;
			this.lbxSpyInformations.HorizontalScrollbar = true;
			this.lbxSpyInformations.Location = new System.Drawing.Point(0, 0);
			this.lbxSpyInformations.Name = "lbxSpyInformations";
			this.lbxSpyInformations.ScrollAlwaysVisible = true;
			this.lbxSpyInformations.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lbxSpyInformations.Size = new System.Drawing.Size(697, 301);
			this.lbxSpyInformations.TabIndex = 4;
			this.lbxSpyInformations.TabStop = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(697, 476);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.MinimumSize = new System.Drawing.Size(705, 266);
			this.Name = "frmMain";
			this.Text = "Espion RS232";
			this.panel1.ResumeLayout(false);
			this.panSetting.ResumeLayout(false);
			this.panSetting.PerformLayout();
			this.panSPort2.ResumeLayout(false);
			this.panSPort2.PerformLayout();
			this.panSPort1.ResumeLayout(false);
			this.panSPort1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private System.IO.Ports.SerialPort serialPort1;
		private System.IO.Ports.SerialPort serialPort2;
		private System.Windows.Forms.Timer timerSPort1;
		private System.Windows.Forms.Timer timerSPort2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panSetting;
		private System.Windows.Forms.TextBox txtMaxTimeRefresh;
		private System.Windows.Forms.Label labMaxTimeRefresh;
		private System.Windows.Forms.TextBox txtCharLineMaxNumber;
		private System.Windows.Forms.Label labCharLineMaxNumber;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.RadioButton rbViewText;
		private System.Windows.Forms.RadioButton rbViewDecimal;
		private System.Windows.Forms.Panel panSPort2;
		private System.Windows.Forms.ComboBox cbSPort2Name;
		private System.Windows.Forms.TextBox txtSPort2Name;
		private System.Windows.Forms.Label labSPort2Name;
		private System.Windows.Forms.Button btnSPort2Close;
		private System.Windows.Forms.Button btnSPort2Open;
		private System.Windows.Forms.Label labSPort2BaudRate;
		private System.Windows.Forms.TextBox txtSPort2Baudrate;
		private System.Windows.Forms.Label labSPort2Number;
		private System.Windows.Forms.Panel panSPort1;
		private System.Windows.Forms.ComboBox cbSPort1Name;
		private System.Windows.Forms.TextBox txtSPort1Name;
		private System.Windows.Forms.Label labSPort1Name;
		private System.Windows.Forms.Button btnSPort1Close;
		private System.Windows.Forms.Button btnSPort1Open;
		private System.Windows.Forms.Label labSPort1BaudRate;
		private System.Windows.Forms.TextBox txtSPort1Baudrate;
		private System.Windows.Forms.Label labSPort1Number;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ListBox lbxSpyInformations;
		private System.Windows.Forms.CheckBox cbResendSP2;
		private System.Windows.Forms.CheckBox cbResendSP1;
    }
}
