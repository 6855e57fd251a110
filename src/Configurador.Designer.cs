namespace IPChgangeInformer
{
    partial class Configurador
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblAdreca = new System.Windows.Forms.Label();
            this.txtAdreca = new System.Windows.Forms.TextBox();
            this.lblSMTP = new System.Windows.Forms.Label();
            this.txtSMTP = new System.Windows.Forms.TextBox();
            this.lblUsuari = new System.Windows.Forms.Label();
            this.txtUsuari = new System.Windows.Forms.TextBox();
            this.lblContrasenya = new System.Windows.Forms.Label();
            this.txtContrasenya = new System.Windows.Forms.TextBox();
            this.lblRemitent = new System.Windows.Forms.Label();
            this.txtRemitent = new System.Windows.Forms.TextBox();
            this.lblTipusServidor = new System.Windows.Forms.Label();
            this.cboTipusServidor = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblSSL = new System.Windows.Forms.Label();
            this.cboSSL = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblInterval = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.cboIdioma = new System.Windows.Forms.ComboBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.lblIPActual = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btoAcceptar = new System.Windows.Forms.Button();
            this.btoIniciar = new System.Windows.Forms.Button();
            this.btoFinalitzar = new System.Windows.Forms.Button();
            this.btoMinimitzar = new System.Windows.Forms.Button();
            this.btoTancar = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.temporitzador = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(440, 250);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblAdreca);
            this.tabPage1.Controls.Add(this.txtAdreca);
            this.tabPage1.Controls.Add(this.lblSMTP);
            this.tabPage1.Controls.Add(this.txtSMTP);
            this.tabPage1.Controls.Add(this.lblUsuari);
            this.tabPage1.Controls.Add(this.txtUsuari);
            this.tabPage1.Controls.Add(this.lblContrasenya);
            this.tabPage1.Controls.Add(this.txtContrasenya);
            this.tabPage1.Controls.Add(this.lblRemitent);
            this.tabPage1.Controls.Add(this.txtRemitent);
            this.tabPage1.Controls.Add(this.lblTipusServidor);
            this.tabPage1.Controls.Add(this.cboTipusServidor);
            this.tabPage1.Controls.Add(this.lblPort);
            this.tabPage1.Controls.Add(this.txtPort);
            this.tabPage1.Controls.Add(this.lblSSL);
            this.tabPage1.Controls.Add(this.cboSSL);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(432, 224);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblAdreca
            // 
            this.lblAdreca.AutoSize = true;
            this.lblAdreca.Location = new System.Drawing.Point(6, 9);
            this.lblAdreca.Name = "lblAdreca";
            this.lblAdreca.TabIndex = 0;
            // 
            // txtAdreca
            // 
            this.txtAdreca.Location = new System.Drawing.Point(110, 6);
            this.txtAdreca.Name = "txtAdreca";
            this.txtAdreca.Size = new System.Drawing.Size(316, 20);
            this.txtAdreca.TabIndex = 1;
            // 
            // lblSMTP
            // 
            this.lblSMTP.AutoSize = true;
            this.lblSMTP.Location = new System.Drawing.Point(6, 36);
            this.lblSMTP.Name = "lblSMTP";
            this.lblSMTP.TabIndex = 2;
            // 
            // txtSMTP
            // 
            this.txtSMTP.Location = new System.Drawing.Point(110, 33);
            this.txtSMTP.Name = "txtSMTP";
            this.txtSMTP.Size = new System.Drawing.Size(316, 20);
            this.txtSMTP.TabIndex = 3;
            // 
            // lblUsuari
            // 
            this.lblUsuari.AutoSize = true;
            this.lblUsuari.Location = new System.Drawing.Point(6, 63);
            this.lblUsuari.Name = "lblUsuari";
            this.lblUsuari.TabIndex = 4;
            // 
            // txtUsuari
            // 
            this.txtUsuari.Location = new System.Drawing.Point(110, 60);
            this.txtUsuari.Name = "txtUsuari";
            this.txtUsuari.Size = new System.Drawing.Size(316, 20);
            this.txtUsuari.TabIndex = 5;
            // 
            // lblContrasenya
            // 
            this.lblContrasenya.AutoSize = true;
            this.lblContrasenya.Location = new System.Drawing.Point(6, 90);
            this.lblContrasenya.Name = "lblContrasenya";
            this.lblContrasenya.TabIndex = 6;
            // 
            // txtContrasenya
            // 
            this.txtContrasenya.Location = new System.Drawing.Point(110, 87);
            this.txtContrasenya.Name = "txtContrasenya";
            this.txtContrasenya.Size = new System.Drawing.Size(316, 20);
            this.txtContrasenya.TabIndex = 7;
            this.txtContrasenya.UseSystemPasswordChar = true;
            // 
            // lblRemitent
            // 
            this.lblRemitent.AutoSize = true;
            this.lblRemitent.Location = new System.Drawing.Point(6, 117);
            this.lblRemitent.Name = "lblRemitent";
            this.lblRemitent.TabIndex = 8;
            // 
            // txtRemitent
            // 
            this.txtRemitent.Location = new System.Drawing.Point(110, 114);
            this.txtRemitent.Name = "txtRemitent";
            this.txtRemitent.Size = new System.Drawing.Size(316, 20);
            this.txtRemitent.TabIndex = 9;
            // 
            // lblTipusServidor
            // 
            this.lblTipusServidor.AutoSize = true;
            this.lblTipusServidor.Location = new System.Drawing.Point(6, 144);
            this.lblTipusServidor.Name = "lblTipusServidor";
            this.lblTipusServidor.TabIndex = 10;
            // 
            // cboTipusServidor
            // 
            this.cboTipusServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipusServidor.Items.AddRange(new object[] {
            "SMTP",
            "SSL",
            "TLS"});
            this.cboTipusServidor.Location = new System.Drawing.Point(110, 141);
            this.cboTipusServidor.Name = "cboTipusServidor";
            this.cboTipusServidor.Size = new System.Drawing.Size(100, 21);
            this.cboTipusServidor.TabIndex = 11;
            this.cboTipusServidor.SelectedIndexChanged += new System.EventHandler(this.cboTipusServidor_SelectedIndexChanged);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(6, 171);
            this.lblPort.Name = "lblPort";
            this.lblPort.TabIndex = 12;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(110, 168);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            this.txtPort.TabIndex = 13;
            // 
            // lblSSL
            // 
            this.lblSSL.AutoSize = true;
            this.lblSSL.Location = new System.Drawing.Point(6, 198);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.TabIndex = 14;
            // 
            // cboSSL
            // 
            this.cboSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSSL.Items.AddRange(new object[] {
            "false",
            "true"});
            this.cboSSL.Location = new System.Drawing.Point(110, 195);
            this.cboSSL.Name = "cboSSL";
            this.cboSSL.Size = new System.Drawing.Size(100, 21);
            this.cboSSL.TabIndex = 15;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblInterval);
            this.tabPage2.Controls.Add(this.txtInterval);
            this.tabPage2.Controls.Add(this.lblURL);
            this.tabPage2.Controls.Add(this.txtURL);
            this.tabPage2.Controls.Add(this.cboIdioma);
            this.tabPage2.Controls.Add(this.chkDebug);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(432, 224);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(6, 9);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.TabIndex = 0;
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(110, 6);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(60, 20);
            this.txtInterval.TabIndex = 1;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(6, 36);
            this.lblURL.Name = "lblURL";
            this.lblURL.TabIndex = 2;
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(110, 33);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(316, 20);
            this.txtURL.TabIndex = 3;
            // 
            // cboIdioma
            // 
            this.cboIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdioma.Items.AddRange(new object[] {
            "Català",
            "English"});
            this.cboIdioma.Location = new System.Drawing.Point(110, 60);
            this.cboIdioma.Name = "cboIdioma";
            this.cboIdioma.Size = new System.Drawing.Size(100, 21);
            this.cboIdioma.TabIndex = 4;
            this.cboIdioma.SelectedIndexChanged += new System.EventHandler(this.cboIdioma_SelectedIndexChanged);
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(110, 89);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.TabIndex = 5;
            // 
            // lblIPActual
            // 
            this.lblIPActual.AutoSize = true;
            this.lblIPActual.Location = new System.Drawing.Point(12, 274);
            this.lblIPActual.Name = "lblIPActual";
            this.lblIPActual.TabIndex = 1;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(114, 271);
            this.txtIP.Name = "txtIP";
            this.txtIP.ReadOnly = true;
            this.txtIP.Size = new System.Drawing.Size(150, 20);
            this.txtIP.TabIndex = 2;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 297);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(440, 90);
            this.txtLog.TabIndex = 3;
            // 
            // btoAcceptar
            // 
            this.btoAcceptar.Location = new System.Drawing.Point(12, 396);
            this.btoAcceptar.Name = "btoAcceptar";
            this.btoAcceptar.Size = new System.Drawing.Size(75, 23);
            this.btoAcceptar.TabIndex = 4;
            this.btoAcceptar.Click += new System.EventHandler(this.btoAcceptar_Click);
            // 
            // btoIniciar
            // 
            this.btoIniciar.Location = new System.Drawing.Point(93, 396);
            this.btoIniciar.Name = "btoIniciar";
            this.btoIniciar.Size = new System.Drawing.Size(75, 23);
            this.btoIniciar.TabIndex = 5;
            this.btoIniciar.Click += new System.EventHandler(this.btoIniciar_Click);
            // 
            // btoFinalitzar
            // 
            this.btoFinalitzar.Location = new System.Drawing.Point(174, 396);
            this.btoFinalitzar.Name = "btoFinalitzar";
            this.btoFinalitzar.Size = new System.Drawing.Size(75, 23);
            this.btoFinalitzar.TabIndex = 6;
            this.btoFinalitzar.Click += new System.EventHandler(this.btoFinalitzar_Click);
            // 
            // btoMinimitzar
            // 
            this.btoMinimitzar.Location = new System.Drawing.Point(255, 396);
            this.btoMinimitzar.Name = "btoMinimitzar";
            this.btoMinimitzar.Size = new System.Drawing.Size(116, 23);
            this.btoMinimitzar.TabIndex = 7;
            this.btoMinimitzar.Click += new System.EventHandler(this.btoMinimitzar_Click);
            // 
            // btoTancar
            // 
            this.btoTancar.Location = new System.Drawing.Point(377, 396);
            this.btoTancar.Name = "btoTancar";
            this.btoTancar.Size = new System.Drawing.Size(75, 23);
            this.btoTancar.TabIndex = 8;
            this.btoTancar.Click += new System.EventHandler(this.btoTancar_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // temporitzador
            // 
            this.temporitzador.Tick += new System.EventHandler(this.temporitzador_Tick);
            // 
            // Configurador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 431);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblIPActual);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btoAcceptar);
            this.Controls.Add(this.btoIniciar);
            this.Controls.Add(this.btoFinalitzar);
            this.Controls.Add(this.btoMinimitzar);
            this.Controls.Add(this.btoTancar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Configurador";
            this.Load += new System.EventHandler(this.Configurador_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TabControl tabControl;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.Label lblAdreca;
        internal System.Windows.Forms.TextBox txtAdreca;
        internal System.Windows.Forms.Label lblSMTP;
        internal System.Windows.Forms.TextBox txtSMTP;
        internal System.Windows.Forms.Label lblUsuari;
        internal System.Windows.Forms.TextBox txtUsuari;
        internal System.Windows.Forms.Label lblContrasenya;
        internal System.Windows.Forms.TextBox txtContrasenya;
        internal System.Windows.Forms.Label lblRemitent;
        internal System.Windows.Forms.TextBox txtRemitent;
        internal System.Windows.Forms.Label lblTipusServidor;
        internal System.Windows.Forms.ComboBox cboTipusServidor;
        internal System.Windows.Forms.Label lblPort;
        internal System.Windows.Forms.TextBox txtPort;
        internal System.Windows.Forms.Label lblSSL;
        internal System.Windows.Forms.ComboBox cboSSL;
        internal System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.Label lblInterval;
        internal System.Windows.Forms.TextBox txtInterval;
        internal System.Windows.Forms.Label lblURL;
        internal System.Windows.Forms.TextBox txtURL;
        internal System.Windows.Forms.ComboBox cboIdioma;
        internal System.Windows.Forms.CheckBox chkDebug;
        internal System.Windows.Forms.Label lblIPActual;
        internal System.Windows.Forms.TextBox txtIP;
        internal System.Windows.Forms.TextBox txtLog;
        internal System.Windows.Forms.Button btoAcceptar;
        internal System.Windows.Forms.Button btoIniciar;
        internal System.Windows.Forms.Button btoFinalitzar;
        internal System.Windows.Forms.Button btoMinimitzar;
        internal System.Windows.Forms.Button btoTancar;
        internal System.Windows.Forms.ToolTip toolTip;
        internal System.Windows.Forms.NotifyIcon notifyIcon;
        internal System.Windows.Forms.Timer temporitzador;
    }
}
