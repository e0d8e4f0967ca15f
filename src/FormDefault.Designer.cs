namespace Publicacao
{
    partial class FormDefault
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDefault));
            this.panel_header = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.panel_configuracoes = new System.Windows.Forms.Panel();
            this.label_configuracoes = new System.Windows.Forms.Label();
            this.panel_localizacao = new System.Windows.Forms.Panel();
            this.label_localizacao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_modulo = new System.Windows.Forms.Panel();
            this.label_modulos = new System.Windows.Forms.Label();
            this.panel_cliente = new System.Windows.Forms.Panel();
            this.label_cliente = new System.Windows.Forms.Label();
            this.bt_fechar = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_footer = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblDescricaoFooter = new System.Windows.Forms.Label();
            this.pictureLoading = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel_resumo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_form = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_tab_cliente = new System.Windows.Forms.Panel();
            this.btnBuscarInfCli = new System.Windows.Forms.Button();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtVelvibexId = new System.Windows.Forms.TextBox();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel_tab_modulos = new System.Windows.Forms.Panel();
            this.cbProdutoVersao = new System.Windows.Forms.ComboBox();
            this.cbProdutos = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_tab_localizacao = new System.Windows.Forms.Panel();
            this.btnPathProdutoSel = new System.Windows.Forms.Button();
            this.txtPathProduto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_tab_configuracoes = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHostSite = new System.Windows.Forms.TextBox();
            this.cbProtocolo = new System.Windows.Forms.ComboBox();
            this.cbPipeline = new System.Windows.Forms.ComboBox();
            this.cb32Bits = new System.Windows.Forms.ComboBox();
            this.cbVersaoNet = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPool = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.chkPadrao = new System.Windows.Forms.CheckBox();
            this.txtSite = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.lblResumo01 = new System.Windows.Forms.Label();
            this.lblResumo02 = new System.Windows.Forms.Label();
            this.lblResumo03 = new System.Windows.Forms.Label();
            this.lblResumo04 = new System.Windows.Forms.Label();
            this.lblResumo05 = new System.Windows.Forms.Label();
            this.lblResumo06 = new System.Windows.Forms.Label();
            this.lblResumo07 = new System.Windows.Forms.Label();
            this.lblResumo08 = new System.Windows.Forms.Label();
            this.panel_header.SuspendLayout();
            this.panel_configuracoes.SuspendLayout();
            this.panel_localizacao.SuspendLayout();
            this.panel_modulo.SuspendLayout();
            this.panel_cliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).BeginInit();
            this.panel_resumo.SuspendLayout();
            this.panel_tab_cliente.SuspendLayout();
            this.panel_tab_modulos.SuspendLayout();
            this.panel_tab_localizacao.SuspendLayout();
            this.panel_tab_configuracoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_header
            // 
            this.panel_header.BackColor = System.Drawing.Color.White;
            this.panel_header.Controls.Add(this.label4);
            this.panel_header.Controls.Add(this.button3);
            this.panel_header.Controls.Add(this.panel_configuracoes);
            this.panel_header.Controls.Add(this.panel_localizacao);
            this.panel_header.Controls.Add(this.label2);
            this.panel_header.Controls.Add(this.panel_modulo);
            this.panel_header.Controls.Add(this.panel_cliente);
            this.panel_header.Controls.Add(this.bt_fechar);
            this.panel_header.Controls.Add(this.pictureBox1);
            this.panel_header.Location = new System.Drawing.Point(2, 3);
            this.panel_header.Name = "panel_header";
            this.panel_header.Size = new System.Drawing.Size(1113, 131);
            this.panel_header.TabIndex = 0;
            this.panel_header.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_header_Paint);
            this.panel_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseDown);
            this.panel_header.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseMove);
            this.panel_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_header_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(552, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "v1.0";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(1059, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 25);
            this.button3.TabIndex = 8;
            this.button3.Text = "-";
            this.button3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            // 
            // panel_configuracoes
            // 
            this.panel_configuracoes.BackColor = System.Drawing.Color.Transparent;
            this.panel_configuracoes.Controls.Add(this.label_configuracoes);
            this.panel_configuracoes.Location = new System.Drawing.Point(327, 96);
            this.panel_configuracoes.Name = "panel_configuracoes";
            this.panel_configuracoes.Size = new System.Drawing.Size(123, 34);
            this.panel_configuracoes.TabIndex = 7;
            this.panel_configuracoes.Click += new System.EventHandler(this.panel_configuracoes_Click);
            this.panel_configuracoes.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_configuracoes_Paint);
            // 
            // label_configuracoes
            // 
            this.label_configuracoes.AutoSize = true;
            this.label_configuracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_configuracoes.Location = new System.Drawing.Point(5, 7);
            this.label_configuracoes.Name = "label_configuracoes";
            this.label_configuracoes.Size = new System.Drawing.Size(112, 20);
            this.label_configuracoes.TabIndex = 4;
            this.label_configuracoes.Text = "Configurações";
            this.label_configuracoes.Click += new System.EventHandler(this.label_configuracoes_Click);
            // 
            // panel_localizacao
            // 
            this.panel_localizacao.BackColor = System.Drawing.Color.Transparent;
            this.panel_localizacao.Controls.Add(this.label_localizacao);
            this.panel_localizacao.Location = new System.Drawing.Point(205, 96);
            this.panel_localizacao.Name = "panel_localizacao";
            this.panel_localizacao.Size = new System.Drawing.Size(105, 34);
            this.panel_localizacao.TabIndex = 6;
            this.panel_localizacao.Click += new System.EventHandler(this.panel_localizacao_Click);
            this.panel_localizacao.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_localizacao_Paint);
            // 
            // label_localizacao
            // 
            this.label_localizacao.AutoSize = true;
            this.label_localizacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_localizacao.Location = new System.Drawing.Point(5, 7);
            this.label_localizacao.Name = "label_localizacao";
            this.label_localizacao.Size = new System.Drawing.Size(93, 20);
            this.label_localizacao.TabIndex = 4;
            this.label_localizacao.Text = "Localização";
            this.label_localizacao.Click += new System.EventHandler(this.label_localizacao_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(259, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(287, 33);
            this.label2.TabIndex = 5;
            this.label2.Text = "SMART bootstrapper";
            // 
            // panel_modulo
            // 
            this.panel_modulo.BackColor = System.Drawing.Color.Transparent;
            this.panel_modulo.Controls.Add(this.label_modulos);
            this.panel_modulo.Location = new System.Drawing.Point(107, 96);
            this.panel_modulo.Name = "panel_modulo";
            this.panel_modulo.Size = new System.Drawing.Size(81, 34);
            this.panel_modulo.TabIndex = 4;
            this.panel_modulo.Click += new System.EventHandler(this.panel_modulo_Click);
            this.panel_modulo.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_modulo_Paint);
            // 
            // label_modulos
            // 
            this.label_modulos.AutoSize = true;
            this.label_modulos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_modulos.Location = new System.Drawing.Point(5, 7);
            this.label_modulos.Name = "label_modulos";
            this.label_modulos.Size = new System.Drawing.Size(73, 20);
            this.label_modulos.TabIndex = 4;
            this.label_modulos.Text = "Produtos";
            this.label_modulos.Click += new System.EventHandler(this.label_modulos_Click);
            // 
            // panel_cliente
            // 
            this.panel_cliente.BackColor = System.Drawing.Color.Transparent;
            this.panel_cliente.Controls.Add(this.label_cliente);
            this.panel_cliente.Location = new System.Drawing.Point(22, 96);
            this.panel_cliente.Name = "panel_cliente";
            this.panel_cliente.Size = new System.Drawing.Size(68, 34);
            this.panel_cliente.TabIndex = 3;
            this.panel_cliente.Click += new System.EventHandler(this.panel_cliente_Click);
            this.panel_cliente.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_cliente_Paint);
            // 
            // label_cliente
            // 
            this.label_cliente.AutoSize = true;
            this.label_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cliente.Location = new System.Drawing.Point(5, 7);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(58, 20);
            this.label_cliente.TabIndex = 4;
            this.label_cliente.Text = "Cliente";
            this.label_cliente.Click += new System.EventHandler(this.label_cliente_Click);
            // 
            // bt_fechar
            // 
            this.bt_fechar.BackColor = System.Drawing.Color.Transparent;
            this.bt_fechar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bt_fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_fechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_fechar.Location = new System.Drawing.Point(1085, 4);
            this.bt_fechar.Name = "bt_fechar";
            this.bt_fechar.Size = new System.Drawing.Size(24, 25);
            this.bt_fechar.TabIndex = 2;
            this.bt_fechar.Text = "X";
            this.bt_fechar.UseVisualStyleBackColor = false;
            this.bt_fechar.Click += new System.EventHandler(this.bt_fechar_Click);
            this.bt_fechar.MouseEnter += new System.EventHandler(this.bt_fechar_MouseEnter);
            this.bt_fechar.MouseLeave += new System.EventHandler(this.bt_fechar_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Publicacao.Properties.Resources.Velvibex_Smart_Color;
            this.pictureBox1.Location = new System.Drawing.Point(4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(244, 86);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel_footer
            // 
            this.panel_footer.Controls.Add(this.lblProgress);
            this.panel_footer.Controls.Add(this.lblDescricaoFooter);
            this.panel_footer.Controls.Add(this.pictureLoading);
            this.panel_footer.Controls.Add(this.lblStatus);
            this.panel_footer.Controls.Add(this.progressBarDownload);
            this.panel_footer.Controls.Add(this.button2);
            this.panel_footer.Controls.Add(this.button1);
            this.panel_footer.Location = new System.Drawing.Point(2, 530);
            this.panel_footer.Name = "panel_footer";
            this.panel_footer.Size = new System.Drawing.Size(1113, 75);
            this.panel_footer.TabIndex = 1;
            this.panel_footer.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_footer_Paint);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(536, 44);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(21, 13);
            this.lblProgress.TabIndex = 10;
            this.lblProgress.Text = "0%";
            // 
            // lblDescricaoFooter
            // 
            this.lblDescricaoFooter.AutoSize = true;
            this.lblDescricaoFooter.Location = new System.Drawing.Point(13, 43);
            this.lblDescricaoFooter.Name = "lblDescricaoFooter";
            this.lblDescricaoFooter.Size = new System.Drawing.Size(35, 13);
            this.lblDescricaoFooter.TabIndex = 10;
            this.lblDescricaoFooter.Text = "label3";
            // 
            // pictureLoading
            // 
            this.pictureLoading.Image = global::Publicacao.Properties.Resources.loading;
            this.pictureLoading.Location = new System.Drawing.Point(47, 12);
            this.pictureLoading.Name = "pictureLoading";
            this.pictureLoading.Size = new System.Drawing.Size(24, 21);
            this.pictureLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLoading.TabIndex = 9;
            this.pictureLoading.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status";
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.Location = new System.Drawing.Point(13, 39);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(516, 23);
            this.progressBarDownload.Step = 5;
            this.progressBarDownload.TabIndex = 9;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(914, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseEnter += new System.EventHandler(this.button2_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1011, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Instalar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            // 
            // panel_resumo
            // 
            this.panel_resumo.Controls.Add(this.lblResumo08);
            this.panel_resumo.Controls.Add(this.lblResumo07);
            this.panel_resumo.Controls.Add(this.lblResumo06);
            this.panel_resumo.Controls.Add(this.lblResumo05);
            this.panel_resumo.Controls.Add(this.lblResumo04);
            this.panel_resumo.Controls.Add(this.lblResumo03);
            this.panel_resumo.Controls.Add(this.lblResumo02);
            this.panel_resumo.Controls.Add(this.lblResumo01);
            this.panel_resumo.Controls.Add(this.label1);
            this.panel_resumo.Location = new System.Drawing.Point(868, 101);
            this.panel_resumo.Name = "panel_resumo";
            this.panel_resumo.Size = new System.Drawing.Size(247, 458);
            this.panel_resumo.TabIndex = 2;
            this.panel_resumo.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_resumo_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resumo";
            // 
            // panel_form
            // 
            this.panel_form.Location = new System.Drawing.Point(1, 1);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(1115, 606);
            this.panel_form.TabIndex = 3;
            this.panel_form.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_form_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "panel_tab_cliente";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Server Name:";
            // 
            // panel_tab_cliente
            // 
            this.panel_tab_cliente.AutoScroll = true;
            this.panel_tab_cliente.Controls.Add(this.btnBuscarInfCli);
            this.panel_tab_cliente.Controls.Add(this.txtCnpj);
            this.panel_tab_cliente.Controls.Add(this.txtNome);
            this.panel_tab_cliente.Controls.Add(this.txtVelvibexId);
            this.panel_tab_cliente.Controls.Add(this.txtBanco);
            this.panel_tab_cliente.Controls.Add(this.txtServer);
            this.panel_tab_cliente.Controls.Add(this.label16);
            this.panel_tab_cliente.Controls.Add(this.label15);
            this.panel_tab_cliente.Controls.Add(this.label14);
            this.panel_tab_cliente.Controls.Add(this.label13);
            this.panel_tab_cliente.Controls.Add(this.label6);
            this.panel_tab_cliente.Controls.Add(this.label5);
            this.panel_tab_cliente.Location = new System.Drawing.Point(1148, 12);
            this.panel_tab_cliente.Name = "panel_tab_cliente";
            this.panel_tab_cliente.Size = new System.Drawing.Size(789, 218);
            this.panel_tab_cliente.TabIndex = 0;
            // 
            // btnBuscarInfCli
            // 
            this.btnBuscarInfCli.Location = new System.Drawing.Point(24, 174);
            this.btnBuscarInfCli.Name = "btnBuscarInfCli";
            this.btnBuscarInfCli.Size = new System.Drawing.Size(263, 23);
            this.btnBuscarInfCli.TabIndex = 115;
            this.btnBuscarInfCli.Text = "Buscar";
            this.btnBuscarInfCli.UseVisualStyleBackColor = true;
            this.btnBuscarInfCli.Click += new System.EventHandler(this.btnBuscarInfCli_Click);
            this.btnBuscarInfCli.MouseEnter += new System.EventHandler(this.btnBuscarInfCli_MouseEnter);
            this.btnBuscarInfCli.MouseLeave += new System.EventHandler(this.btnBuscarInfCli_MouseLeave);
            // 
            // txtCnpj
            // 
            this.txtCnpj.Location = new System.Drawing.Point(99, 68);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(188, 20);
            this.txtCnpj.TabIndex = 110;
            this.txtCnpj.Leave += new System.EventHandler(this.txtCnpj_Leave);
            // 
            // txtNome
            // 
            this.txtNome.Enabled = false;
            this.txtNome.Location = new System.Drawing.Point(99, 95);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(188, 20);
            this.txtNome.TabIndex = 120;
            // 
            // txtVelvibexId
            // 
            this.txtVelvibexId.Location = new System.Drawing.Point(99, 39);
            this.txtVelvibexId.Name = "txtVelvibexId";
            this.txtVelvibexId.Size = new System.Drawing.Size(187, 20);
            this.txtVelvibexId.TabIndex = 100;
            this.txtVelvibexId.Leave += new System.EventHandler(this.txtVelvibexId_Leave);
            // 
            // txtBanco
            // 
            this.txtBanco.Enabled = false;
            this.txtBanco.Location = new System.Drawing.Point(99, 148);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(188, 20);
            this.txtBanco.TabIndex = 140;
            // 
            // txtServer
            // 
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(99, 122);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(188, 20);
            this.txtServer.TabIndex = 130;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Cnpj:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Nome:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Velvibex Id:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Banco:";
            // 
            // panel_tab_modulos
            // 
            this.panel_tab_modulos.AutoScroll = true;
            this.panel_tab_modulos.Controls.Add(this.cbProdutoVersao);
            this.panel_tab_modulos.Controls.Add(this.cbProdutos);
            this.panel_tab_modulos.Controls.Add(this.label17);
            this.panel_tab_modulos.Controls.Add(this.label7);
            this.panel_tab_modulos.Controls.Add(this.label8);
            this.panel_tab_modulos.Location = new System.Drawing.Point(1148, 234);
            this.panel_tab_modulos.Name = "panel_tab_modulos";
            this.panel_tab_modulos.Size = new System.Drawing.Size(789, 189);
            this.panel_tab_modulos.TabIndex = 4;
            // 
            // cbProdutoVersao
            // 
            this.cbProdutoVersao.FormattingEnabled = true;
            this.cbProdutoVersao.Location = new System.Drawing.Point(74, 78);
            this.cbProdutoVersao.Name = "cbProdutoVersao";
            this.cbProdutoVersao.Size = new System.Drawing.Size(213, 21);
            this.cbProdutoVersao.TabIndex = 210;
            // 
            // cbProdutos
            // 
            this.cbProdutos.FormattingEnabled = true;
            this.cbProdutos.Location = new System.Drawing.Point(74, 38);
            this.cbProdutos.Name = "cbProdutos";
            this.cbProdutos.Size = new System.Drawing.Size(213, 21);
            this.cbProdutos.TabIndex = 200;
            this.cbProdutos.SelectedIndexChanged += new System.EventHandler(this.cbProdutos_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Versão:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Produto:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(86, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "panel_tab_modulos";
            this.label8.Visible = false;
            // 
            // panel_tab_localizacao
            // 
            this.panel_tab_localizacao.AutoScroll = true;
            this.panel_tab_localizacao.Controls.Add(this.btnPathProdutoSel);
            this.panel_tab_localizacao.Controls.Add(this.txtPathProduto);
            this.panel_tab_localizacao.Controls.Add(this.label9);
            this.panel_tab_localizacao.Controls.Add(this.label10);
            this.panel_tab_localizacao.Location = new System.Drawing.Point(1148, 428);
            this.panel_tab_localizacao.Name = "panel_tab_localizacao";
            this.panel_tab_localizacao.Size = new System.Drawing.Size(789, 189);
            this.panel_tab_localizacao.TabIndex = 5;
            // 
            // btnPathProdutoSel
            // 
            this.btnPathProdutoSel.Location = new System.Drawing.Point(445, 45);
            this.btnPathProdutoSel.Name = "btnPathProdutoSel";
            this.btnPathProdutoSel.Size = new System.Drawing.Size(34, 23);
            this.btnPathProdutoSel.TabIndex = 310;
            this.btnPathProdutoSel.Text = "...";
            this.btnPathProdutoSel.UseVisualStyleBackColor = true;
            this.btnPathProdutoSel.Click += new System.EventHandler(this.btnPathProdutoSel_Click);
            // 
            // txtPathProduto
            // 
            this.txtPathProduto.Location = new System.Drawing.Point(91, 47);
            this.txtPathProduto.Name = "txtPathProduto";
            this.txtPathProduto.Size = new System.Drawing.Size(349, 20);
            this.txtPathProduto.TabIndex = 300;
            this.txtPathProduto.Text = "C:\\inetpub\\wwwroot\\gerenciamentolicencapixeon";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Localização";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(86, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "panel_tab_localizacao";
            this.label10.Visible = false;
            // 
            // panel_tab_configuracoes
            // 
            this.panel_tab_configuracoes.AutoScroll = true;
            this.panel_tab_configuracoes.Controls.Add(this.label28);
            this.panel_tab_configuracoes.Controls.Add(this.txtHostSite);
            this.panel_tab_configuracoes.Controls.Add(this.cbProtocolo);
            this.panel_tab_configuracoes.Controls.Add(this.cbPipeline);
            this.panel_tab_configuracoes.Controls.Add(this.cb32Bits);
            this.panel_tab_configuracoes.Controls.Add(this.cbVersaoNet);
            this.panel_tab_configuracoes.Controls.Add(this.label27);
            this.panel_tab_configuracoes.Controls.Add(this.label26);
            this.panel_tab_configuracoes.Controls.Add(this.label25);
            this.panel_tab_configuracoes.Controls.Add(this.label24);
            this.panel_tab_configuracoes.Controls.Add(this.label12);
            this.panel_tab_configuracoes.Controls.Add(this.txtPool);
            this.panel_tab_configuracoes.Controls.Add(this.label22);
            this.panel_tab_configuracoes.Controls.Add(this.label23);
            this.panel_tab_configuracoes.Controls.Add(this.chkPadrao);
            this.panel_tab_configuracoes.Controls.Add(this.txtSite);
            this.panel_tab_configuracoes.Controls.Add(this.label21);
            this.panel_tab_configuracoes.Controls.Add(this.label20);
            this.panel_tab_configuracoes.Controls.Add(this.txtPorta);
            this.panel_tab_configuracoes.Location = new System.Drawing.Point(1148, 623);
            this.panel_tab_configuracoes.Name = "panel_tab_configuracoes";
            this.panel_tab_configuracoes.Size = new System.Drawing.Size(789, 301);
            this.panel_tab_configuracoes.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(333, 141);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 47;
            this.label28.Text = "Host:";
            // 
            // txtHostSite
            // 
            this.txtHostSite.Location = new System.Drawing.Point(382, 138);
            this.txtHostSite.Name = "txtHostSite";
            this.txtHostSite.Size = new System.Drawing.Size(76, 20);
            this.txtHostSite.TabIndex = 480;
            this.txtHostSite.Text = "localhost";
            // 
            // cbProtocolo
            // 
            this.cbProtocolo.FormattingEnabled = true;
            this.cbProtocolo.Items.AddRange(new object[] {
            "http",
            "https"});
            this.cbProtocolo.Location = new System.Drawing.Point(106, 107);
            this.cbProtocolo.Name = "cbProtocolo";
            this.cbProtocolo.Size = new System.Drawing.Size(77, 21);
            this.cbProtocolo.TabIndex = 440;
            // 
            // cbPipeline
            // 
            this.cbPipeline.FormattingEnabled = true;
            this.cbPipeline.Items.AddRange(new object[] {
            "Integrated",
            "Classic"});
            this.cbPipeline.Location = new System.Drawing.Point(382, 40);
            this.cbPipeline.Name = "cbPipeline";
            this.cbPipeline.Size = new System.Drawing.Size(168, 21);
            this.cbPipeline.TabIndex = 410;
            // 
            // cb32Bits
            // 
            this.cb32Bits.FormattingEnabled = true;
            this.cb32Bits.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cb32Bits.Location = new System.Drawing.Point(382, 72);
            this.cb32Bits.Name = "cb32Bits";
            this.cb32Bits.Size = new System.Drawing.Size(168, 21);
            this.cb32Bits.TabIndex = 430;
            // 
            // cbVersaoNet
            // 
            this.cbVersaoNet.FormattingEnabled = true;
            this.cbVersaoNet.Items.AddRange(new object[] {
            "v2.0",
            "v4.0",
            "Sem Código Gerenciado"});
            this.cbVersaoNet.Location = new System.Drawing.Point(382, 105);
            this.cbVersaoNet.Name = "cbVersaoNet";
            this.cbVersaoNet.Size = new System.Drawing.Size(168, 21);
            this.cbVersaoNet.TabIndex = 450;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 175);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 42;
            this.label27.Text = "Usar site Default:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(299, 109);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 40;
            this.label26.Text = "Versão .Net:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(267, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 13);
            this.label25.TabIndex = 38;
            this.label25.Text = "Compatível 32 bits:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(288, 43);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 36;
            this.label24.Text = "Modo Pipeline:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(86, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "panel_tab_configuracoes";
            this.label12.Visible = false;
            // 
            // txtPool
            // 
            this.txtPool.Location = new System.Drawing.Point(107, 77);
            this.txtPool.Name = "txtPool";
            this.txtPool.Size = new System.Drawing.Size(148, 20);
            this.txtPool.TabIndex = 420;
            this.txtPool.Text = "gerenciamentopixeon";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Site:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Pool:";
            // 
            // chkPadrao
            // 
            this.chkPadrao.AutoSize = true;
            this.chkPadrao.Checked = true;
            this.chkPadrao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPadrao.Location = new System.Drawing.Point(106, 174);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Size = new System.Drawing.Size(15, 14);
            this.chkPadrao.TabIndex = 490;
            this.chkPadrao.UseVisualStyleBackColor = true;
            // 
            // txtSite
            // 
            this.txtSite.Location = new System.Drawing.Point(107, 41);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(148, 20);
            this.txtSite.TabIndex = 400;
            this.txtSite.Text = "gerenciamentopixeon";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 111);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Protocolo:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "Porta:";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(107, 138);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(76, 20);
            this.txtPorta.TabIndex = 460;
            this.txtPorta.Text = "443";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(239, 684);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(386, 213);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // lblResumo01
            // 
            this.lblResumo01.AutoSize = true;
            this.lblResumo01.Location = new System.Drawing.Point(7, 64);
            this.lblResumo01.Name = "lblResumo01";
            this.lblResumo01.Size = new System.Drawing.Size(15, 13);
            this.lblResumo01.TabIndex = 1;
            this.lblResumo01.Text = "lb";
            // 
            // lblResumo02
            // 
            this.lblResumo02.AutoSize = true;
            this.lblResumo02.Location = new System.Drawing.Point(7, 85);
            this.lblResumo02.Name = "lblResumo02";
            this.lblResumo02.Size = new System.Drawing.Size(35, 13);
            this.lblResumo02.TabIndex = 2;
            this.lblResumo02.Text = "label3";
            // 
            // lblResumo03
            // 
            this.lblResumo03.AutoSize = true;
            this.lblResumo03.Location = new System.Drawing.Point(7, 106);
            this.lblResumo03.Name = "lblResumo03";
            this.lblResumo03.Size = new System.Drawing.Size(35, 13);
            this.lblResumo03.TabIndex = 3;
            this.lblResumo03.Text = "label3";
            // 
            // lblResumo04
            // 
            this.lblResumo04.AutoSize = true;
            this.lblResumo04.Location = new System.Drawing.Point(7, 124);
            this.lblResumo04.Name = "lblResumo04";
            this.lblResumo04.Size = new System.Drawing.Size(35, 13);
            this.lblResumo04.TabIndex = 4;
            this.lblResumo04.Text = "label3";
            // 
            // lblResumo05
            // 
            this.lblResumo05.AutoSize = true;
            this.lblResumo05.Location = new System.Drawing.Point(7, 144);
            this.lblResumo05.Name = "lblResumo05";
            this.lblResumo05.Size = new System.Drawing.Size(35, 13);
            this.lblResumo05.TabIndex = 5;
            this.lblResumo05.Text = "label3";
            // 
            // lblResumo06
            // 
            this.lblResumo06.AutoSize = true;
            this.lblResumo06.Location = new System.Drawing.Point(8, 164);
            this.lblResumo06.Name = "lblResumo06";
            this.lblResumo06.Size = new System.Drawing.Size(35, 13);
            this.lblResumo06.TabIndex = 6;
            this.lblResumo06.Text = "label3";
            // 
            // lblResumo07
            // 
            this.lblResumo07.AutoSize = true;
            this.lblResumo07.Location = new System.Drawing.Point(8, 185);
            this.lblResumo07.Name = "lblResumo07";
            this.lblResumo07.Size = new System.Drawing.Size(35, 13);
            this.lblResumo07.TabIndex = 7;
            this.lblResumo07.Text = "label3";
            // 
            // lblResumo08
            // 
            this.lblResumo08.AutoSize = true;
            this.lblResumo08.Location = new System.Drawing.Point(8, 206);
            this.lblResumo08.Name = "lblResumo08";
            this.lblResumo08.Size = new System.Drawing.Size(35, 13);
            this.lblResumo08.TabIndex = 8;
            this.lblResumo08.Text = "label3";
            // 
            // FormDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1700, 936);
            this.Controls.Add(this.panel_tab_configuracoes);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel_tab_localizacao);
            this.Controls.Add(this.panel_tab_modulos);
            this.Controls.Add(this.panel_tab_cliente);
            this.Controls.Add(this.panel_header);
            this.Controls.Add(this.panel_footer);
            this.Controls.Add(this.panel_resumo);
            this.Controls.Add(this.panel_form);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDefault";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMART bootstrapper";
            this.panel_header.ResumeLayout(false);
            this.panel_header.PerformLayout();
            this.panel_configuracoes.ResumeLayout(false);
            this.panel_configuracoes.PerformLayout();
            this.panel_localizacao.ResumeLayout(false);
            this.panel_localizacao.PerformLayout();
            this.panel_modulo.ResumeLayout(false);
            this.panel_modulo.PerformLayout();
            this.panel_cliente.ResumeLayout(false);
            this.panel_cliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_footer.ResumeLayout(false);
            this.panel_footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoading)).EndInit();
            this.panel_resumo.ResumeLayout(false);
            this.panel_resumo.PerformLayout();
            this.panel_tab_cliente.ResumeLayout(false);
            this.panel_tab_cliente.PerformLayout();
            this.panel_tab_modulos.ResumeLayout(false);
            this.panel_tab_modulos.PerformLayout();
            this.panel_tab_localizacao.ResumeLayout(false);
            this.panel_tab_localizacao.PerformLayout();
            this.panel_tab_configuracoes.ResumeLayout(false);
            this.panel_tab_configuracoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_header;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_footer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button bt_fechar;
        private System.Windows.Forms.Panel panel_resumo;
        private System.Windows.Forms.Panel panel_form;
        private System.Windows.Forms.Panel panel_cliente;
        private System.Windows.Forms.Label label_cliente;
        private System.Windows.Forms.Panel panel_modulo;
        private System.Windows.Forms.Label label_modulos;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel_configuracoes;
        private System.Windows.Forms.Label label_configuracoes;
        private System.Windows.Forms.Panel panel_localizacao;
        private System.Windows.Forms.Label label_localizacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_tab_cliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_tab_modulos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel_tab_localizacao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel_tab_configuracoes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.TextBox txtVelvibexId;
        private System.Windows.Forms.TextBox txtBanco;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.ComboBox cbProdutoVersao;
        private System.Windows.Forms.ComboBox cbProdutos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnPathProdutoSel;
        private System.Windows.Forms.TextBox txtPathProduto;
        private System.Windows.Forms.TextBox txtPool;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkPadrao;
        private System.Windows.Forms.TextBox txtSite;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ComboBox cbPipeline;
        private System.Windows.Forms.ComboBox cb32Bits;
        private System.Windows.Forms.ComboBox cbVersaoNet;
        private System.Windows.Forms.ComboBox cbProtocolo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtHostSite;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.PictureBox pictureLoading;
        private System.Windows.Forms.Label lblDescricaoFooter;
        private System.Windows.Forms.Button btnBuscarInfCli;
        private System.Windows.Forms.Label lblResumo08;
        private System.Windows.Forms.Label lblResumo07;
        private System.Windows.Forms.Label lblResumo06;
        private System.Windows.Forms.Label lblResumo05;
        private System.Windows.Forms.Label lblResumo04;
        private System.Windows.Forms.Label lblResumo03;
        private System.Windows.Forms.Label lblResumo02;
        private System.Windows.Forms.Label lblResumo01;
    }
}
