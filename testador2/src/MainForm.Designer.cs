namespace testador2
{
    public partial class mainForm
    {
        /// <summary>
        /// Creates the controls of the main window, lays them out on the tabs and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbcTestador = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabServicos = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNumeroLote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbQuantidadeRps = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCnpj = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbInscricaoMunicipal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbObservacaoLote = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbUsuario = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSenha = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbArquivo = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPrimeiroRPS = new System.Windows.Forms.Button();
            this.btnAnteriorRPS = new System.Windows.Forms.Button();
            this.tbPosicaoRps = new System.Windows.Forms.TextBox();
            this.btnProximoRPS = new System.Windows.Forms.Button();
            this.btnUltimoRPS = new System.Windows.Forms.Button();
            this.btnIncluirRPS = new System.Windows.Forms.Button();
            this.btnExcluirRPS = new System.Windows.Forms.Button();
            this.btnConfirmaRPS = new System.Windows.Forms.Button();
            this.btnCancelaRPS = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tbSeqRps = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbNumeroRps = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbSerie = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxTipo = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbDataEmissao = new System.Windows.Forms.TextBox();
            this.btnDataEmissao = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tbCompetencia = new System.Windows.Forms.TextBox();
            this.btnCompetencia = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxOptanteSimples = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxIncentivoFiscal = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxRegimeEspecialTributacao = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbNumeroRpsSubstituido = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbSerieRpsSubstituido = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbTipoRpsSubstituido = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompLote = new System.Windows.Forms.DataGridView();
            this.btnExcluirCompLote = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbItemListaServicos = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbCnae = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbCodigoTributacao = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbCodigoMunicipio = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbCodigoPaisServico = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbMunicipioIncidencia = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbxExigibilidadeIss = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbxIssRetido = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbDiscriminacao = new System.Windows.Forms.TextBox();
            this.gbxAbrasf = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbValorServicos = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbDeducoes = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbPis = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbCofins = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbInss = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbIr = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbCsll = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbRetencoes = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbIss = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbAliquota = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbIncondicionado = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbCondicionado = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbQuantidadeServicos = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbObservacaoServicos = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbCnpjTomador = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbInscricaoMunicipalTomador = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbIETomador = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbRazaoTomador = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tbEnderecoTomador = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tbNumeroTomador = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbComplementoTomador = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbBairroTomador = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbMunicipioTomador = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbNomeMunicipioTomador = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbUfTomador = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbCodigoPaisTomador = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tbCepTomador = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tbFoneTomador = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tbEmailTomador = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tbObservacaoRps = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompRps = new System.Windows.Forms.DataGridView();
            this.btnExcluirCompRps = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tbRazaoPrestador = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tbEnderecoPrestador = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tbNumeroPrestador = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tbComplementoPrestador = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tbBairroPrestador = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tbMunicipioPrestador = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tbNomeMunicipioPrestador = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tbUfPrestador = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tbCodigoPaisPrestador = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tbCepPrestador = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tbFonePrestador = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tbEmailPrestador = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnPrimeiro = new System.Windows.Forms.Button();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.tbPosicaoItens = new System.Windows.Forms.TextBox();
            this.btnProximo = new System.Windows.Forms.Button();
            this.btnUltimo = new System.Windows.Forms.Button();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.tbSeqServicoit = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.tbQuantidadeit = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tbValorUnitarioit = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.tbValorServicosit = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tbDescontoIncondicionadoit = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tbDescontoCondicionadoit = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tbAliquotait = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tbValorIssit = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbValorPisit = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbValorCofinsit = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tbValorInssit = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbValorIrit = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbValorCsllit = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tbOutrasRetencoesit = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbxIssRetidoit = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.tbResponsavelRetencaoit = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tbItemListaServicoit = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tbCodigoCnaeit = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.tbCodigoTributacaoMunicipioit = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cbxExigibilidadeISSit = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tbDiscriminacaoit = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.tbObservacaoit = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompServ = new System.Windows.Forms.DataGridView();
            this.btnExcluirCompServ = new System.Windows.Forms.Button();
            this.btAbrir = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btTestar = new System.Windows.Forms.Button();
            this.btFechar = new System.Windows.Forms.Button();
            this.ckbValidaXml = new System.Windows.Forms.CheckBox();
            this.ckbAbrasf = new System.Windows.Forms.CheckBox();
            this.cbProducao = new System.Windows.Forms.CheckBox();
            this.lblRodape = new System.Windows.Forms.Label();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.tbcTestador.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabServicos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbxAbrasf.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompRps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompServ)).BeginInit();
            this.SuspendLayout();
            // tbcTestador
            this.tbcTestador.Controls.Add(this.tabPage1);
            this.tbcTestador.Controls.Add(this.tabPage2);
            this.tbcTestador.Controls.Add(this.tabServicos);
            this.tbcTestador.Location = new System.Drawing.Point(4, 4);
            this.tbcTestador.Name = "tbcTestador";
            this.tbcTestador.SelectedIndex = 0;
            this.tbcTestador.Size = new System.Drawing.Size(1000, 694);
            this.tbcTestador.TabIndex = 0;
            // tabPage1
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.gbxAbrasf);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(992, 668);
            this.tabPage1.Text = "Lote / RPS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // tabPage2
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(992, 668);
            this.tabPage2.Text = "Tomador / Prestador";
            this.tabPage2.UseVisualStyleBackColor = true;
            // tabServicos
            this.tabServicos.Controls.Add(this.groupBox9);
            this.tabServicos.Controls.Add(this.groupBox10);
            this.tabServicos.Location = new System.Drawing.Point(4, 22);
            this.tabServicos.Name = "tabServicos";
            this.tabServicos.Size = new System.Drawing.Size(992, 668);
            this.tabServicos.Text = "Serviços";
            this.tabServicos.UseVisualStyleBackColor = true;
            // panel2
            this.panel2.Controls.Add(this.btAbrir);
            this.panel2.Controls.Add(this.btSalvar);
            this.panel2.Controls.Add(this.btTestar);
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.ckbValidaXml);
            this.panel2.Controls.Add(this.ckbAbrasf);
            this.panel2.Controls.Add(this.cbProducao);
            this.panel2.Controls.Add(this.lblRodape);
            this.panel2.Location = new System.Drawing.Point(4, 700);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 40);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbNumeroLote);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbQuantidadeRps);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbCnpj);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbInscricaoMunicipal);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbObservacaoLote);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.tbUsuario);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.tbSenha);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.tbArquivo);
            this.groupBox2.Controls.Add(this.btnPrimeiroRPS);
            this.groupBox2.Controls.Add(this.btnAnteriorRPS);
            this.groupBox2.Controls.Add(this.tbPosicaoRps);
            this.groupBox2.Controls.Add(this.btnProximoRPS);
            this.groupBox2.Controls.Add(this.btnUltimoRPS);
            this.groupBox2.Controls.Add(this.btnIncluirRPS);
            this.groupBox2.Controls.Add(this.btnExcluirRPS);
            this.groupBox2.Controls.Add(this.btnConfirmaRPS);
            this.groupBox2.Controls.Add(this.btnCancelaRPS);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbSeqRps);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.tbNumeroRps);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.tbSerie);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cbxTipo);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.tbDataEmissao);
            this.groupBox2.Controls.Add(this.btnDataEmissao);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.tbCompetencia);
            this.groupBox2.Controls.Add(this.btnCompetencia);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cbxOptanteSimples);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cbxIncentivoFiscal);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.cbxRegimeEspecialTributacao);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.tbNumeroRpsSubstituido);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.tbSerieRpsSubstituido);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.tbTipoRpsSubstituido);
            this.groupBox7.Controls.Add(this.dgvCompLote);
            this.groupBox7.Controls.Add(this.btnExcluirCompLote);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.tbItemListaServicos);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.tbCnae);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.tbCodigoTributacao);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.tbCodigoMunicipio);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.tbCodigoPaisServico);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.tbMunicipioIncidencia);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.cbxExigibilidadeIss);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.cbxIssRetido);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.tbDiscriminacao);
            this.gbxAbrasf.Controls.Add(this.label30);
            this.gbxAbrasf.Controls.Add(this.tbValorServicos);
            this.gbxAbrasf.Controls.Add(this.label31);
            this.gbxAbrasf.Controls.Add(this.tbDeducoes);
            this.gbxAbrasf.Controls.Add(this.label32);
            this.gbxAbrasf.Controls.Add(this.tbPis);
            this.gbxAbrasf.Controls.Add(this.label33);
            this.gbxAbrasf.Controls.Add(this.tbCofins);
            this.gbxAbrasf.Controls.Add(this.label34);
            this.gbxAbrasf.Controls.Add(this.tbInss);
            this.gbxAbrasf.Controls.Add(this.label35);
            this.gbxAbrasf.Controls.Add(this.tbIr);
            this.gbxAbrasf.Controls.Add(this.label36);
            this.gbxAbrasf.Controls.Add(this.tbCsll);
            this.gbxAbrasf.Controls.Add(this.label37);
            this.gbxAbrasf.Controls.Add(this.tbRetencoes);
            this.gbxAbrasf.Controls.Add(this.label38);
            this.gbxAbrasf.Controls.Add(this.tbIss);
            this.gbxAbrasf.Controls.Add(this.label39);
            this.gbxAbrasf.Controls.Add(this.tbAliquota);
            this.gbxAbrasf.Controls.Add(this.label40);
            this.gbxAbrasf.Controls.Add(this.tbIncondicionado);
            this.gbxAbrasf.Controls.Add(this.label41);
            this.gbxAbrasf.Controls.Add(this.tbCondicionado);
            this.gbxAbrasf.Controls.Add(this.label42);
            this.gbxAbrasf.Controls.Add(this.tbQuantidadeServicos);
            this.gbxAbrasf.Controls.Add(this.label43);
            this.gbxAbrasf.Controls.Add(this.tbObservacaoServicos);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.tbCnpjTomador);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.tbInscricaoMunicipalTomador);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.tbIETomador);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.tbRazaoTomador);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.tbEnderecoTomador);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.tbNumeroTomador);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.tbComplementoTomador);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.tbBairroTomador);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.tbMunicipioTomador);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.tbNomeMunicipioTomador);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.tbUfTomador);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.tbCodigoPaisTomador);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.tbCepTomador);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.tbFoneTomador);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.tbEmailTomador);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.tbObservacaoRps);
            this.groupBox11.Controls.Add(this.dgvCompRps);
            this.groupBox11.Controls.Add(this.btnExcluirCompRps);
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.tbRazaoPrestador);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.tbEnderecoPrestador);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.tbNumeroPrestador);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.tbComplementoPrestador);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.tbBairroPrestador);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.tbMunicipioPrestador);
            this.groupBox4.Controls.Add(this.label66);
            this.groupBox4.Controls.Add(this.tbNomeMunicipioPrestador);
            this.groupBox4.Controls.Add(this.label67);
            this.groupBox4.Controls.Add(this.tbUfPrestador);
            this.groupBox4.Controls.Add(this.label68);
            this.groupBox4.Controls.Add(this.tbCodigoPaisPrestador);
            this.groupBox4.Controls.Add(this.label69);
            this.groupBox4.Controls.Add(this.tbCepPrestador);
            this.groupBox4.Controls.Add(this.label70);
            this.groupBox4.Controls.Add(this.tbFonePrestador);
            this.groupBox4.Controls.Add(this.label71);
            this.groupBox4.Controls.Add(this.tbEmailPrestador);
            this.groupBox9.Controls.Add(this.btnPrimeiro);
            this.groupBox9.Controls.Add(this.btnAnterior);
            this.groupBox9.Controls.Add(this.tbPosicaoItens);
            this.groupBox9.Controls.Add(this.btnProximo);
            this.groupBox9.Controls.Add(this.btnUltimo);
            this.groupBox9.Controls.Add(this.btnIncluir);
            this.groupBox9.Controls.Add(this.btnExcluir);
            this.groupBox9.Controls.Add(this.btnConfirmar);
            this.groupBox9.Controls.Add(this.btnCancelar);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Controls.Add(this.tbSeqServicoit);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.tbQuantidadeit);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.tbValorUnitarioit);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.tbValorServicosit);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.tbDescontoIncondicionadoit);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.tbDescontoCondicionadoit);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.tbAliquotait);
            this.groupBox9.Controls.Add(this.label79);
            this.groupBox9.Controls.Add(this.tbValorIssit);
            this.groupBox9.Controls.Add(this.label80);
            this.groupBox9.Controls.Add(this.tbValorPisit);
            this.groupBox9.Controls.Add(this.label81);
            this.groupBox9.Controls.Add(this.tbValorCofinsit);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.tbValorInssit);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Controls.Add(this.tbValorIrit);
            this.groupBox9.Controls.Add(this.label84);
            this.groupBox9.Controls.Add(this.tbValorCsllit);
            this.groupBox9.Controls.Add(this.label85);
            this.groupBox9.Controls.Add(this.tbOutrasRetencoesit);
            this.groupBox9.Controls.Add(this.label86);
            this.groupBox9.Controls.Add(this.cbxIssRetidoit);
            this.groupBox9.Controls.Add(this.label87);
            this.groupBox9.Controls.Add(this.tbResponsavelRetencaoit);
            this.groupBox9.Controls.Add(this.label88);
            this.groupBox9.Controls.Add(this.tbItemListaServicoit);
            this.groupBox9.Controls.Add(this.label89);
            this.groupBox9.Controls.Add(this.tbCodigoCnaeit);
            this.groupBox9.Controls.Add(this.label90);
            this.groupBox9.Controls.Add(this.tbCodigoTributacaoMunicipioit);
            this.groupBox9.Controls.Add(this.label91);
            this.groupBox9.Controls.Add(this.cbxExigibilidadeISSit);
            this.groupBox9.Controls.Add(this.label92);
            this.groupBox9.Controls.Add(this.tbDiscriminacaoit);
            this.groupBox9.Controls.Add(this.label93);
            this.groupBox9.Controls.Add(this.tbObservacaoit);
            this.groupBox10.Controls.Add(this.dgvCompServ);
            this.groupBox10.Controls.Add(this.btnExcluirCompServ);
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 124);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lote";
            // label1
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.Text = "Número do lote";
            // tbNumeroLote
            this.tbNumeroLote.Location = new System.Drawing.Point(120, 18);
            this.tbNumeroLote.Name = "tbNumeroLote";
            this.tbNumeroLote.Size = new System.Drawing.Size(90, 21);
            this.tbNumeroLote.TabIndex = 1;
            // label2
            this.label2.Location = new System.Drawing.Point(222, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 17);
            this.label2.Text = "Quantidade de RPS";
            // tbQuantidadeRps
            this.tbQuantidadeRps.Location = new System.Drawing.Point(334, 18);
            this.tbQuantidadeRps.Name = "tbQuantidadeRps";
            this.tbQuantidadeRps.Size = new System.Drawing.Size(60, 21);
            this.tbQuantidadeRps.TabIndex = 2;
            // label3
            this.label3.Location = new System.Drawing.Point(8, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 17);
            this.label3.Text = "CPF/CNPJ prestador";
            // tbCnpj
            this.tbCnpj.Location = new System.Drawing.Point(120, 44);
            this.tbCnpj.Name = "tbCnpj";
            this.tbCnpj.Size = new System.Drawing.Size(120, 21);
            this.tbCnpj.TabIndex = 3;
            // label4
            this.label4.Location = new System.Drawing.Point(252, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 17);
            this.label4.Text = "Inscrição municipal";
            // tbInscricaoMunicipal
            this.tbInscricaoMunicipal.Location = new System.Drawing.Point(364, 44);
            this.tbInscricaoMunicipal.Name = "tbInscricaoMunicipal";
            this.tbInscricaoMunicipal.Size = new System.Drawing.Size(90, 21);
            this.tbInscricaoMunicipal.TabIndex = 4;
            // label5
            this.label5.Location = new System.Drawing.Point(8, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 17);
            this.label5.Text = "Observação";
            // tbObservacaoLote
            this.tbObservacaoLote.Location = new System.Drawing.Point(120, 70);
            this.tbObservacaoLote.Name = "tbObservacaoLote";
            this.tbObservacaoLote.Multiline = true;
            this.tbObservacaoLote.Size = new System.Drawing.Size(340, 44);
            this.tbObservacaoLote.TabIndex = 5;
            // groupBox6
            this.groupBox6.Location = new System.Drawing.Point(482, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(500, 124);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Credenciais";
            // label6
            this.label6.Location = new System.Drawing.Point(8, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 17);
            this.label6.Text = "Usuário";
            // tbUsuario
            this.tbUsuario.Location = new System.Drawing.Point(120, 18);
            this.tbUsuario.Name = "tbUsuario";
            this.tbUsuario.Size = new System.Drawing.Size(120, 21);
            this.tbUsuario.TabIndex = 6;
            // label7
            this.label7.Location = new System.Drawing.Point(252, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 17);
            this.label7.Text = "Senha";
            // tbSenha
            this.tbSenha.Location = new System.Drawing.Point(364, 18);
            this.tbSenha.Name = "tbSenha";
            this.tbSenha.Size = new System.Drawing.Size(120, 21);
            this.tbSenha.TabIndex = 7;
            // label8
            this.label8.Location = new System.Drawing.Point(8, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 17);
            this.label8.Text = "Arquivo";
            // tbArquivo
            this.tbArquivo.Location = new System.Drawing.Point(120, 44);
            this.tbArquivo.Name = "tbArquivo";
            this.tbArquivo.Size = new System.Drawing.Size(360, 21);
            this.tbArquivo.TabIndex = 8;
            // groupBox2
            this.groupBox2.Location = new System.Drawing.Point(6, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 240);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RPS";
            // btnPrimeiroRPS
            this.btnPrimeiroRPS.Location = new System.Drawing.Point(8, 18);
            this.btnPrimeiroRPS.Name = "btnPrimeiroRPS";
            this.btnPrimeiroRPS.Size = new System.Drawing.Size(40, 23);
            this.btnPrimeiroRPS.TabIndex = 9;
            this.btnPrimeiroRPS.Text = "<<";
            this.btnPrimeiroRPS.UseVisualStyleBackColor = true;
            this.btnPrimeiroRPS.Click += new System.EventHandler(this.BtnPrimeiroRPSClick);
            // btnAnteriorRPS
            this.btnAnteriorRPS.Location = new System.Drawing.Point(54, 18);
            this.btnAnteriorRPS.Name = "btnAnteriorRPS";
            this.btnAnteriorRPS.Size = new System.Drawing.Size(40, 23);
            this.btnAnteriorRPS.TabIndex = 10;
            this.btnAnteriorRPS.Text = "<";
            this.btnAnteriorRPS.UseVisualStyleBackColor = true;
            this.btnAnteriorRPS.Click += new System.EventHandler(this.BtnAnteriorRPSClick);
            // tbPosicaoRps
            this.tbPosicaoRps.Location = new System.Drawing.Point(100, 19);
            this.tbPosicaoRps.Name = "tbPosicaoRps";
            this.tbPosicaoRps.ReadOnly = true;
            this.tbPosicaoRps.Size = new System.Drawing.Size(60, 21);
            this.tbPosicaoRps.TabStop = false;
            // btnProximoRPS
            this.btnProximoRPS.Location = new System.Drawing.Point(166, 18);
            this.btnProximoRPS.Name = "btnProximoRPS";
            this.btnProximoRPS.Size = new System.Drawing.Size(40, 23);
            this.btnProximoRPS.TabIndex = 11;
            this.btnProximoRPS.Text = ">";
            this.btnProximoRPS.UseVisualStyleBackColor = true;
            this.btnProximoRPS.Click += new System.EventHandler(this.BtnProximoRPSClick);
            // btnUltimoRPS
            this.btnUltimoRPS.Location = new System.Drawing.Point(212, 18);
            this.btnUltimoRPS.Name = "btnUltimoRPS";
            this.btnUltimoRPS.Size = new System.Drawing.Size(40, 23);
            this.btnUltimoRPS.TabIndex = 12;
            this.btnUltimoRPS.Text = ">>";
            this.btnUltimoRPS.UseVisualStyleBackColor = true;
            this.btnUltimoRPS.Click += new System.EventHandler(this.BtnUltimoRPSClick);
            // btnIncluirRPS
            this.btnIncluirRPS.Location = new System.Drawing.Point(8, 44);
            this.btnIncluirRPS.Name = "btnIncluirRPS";
            this.btnIncluirRPS.Size = new System.Drawing.Size(80, 23);
            this.btnIncluirRPS.TabIndex = 13;
            this.btnIncluirRPS.Text = "Incluir";
            this.btnIncluirRPS.UseVisualStyleBackColor = true;
            this.btnIncluirRPS.Click += new System.EventHandler(this.BtnIncluirRPSClick);
            // btnExcluirRPS
            this.btnExcluirRPS.Location = new System.Drawing.Point(94, 44);
            this.btnExcluirRPS.Name = "btnExcluirRPS";
            this.btnExcluirRPS.Size = new System.Drawing.Size(80, 23);
            this.btnExcluirRPS.TabIndex = 14;
            this.btnExcluirRPS.Text = "Excluir";
            this.btnExcluirRPS.UseVisualStyleBackColor = true;
            this.btnExcluirRPS.Click += new System.EventHandler(this.BtnExcluirRPSClick);
            // btnConfirmaRPS
            this.btnConfirmaRPS.Location = new System.Drawing.Point(180, 44);
            this.btnConfirmaRPS.Name = "btnConfirmaRPS";
            this.btnConfirmaRPS.Size = new System.Drawing.Size(80, 23);
            this.btnConfirmaRPS.TabIndex = 15;
            this.btnConfirmaRPS.Text = "Confirmar";
            this.btnConfirmaRPS.UseVisualStyleBackColor = true;
            this.btnConfirmaRPS.Click += new System.EventHandler(this.BtnConfirmaRPSClick);
            // btnCancelaRPS
            this.btnCancelaRPS.Location = new System.Drawing.Point(266, 44);
            this.btnCancelaRPS.Name = "btnCancelaRPS";
            this.btnCancelaRPS.Size = new System.Drawing.Size(80, 23);
            this.btnCancelaRPS.TabIndex = 16;
            this.btnCancelaRPS.Text = "Cancelar";
            this.btnCancelaRPS.UseVisualStyleBackColor = true;
            this.btnCancelaRPS.Click += new System.EventHandler(this.BtnCancelaRPSClick);
            // label9
            this.label9.Location = new System.Drawing.Point(8, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 17);
            this.label9.Text = "Sequência";
            // tbSeqRps
            this.tbSeqRps.Location = new System.Drawing.Point(120, 70);
            this.tbSeqRps.Name = "tbSeqRps";
            this.tbSeqRps.Size = new System.Drawing.Size(50, 21);
            this.tbSeqRps.TabIndex = 17;
            // label10
            this.label10.Location = new System.Drawing.Point(182, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 17);
            this.label10.Text = "Número";
            // tbNumeroRps
            this.tbNumeroRps.Location = new System.Drawing.Point(294, 70);
            this.tbNumeroRps.Name = "tbNumeroRps";
            this.tbNumeroRps.Size = new System.Drawing.Size(90, 21);
            this.tbNumeroRps.TabIndex = 18;
            // label11
            this.label11.Location = new System.Drawing.Point(8, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 17);
            this.label11.Text = "Série";
            // tbSerie
            this.tbSerie.Location = new System.Drawing.Point(120, 96);
            this.tbSerie.Name = "tbSerie";
            this.tbSerie.Size = new System.Drawing.Size(50, 21);
            this.tbSerie.TabIndex = 19;
            // label12
            this.label12.Location = new System.Drawing.Point(182, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 17);
            this.label12.Text = "Tipo";
            // cbxTipo
            this.cbxTipo.FormattingEnabled = true;
            this.cbxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTipo.Location = new System.Drawing.Point(294, 96);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Size = new System.Drawing.Size(110, 21);
            this.cbxTipo.TabIndex = 20;
            this.cbxTipo.Items.AddRange(new object[] {
            "1 - RPS",
            "2 - Nota fiscal conjugada (mista)",
            "3 - Cupom"});
            // label13
            this.label13.Location = new System.Drawing.Point(8, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 17);
            this.label13.Text = "Data emissão";
            // tbDataEmissao
            this.tbDataEmissao.Location = new System.Drawing.Point(120, 122);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(140, 21);
            this.tbDataEmissao.TabIndex = 21;
            // btnDataEmissao
            this.btnDataEmissao.Location = new System.Drawing.Point(272, 122);
            this.btnDataEmissao.Name = "btnDataEmissao";
            this.btnDataEmissao.Size = new System.Drawing.Size(80, 23);
            this.btnDataEmissao.TabIndex = 22;
            this.btnDataEmissao.Text = "Agora";
            this.btnDataEmissao.UseVisualStyleBackColor = true;
            this.btnDataEmissao.Click += new System.EventHandler(this.BtnDataEmissaoClick);
            // label14
            this.label14.Location = new System.Drawing.Point(8, 151);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 17);
            this.label14.Text = "Competência";
            // tbCompetencia
            this.tbCompetencia.Location = new System.Drawing.Point(120, 148);
            this.tbCompetencia.Name = "tbCompetencia";
            this.tbCompetencia.Size = new System.Drawing.Size(140, 21);
            this.tbCompetencia.TabIndex = 23;
            // btnCompetencia
            this.btnCompetencia.Location = new System.Drawing.Point(272, 148);
            this.btnCompetencia.Name = "btnCompetencia";
            this.btnCompetencia.Size = new System.Drawing.Size(80, 23);
            this.btnCompetencia.TabIndex = 24;
            this.btnCompetencia.Text = "Agora";
            this.btnCompetencia.UseVisualStyleBackColor = true;
            this.btnCompetencia.Click += new System.EventHandler(this.BtnCompetenciaClick);
            // label15
            this.label15.Location = new System.Drawing.Point(8, 177);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 17);
            this.label15.Text = "Optante Simples";
            // cbxOptanteSimples
            this.cbxOptanteSimples.FormattingEnabled = true;
            this.cbxOptanteSimples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOptanteSimples.Location = new System.Drawing.Point(120, 174);
            this.cbxOptanteSimples.Name = "cbxOptanteSimples";
            this.cbxOptanteSimples.Size = new System.Drawing.Size(100, 21);
            this.cbxOptanteSimples.TabIndex = 25;
            this.cbxOptanteSimples.Items.AddRange(new object[] {
            "1 - Sim",
            "2 - Não"});
            // label16
            this.label16.Location = new System.Drawing.Point(232, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 17);
            this.label16.Text = "Incentivo fiscal";
            // cbxIncentivoFiscal
            this.cbxIncentivoFiscal.FormattingEnabled = true;
            this.cbxIncentivoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIncentivoFiscal.Location = new System.Drawing.Point(344, 174);
            this.cbxIncentivoFiscal.Name = "cbxIncentivoFiscal";
            this.cbxIncentivoFiscal.Size = new System.Drawing.Size(100, 21);
            this.cbxIncentivoFiscal.TabIndex = 26;
            this.cbxIncentivoFiscal.Items.AddRange(new object[] {
            "1 - Sim",
            "2 - Não"});
            // label17
            this.label17.Location = new System.Drawing.Point(8, 203);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 17);
            this.label17.Text = "Regime especial";
            // cbxRegimeEspecialTributacao
            this.cbxRegimeEspecialTributacao.FormattingEnabled = true;
            this.cbxRegimeEspecialTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRegimeEspecialTributacao.Location = new System.Drawing.Point(120, 200);
            this.cbxRegimeEspecialTributacao.Name = "cbxRegimeEspecialTributacao";
            this.cbxRegimeEspecialTributacao.Size = new System.Drawing.Size(320, 21);
            this.cbxRegimeEspecialTributacao.TabIndex = 27;
            this.cbxRegimeEspecialTributacao.Items.AddRange(new object[] {
            "1 - Microempresa municipal",
            "2 - Estimativa",
            "3 - Sociedade de profissionais",
            "4 - Cooperativa",
            "5 - Microempresário individual (MEI)",
            "6 - Microempresa ou empresa de pequeno porte (ME EPP)"});
            // groupBox8
            this.groupBox8.Location = new System.Drawing.Point(6, 376);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(470, 78);
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "RPS substituído";
            // label18
            this.label18.Location = new System.Drawing.Point(8, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 17);
            this.label18.Text = "Número";
            // tbNumeroRpsSubstituido
            this.tbNumeroRpsSubstituido.Location = new System.Drawing.Point(120, 18);
            this.tbNumeroRpsSubstituido.Name = "tbNumeroRpsSubstituido";
            this.tbNumeroRpsSubstituido.Size = new System.Drawing.Size(70, 21);
            this.tbNumeroRpsSubstituido.TabIndex = 28;
            // label19
            this.label19.Location = new System.Drawing.Point(202, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 17);
            this.label19.Text = "Série";
            // tbSerieRpsSubstituido
            this.tbSerieRpsSubstituido.Location = new System.Drawing.Point(314, 18);
            this.tbSerieRpsSubstituido.Name = "tbSerieRpsSubstituido";
            this.tbSerieRpsSubstituido.Size = new System.Drawing.Size(40, 21);
            this.tbSerieRpsSubstituido.TabIndex = 29;
            // label20
            this.label20.Location = new System.Drawing.Point(8, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 17);
            this.label20.Text = "Tipo";
            // tbTipoRpsSubstituido
            this.tbTipoRpsSubstituido.Location = new System.Drawing.Point(120, 44);
            this.tbTipoRpsSubstituido.Name = "tbTipoRpsSubstituido";
            this.tbTipoRpsSubstituido.Size = new System.Drawing.Size(30, 21);
            this.tbTipoRpsSubstituido.TabIndex = 30;
            // groupBox7
            this.groupBox7.Location = new System.Drawing.Point(6, 458);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 204);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Complementos do lote";
            // dgvCompLote
            this.dgvCompLote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompLote.Location = new System.Drawing.Point(8, 18);
            this.dgvCompLote.Name = "dgvCompLote";
            this.dgvCompLote.Size = new System.Drawing.Size(454, 134);
            this.dgvCompLote.TabIndex = 31;
            this.dgvCompLote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 200;
            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 200;
            // btnExcluirCompLote
            this.btnExcluirCompLote.Location = new System.Drawing.Point(8, 158);
            this.btnExcluirCompLote.Name = "btnExcluirCompLote";
            this.btnExcluirCompLote.Size = new System.Drawing.Size(130, 23);
            this.btnExcluirCompLote.TabIndex = 32;
            this.btnExcluirCompLote.Text = "Excluir complemento";
            this.btnExcluirCompLote.UseVisualStyleBackColor = true;
            this.btnExcluirCompLote.Click += new System.EventHandler(this.BtnExcluirCompLoteClick);
            // groupBox5
            this.groupBox5.Location = new System.Drawing.Point(482, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 232);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Serviço do RPS";
            // label21
            this.label21.Location = new System.Drawing.Point(8, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 17);
            this.label21.Text = "Item lista serviço";
            // tbItemListaServicos
            this.tbItemListaServicos.Location = new System.Drawing.Point(120, 18);
            this.tbItemListaServicos.Name = "tbItemListaServicos";
            this.tbItemListaServicos.Size = new System.Drawing.Size(70, 21);
            this.tbItemListaServicos.TabIndex = 33;
            // label22
            this.label22.Location = new System.Drawing.Point(202, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 17);
            this.label22.Text = "CNAE";
            // tbCnae
            this.tbCnae.Location = new System.Drawing.Point(314, 18);
            this.tbCnae.Name = "tbCnae";
            this.tbCnae.Size = new System.Drawing.Size(90, 21);
            this.tbCnae.TabIndex = 34;
            // label23
            this.label23.Location = new System.Drawing.Point(8, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 17);
            this.label23.Text = "Cód. tributação";
            // tbCodigoTributacao
            this.tbCodigoTributacao.Location = new System.Drawing.Point(120, 44);
            this.tbCodigoTributacao.Name = "tbCodigoTributacao";
            this.tbCodigoTributacao.Size = new System.Drawing.Size(90, 21);
            this.tbCodigoTributacao.TabIndex = 35;
            // label24
            this.label24.Location = new System.Drawing.Point(222, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 17);
            this.label24.Text = "Município";
            // tbCodigoMunicipio
            this.tbCodigoMunicipio.Location = new System.Drawing.Point(334, 44);
            this.tbCodigoMunicipio.Name = "tbCodigoMunicipio";
            this.tbCodigoMunicipio.Size = new System.Drawing.Size(90, 21);
            this.tbCodigoMunicipio.TabIndex = 36;
            // label25
            this.label25.Location = new System.Drawing.Point(8, 73);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 17);
            this.label25.Text = "País";
            // tbCodigoPaisServico
            this.tbCodigoPaisServico.Location = new System.Drawing.Point(120, 70);
            this.tbCodigoPaisServico.Name = "tbCodigoPaisServico";
            this.tbCodigoPaisServico.Size = new System.Drawing.Size(60, 21);
            this.tbCodigoPaisServico.TabIndex = 37;
            // label26
            this.label26.Location = new System.Drawing.Point(192, 73);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 17);
            this.label26.Text = "Município incid.";
            // tbMunicipioIncidencia
            this.tbMunicipioIncidencia.Location = new System.Drawing.Point(304, 70);
            this.tbMunicipioIncidencia.Name = "tbMunicipioIncidencia";
            this.tbMunicipioIncidencia.Size = new System.Drawing.Size(90, 21);
            this.tbMunicipioIncidencia.TabIndex = 38;
            // label27
            this.label27.Location = new System.Drawing.Point(8, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 17);
            this.label27.Text = "Exigibilidade ISS";
            // cbxExigibilidadeIss
            this.cbxExigibilidadeIss.FormattingEnabled = true;
            this.cbxExigibilidadeIss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExigibilidadeIss.Location = new System.Drawing.Point(120, 96);
            this.cbxExigibilidadeIss.Name = "cbxExigibilidadeIss";
            this.cbxExigibilidadeIss.Size = new System.Drawing.Size(360, 21);
            this.cbxExigibilidadeIss.TabIndex = 39;
            this.cbxExigibilidadeIss.Items.AddRange(new object[] {
            "1 - Exigível",
            "2 - Não incidência",
            "3 - Isenção",
            "4 - Exportação",
            "5 - Imunidade",
            "6 - Exigibilidade suspensa por decisão judicial",
            "7 - Exigibilidade suspensa por processo administrativo"});
            // label28
            this.label28.Location = new System.Drawing.Point(8, 125);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 17);
            this.label28.Text = "ISS retido";
            // cbxIssRetido
            this.cbxIssRetido.FormattingEnabled = true;
            this.cbxIssRetido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIssRetido.Location = new System.Drawing.Point(120, 122);
            this.cbxIssRetido.Name = "cbxIssRetido";
            this.cbxIssRetido.Size = new System.Drawing.Size(100, 21);
            this.cbxIssRetido.TabIndex = 40;
            this.cbxIssRetido.Items.AddRange(new object[] {
            "1 - Sim",
            "2 - Não"});
            // label29
            this.label29.Location = new System.Drawing.Point(8, 151);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 17);
            this.label29.Text = "Discriminação";
            // tbDiscriminacao
            this.tbDiscriminacao.Location = new System.Drawing.Point(120, 148);
            this.tbDiscriminacao.Name = "tbDiscriminacao";
            this.tbDiscriminacao.Multiline = true;
            this.tbDiscriminacao.Size = new System.Drawing.Size(360, 44);
            this.tbDiscriminacao.TabIndex = 41;
            // gbxAbrasf
            this.gbxAbrasf.Location = new System.Drawing.Point(482, 368);
            this.gbxAbrasf.Name = "gbxAbrasf";
            this.gbxAbrasf.Size = new System.Drawing.Size(500, 294);
            this.gbxAbrasf.TabStop = false;
            this.gbxAbrasf.Text = "Valores (ABRASF)";
            // label30
            this.label30.Location = new System.Drawing.Point(8, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 17);
            this.label30.Text = "Valor serviços";
            // tbValorServicos
            this.tbValorServicos.Location = new System.Drawing.Point(120, 18);
            this.tbValorServicos.Name = "tbValorServicos";
            this.tbValorServicos.Size = new System.Drawing.Size(100, 21);
            this.tbValorServicos.TabIndex = 42;
            // label31
            this.label31.Location = new System.Drawing.Point(232, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 17);
            this.label31.Text = "Deduções";
            // tbDeducoes
            this.tbDeducoes.Location = new System.Drawing.Point(344, 18);
            this.tbDeducoes.Name = "tbDeducoes";
            this.tbDeducoes.Size = new System.Drawing.Size(100, 21);
            this.tbDeducoes.TabIndex = 43;
            // label32
            this.label32.Location = new System.Drawing.Point(8, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 17);
            this.label32.Text = "PIS";
            // tbPis
            this.tbPis.Location = new System.Drawing.Point(120, 44);
            this.tbPis.Name = "tbPis";
            this.tbPis.Size = new System.Drawing.Size(100, 21);
            this.tbPis.TabIndex = 44;
            // label33
            this.label33.Location = new System.Drawing.Point(232, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 17);
            this.label33.Text = "COFINS";
            // tbCofins
            this.tbCofins.Location = new System.Drawing.Point(344, 44);
            this.tbCofins.Name = "tbCofins";
            this.tbCofins.Size = new System.Drawing.Size(100, 21);
            this.tbCofins.TabIndex = 45;
            // label34
            this.label34.Location = new System.Drawing.Point(8, 73);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 17);
            this.label34.Text = "INSS";
            // tbInss
            this.tbInss.Location = new System.Drawing.Point(120, 70);
            this.tbInss.Name = "tbInss";
            this.tbInss.Size = new System.Drawing.Size(100, 21);
            this.tbInss.TabIndex = 46;
            // label35
            this.label35.Location = new System.Drawing.Point(232, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 17);
            this.label35.Text = "IR";
            // tbIr
            this.tbIr.Location = new System.Drawing.Point(344, 70);
            this.tbIr.Name = "tbIr";
            this.tbIr.Size = new System.Drawing.Size(100, 21);
            this.tbIr.TabIndex = 47;
            // label36
            this.label36.Location = new System.Drawing.Point(8, 99);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 17);
            this.label36.Text = "CSLL";
            // tbCsll
            this.tbCsll.Location = new System.Drawing.Point(120, 96);
            this.tbCsll.Name = "tbCsll";
            this.tbCsll.Size = new System.Drawing.Size(100, 21);
            this.tbCsll.TabIndex = 48;
            // label37
            this.label37.Location = new System.Drawing.Point(232, 99);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 17);
            this.label37.Text = "Outras retenções";
            // tbRetencoes
            this.tbRetencoes.Location = new System.Drawing.Point(344, 96);
            this.tbRetencoes.Name = "tbRetencoes";
            this.tbRetencoes.Size = new System.Drawing.Size(100, 21);
            this.tbRetencoes.TabIndex = 49;
            // label38
            this.label38.Location = new System.Drawing.Point(8, 125);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 17);
            this.label38.Text = "ISS";
            // tbIss
            this.tbIss.Location = new System.Drawing.Point(120, 122);
            this.tbIss.Name = "tbIss";
            this.tbIss.Size = new System.Drawing.Size(100, 21);
            this.tbIss.TabIndex = 50;
            // label39
            this.label39.Location = new System.Drawing.Point(232, 125);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 17);
            this.label39.Text = "Alíquota";
            // tbAliquota
            this.tbAliquota.Location = new System.Drawing.Point(344, 122);
            this.tbAliquota.Name = "tbAliquota";
            this.tbAliquota.Size = new System.Drawing.Size(100, 21);
            this.tbAliquota.TabIndex = 51;
            // label40
            this.label40.Location = new System.Drawing.Point(8, 151);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 17);
            this.label40.Text = "Desc. incondic.";
            // tbIncondicionado
            this.tbIncondicionado.Location = new System.Drawing.Point(120, 148);
            this.tbIncondicionado.Name = "tbIncondicionado";
            this.tbIncondicionado.Size = new System.Drawing.Size(100, 21);
            this.tbIncondicionado.TabIndex = 52;
            // label41
            this.label41.Location = new System.Drawing.Point(232, 151);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 17);
            this.label41.Text = "Desc. condic.";
            // tbCondicionado
            this.tbCondicionado.Location = new System.Drawing.Point(344, 148);
            this.tbCondicionado.Name = "tbCondicionado";
            this.tbCondicionado.Size = new System.Drawing.Size(100, 21);
            this.tbCondicionado.TabIndex = 53;
            // label42
            this.label42.Location = new System.Drawing.Point(8, 177);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 17);
            this.label42.Text = "Qtd. serviços";
            // tbQuantidadeServicos
            this.tbQuantidadeServicos.Location = new System.Drawing.Point(120, 174);
            this.tbQuantidadeServicos.Name = "tbQuantidadeServicos";
            this.tbQuantidadeServicos.Size = new System.Drawing.Size(50, 21);
            this.tbQuantidadeServicos.TabIndex = 54;
            // label43
            this.label43.Location = new System.Drawing.Point(8, 203);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 17);
            this.label43.Text = "Observação serviços";
            // tbObservacaoServicos
            this.tbObservacaoServicos.Location = new System.Drawing.Point(120, 200);
            this.tbObservacaoServicos.Name = "tbObservacaoServicos";
            this.tbObservacaoServicos.Multiline = true;
            this.tbObservacaoServicos.Size = new System.Drawing.Size(360, 44);
            this.tbObservacaoServicos.TabIndex = 55;
            // groupBox3
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(490, 400);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tomador";
            // label44
            this.label44.Location = new System.Drawing.Point(8, 21);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 17);
            this.label44.Text = "CPF/CNPJ";
            // tbCnpjTomador
            this.tbCnpjTomador.Location = new System.Drawing.Point(120, 18);
            this.tbCnpjTomador.Name = "tbCnpjTomador";
            this.tbCnpjTomador.Size = new System.Drawing.Size(120, 21);
            this.tbCnpjTomador.TabIndex = 56;
            // label45
            this.label45.Location = new System.Drawing.Point(252, 21);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 17);
            this.label45.Text = "Inscr. municipal";
            // tbInscricaoMunicipalTomador
            this.tbInscricaoMunicipalTomador.Location = new System.Drawing.Point(364, 18);
            this.tbInscricaoMunicipalTomador.Name = "tbInscricaoMunicipalTomador";
            this.tbInscricaoMunicipalTomador.Size = new System.Drawing.Size(90, 21);
            this.tbInscricaoMunicipalTomador.TabIndex = 57;
            // label46
            this.label46.Location = new System.Drawing.Point(8, 47);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 17);
            this.label46.Text = "Inscr. estadual";
            // tbIETomador
            this.tbIETomador.Location = new System.Drawing.Point(120, 44);
            this.tbIETomador.Name = "tbIETomador";
            this.tbIETomador.Size = new System.Drawing.Size(120, 21);
            this.tbIETomador.TabIndex = 58;
            // label47
            this.label47.Location = new System.Drawing.Point(8, 73);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 17);
            this.label47.Text = "Razão social";
            // tbRazaoTomador
            this.tbRazaoTomador.Location = new System.Drawing.Point(120, 70);
            this.tbRazaoTomador.Name = "tbRazaoTomador";
            this.tbRazaoTomador.Size = new System.Drawing.Size(360, 21);
            this.tbRazaoTomador.TabIndex = 59;
            // label48
            this.label48.Location = new System.Drawing.Point(8, 99);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 17);
            this.label48.Text = "Endereço";
            // tbEnderecoTomador
            this.tbEnderecoTomador.Location = new System.Drawing.Point(120, 96);
            this.tbEnderecoTomador.Name = "tbEnderecoTomador";
            this.tbEnderecoTomador.Size = new System.Drawing.Size(360, 21);
            this.tbEnderecoTomador.TabIndex = 60;
            // label49
            this.label49.Location = new System.Drawing.Point(8, 125);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 17);
            this.label49.Text = "Número";
            // tbNumeroTomador
            this.tbNumeroTomador.Location = new System.Drawing.Point(120, 122);
            this.tbNumeroTomador.Name = "tbNumeroTomador";
            this.tbNumeroTomador.Size = new System.Drawing.Size(60, 21);
            this.tbNumeroTomador.TabIndex = 61;
            // label50
            this.label50.Location = new System.Drawing.Point(192, 125);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 17);
            this.label50.Text = "Complemento";
            // tbComplementoTomador
            this.tbComplementoTomador.Location = new System.Drawing.Point(304, 122);
            this.tbComplementoTomador.Name = "tbComplementoTomador";
            this.tbComplementoTomador.Size = new System.Drawing.Size(120, 21);
            this.tbComplementoTomador.TabIndex = 62;
            // label51
            this.label51.Location = new System.Drawing.Point(8, 151);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(110, 17);
            this.label51.Text = "Bairro";
            // tbBairroTomador
            this.tbBairroTomador.Location = new System.Drawing.Point(120, 148);
            this.tbBairroTomador.Name = "tbBairroTomador";
            this.tbBairroTomador.Size = new System.Drawing.Size(120, 21);
            this.tbBairroTomador.TabIndex = 63;
            // label52
            this.label52.Location = new System.Drawing.Point(252, 151);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 17);
            this.label52.Text = "Cód. município";
            // tbMunicipioTomador
            this.tbMunicipioTomador.Location = new System.Drawing.Point(364, 148);
            this.tbMunicipioTomador.Name = "tbMunicipioTomador";
            this.tbMunicipioTomador.Size = new System.Drawing.Size(90, 21);
            this.tbMunicipioTomador.TabIndex = 64;
            // label53
            this.label53.Location = new System.Drawing.Point(8, 177);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 17);
            this.label53.Text = "Nome município";
            // tbNomeMunicipioTomador
            this.tbNomeMunicipioTomador.Location = new System.Drawing.Point(120, 174);
            this.tbNomeMunicipioTomador.Name = "tbNomeMunicipioTomador";
            this.tbNomeMunicipioTomador.Size = new System.Drawing.Size(360, 21);
            this.tbNomeMunicipioTomador.TabIndex = 65;
            // label54
            this.label54.Location = new System.Drawing.Point(8, 203);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 17);
            this.label54.Text = "UF";
            // tbUfTomador
            this.tbUfTomador.Location = new System.Drawing.Point(120, 200);
            this.tbUfTomador.Name = "tbUfTomador";
            this.tbUfTomador.Size = new System.Drawing.Size(30, 21);
            this.tbUfTomador.TabIndex = 66;
            // label55
            this.label55.Location = new System.Drawing.Point(162, 203);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 17);
            this.label55.Text = "Cód. país";
            // tbCodigoPaisTomador
            this.tbCodigoPaisTomador.Location = new System.Drawing.Point(274, 200);
            this.tbCodigoPaisTomador.Name = "tbCodigoPaisTomador";
            this.tbCodigoPaisTomador.Size = new System.Drawing.Size(60, 21);
            this.tbCodigoPaisTomador.TabIndex = 67;
            // label56
            this.label56.Location = new System.Drawing.Point(8, 229);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(110, 17);
            this.label56.Text = "CEP";
            // tbCepTomador
            this.tbCepTomador.Location = new System.Drawing.Point(120, 226);
            this.tbCepTomador.Name = "tbCepTomador";
            this.tbCepTomador.Size = new System.Drawing.Size(80, 21);
            this.tbCepTomador.TabIndex = 68;
            // label57
            this.label57.Location = new System.Drawing.Point(212, 229);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(110, 17);
            this.label57.Text = "Telefone";
            // tbFoneTomador
            this.tbFoneTomador.Location = new System.Drawing.Point(324, 226);
            this.tbFoneTomador.Name = "tbFoneTomador";
            this.tbFoneTomador.Size = new System.Drawing.Size(100, 21);
            this.tbFoneTomador.TabIndex = 69;
            // label58
            this.label58.Location = new System.Drawing.Point(8, 255);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(110, 17);
            this.label58.Text = "E-mail";
            // tbEmailTomador
            this.tbEmailTomador.Location = new System.Drawing.Point(120, 252);
            this.tbEmailTomador.Name = "tbEmailTomador";
            this.tbEmailTomador.Size = new System.Drawing.Size(360, 21);
            this.tbEmailTomador.TabIndex = 70;
            // label59
            this.label59.Location = new System.Drawing.Point(8, 281);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(110, 17);
            this.label59.Text = "Observação RPS";
            // tbObservacaoRps
            this.tbObservacaoRps.Location = new System.Drawing.Point(120, 278);
            this.tbObservacaoRps.Name = "tbObservacaoRps";
            this.tbObservacaoRps.Multiline = true;
            this.tbObservacaoRps.Size = new System.Drawing.Size(360, 44);
            this.tbObservacaoRps.TabIndex = 71;
            // groupBox11
            this.groupBox11.Location = new System.Drawing.Point(6, 410);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(490, 190);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Complementos do RPS";
            // dgvCompRps
            this.dgvCompRps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompRps.Location = new System.Drawing.Point(8, 18);
            this.dgvCompRps.Name = "dgvCompRps";
            this.dgvCompRps.Size = new System.Drawing.Size(474, 120);
            this.dgvCompRps.TabIndex = 72;
            this.dgvCompRps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 210;
            // dataGridViewTextBoxColumn2
            this.dataGridViewTextBoxColumn2.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 210;
            // btnExcluirCompRps
            this.btnExcluirCompRps.Location = new System.Drawing.Point(8, 144);
            this.btnExcluirCompRps.Name = "btnExcluirCompRps";
            this.btnExcluirCompRps.Size = new System.Drawing.Size(130, 23);
            this.btnExcluirCompRps.TabIndex = 73;
            this.btnExcluirCompRps.Text = "Excluir complemento";
            this.btnExcluirCompRps.UseVisualStyleBackColor = true;
            this.btnExcluirCompRps.Click += new System.EventHandler(this.BtnExcluirCompRpsClick);
            // groupBox4
            this.groupBox4.Location = new System.Drawing.Point(502, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 330);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Prestador";
            // label60
            this.label60.Location = new System.Drawing.Point(8, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(110, 17);
            this.label60.Text = "Razão social";
            // tbRazaoPrestador
            this.tbRazaoPrestador.Location = new System.Drawing.Point(120, 18);
            this.tbRazaoPrestador.Name = "tbRazaoPrestador";
            this.tbRazaoPrestador.Size = new System.Drawing.Size(340, 21);
            this.tbRazaoPrestador.TabIndex = 74;
            // label61
            this.label61.Location = new System.Drawing.Point(8, 47);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(110, 17);
            this.label61.Text = "Endereço";
            // tbEnderecoPrestador
            this.tbEnderecoPrestador.Location = new System.Drawing.Point(120, 44);
            this.tbEnderecoPrestador.Name = "tbEnderecoPrestador";
            this.tbEnderecoPrestador.Size = new System.Drawing.Size(340, 21);
            this.tbEnderecoPrestador.TabIndex = 75;
            // label62
            this.label62.Location = new System.Drawing.Point(8, 73);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(110, 17);
            this.label62.Text = "Número";
            // tbNumeroPrestador
            this.tbNumeroPrestador.Location = new System.Drawing.Point(120, 70);
            this.tbNumeroPrestador.Name = "tbNumeroPrestador";
            this.tbNumeroPrestador.Size = new System.Drawing.Size(60, 21);
            this.tbNumeroPrestador.TabIndex = 76;
            // label63
            this.label63.Location = new System.Drawing.Point(192, 73);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(110, 17);
            this.label63.Text = "Complemento";
            // tbComplementoPrestador
            this.tbComplementoPrestador.Location = new System.Drawing.Point(304, 70);
            this.tbComplementoPrestador.Name = "tbComplementoPrestador";
            this.tbComplementoPrestador.Size = new System.Drawing.Size(110, 21);
            this.tbComplementoPrestador.TabIndex = 77;
            // label64
            this.label64.Location = new System.Drawing.Point(8, 99);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(110, 17);
            this.label64.Text = "Bairro";
            // tbBairroPrestador
            this.tbBairroPrestador.Location = new System.Drawing.Point(120, 96);
            this.tbBairroPrestador.Name = "tbBairroPrestador";
            this.tbBairroPrestador.Size = new System.Drawing.Size(110, 21);
            this.tbBairroPrestador.TabIndex = 78;
            // label65
            this.label65.Location = new System.Drawing.Point(242, 99);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(110, 17);
            this.label65.Text = "Cód. município";
            // tbMunicipioPrestador
            this.tbMunicipioPrestador.Location = new System.Drawing.Point(354, 96);
            this.tbMunicipioPrestador.Name = "tbMunicipioPrestador";
            this.tbMunicipioPrestador.Size = new System.Drawing.Size(90, 21);
            this.tbMunicipioPrestador.TabIndex = 79;
            // label66
            this.label66.Location = new System.Drawing.Point(8, 125);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(110, 17);
            this.label66.Text = "Nome município";
            // tbNomeMunicipioPrestador
            this.tbNomeMunicipioPrestador.Location = new System.Drawing.Point(120, 122);
            this.tbNomeMunicipioPrestador.Name = "tbNomeMunicipioPrestador";
            this.tbNomeMunicipioPrestador.Size = new System.Drawing.Size(340, 21);
            this.tbNomeMunicipioPrestador.TabIndex = 80;
            // label67
            this.label67.Location = new System.Drawing.Point(8, 151);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(110, 17);
            this.label67.Text = "UF";
            // tbUfPrestador
            this.tbUfPrestador.Location = new System.Drawing.Point(120, 148);
            this.tbUfPrestador.Name = "tbUfPrestador";
            this.tbUfPrestador.Size = new System.Drawing.Size(30, 21);
            this.tbUfPrestador.TabIndex = 81;
            // label68
            this.label68.Location = new System.Drawing.Point(162, 151);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(110, 17);
            this.label68.Text = "Cód. país";
            // tbCodigoPaisPrestador
            this.tbCodigoPaisPrestador.Location = new System.Drawing.Point(274, 148);
            this.tbCodigoPaisPrestador.Name = "tbCodigoPaisPrestador";
            this.tbCodigoPaisPrestador.Size = new System.Drawing.Size(60, 21);
            this.tbCodigoPaisPrestador.TabIndex = 82;
            // label69
            this.label69.Location = new System.Drawing.Point(8, 177);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(110, 17);
            this.label69.Text = "CEP";
            // tbCepPrestador
            this.tbCepPrestador.Location = new System.Drawing.Point(120, 174);
            this.tbCepPrestador.Name = "tbCepPrestador";
            this.tbCepPrestador.Size = new System.Drawing.Size(80, 21);
            this.tbCepPrestador.TabIndex = 83;
            // label70
            this.label70.Location = new System.Drawing.Point(212, 177);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(110, 17);
            this.label70.Text = "Telefone";
            // tbFonePrestador
            this.tbFonePrestador.Location = new System.Drawing.Point(324, 174);
            this.tbFonePrestador.Name = "tbFonePrestador";
            this.tbFonePrestador.Size = new System.Drawing.Size(100, 21);
            this.tbFonePrestador.TabIndex = 84;
            // label71
            this.label71.Location = new System.Drawing.Point(8, 203);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(110, 17);
            this.label71.Text = "E-mail";
            // tbEmailPrestador
            this.tbEmailPrestador.Location = new System.Drawing.Point(120, 200);
            this.tbEmailPrestador.Name = "tbEmailPrestador";
            this.tbEmailPrestador.Size = new System.Drawing.Size(340, 21);
            this.tbEmailPrestador.TabIndex = 85;
            // groupBox9
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(560, 470);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Item de serviço";
            // btnPrimeiro
            this.btnPrimeiro.Location = new System.Drawing.Point(8, 18);
            this.btnPrimeiro.Name = "btnPrimeiro";
            this.btnPrimeiro.Size = new System.Drawing.Size(40, 23);
            this.btnPrimeiro.TabIndex = 86;
            this.btnPrimeiro.Text = "<<";
            this.btnPrimeiro.UseVisualStyleBackColor = true;
            this.btnPrimeiro.Click += new System.EventHandler(this.BtnPrimeiroClick);
            // btnAnterior
            this.btnAnterior.Location = new System.Drawing.Point(54, 18);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(40, 23);
            this.btnAnterior.TabIndex = 87;
            this.btnAnterior.Text = "<";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.BtnAnteriorClick);
            // tbPosicaoItens
            this.tbPosicaoItens.Location = new System.Drawing.Point(100, 19);
            this.tbPosicaoItens.Name = "tbPosicaoItens";
            this.tbPosicaoItens.ReadOnly = true;
            this.tbPosicaoItens.Size = new System.Drawing.Size(60, 21);
            this.tbPosicaoItens.TabStop = false;
            // btnProximo
            this.btnProximo.Location = new System.Drawing.Point(166, 18);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(40, 23);
            this.btnProximo.TabIndex = 88;
            this.btnProximo.Text = ">";
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new System.EventHandler(this.BtnProximoClick);
            // btnUltimo
            this.btnUltimo.Location = new System.Drawing.Point(212, 18);
            this.btnUltimo.Name = "btnUltimo";
            this.btnUltimo.Size = new System.Drawing.Size(40, 23);
            this.btnUltimo.TabIndex = 89;
            this.btnUltimo.Text = ">>";
            this.btnUltimo.UseVisualStyleBackColor = true;
            this.btnUltimo.Click += new System.EventHandler(this.BtnUltimoClick);
            // btnIncluir
            this.btnIncluir.Location = new System.Drawing.Point(8, 44);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(80, 23);
            this.btnIncluir.TabIndex = 90;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.UseVisualStyleBackColor = true;
            this.btnIncluir.Click += new System.EventHandler(this.BtnIncluirClick);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(94, 44);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(80, 23);
            this.btnExcluir.TabIndex = 91;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.BtnExcluirClick);
            // btnConfirmar
            this.btnConfirmar.Location = new System.Drawing.Point(180, 44);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 23);
            this.btnConfirmar.TabIndex = 92;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.BtnConfirmarClick);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(266, 44);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 23);
            this.btnCancelar.TabIndex = 93;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // label72
            this.label72.Location = new System.Drawing.Point(8, 73);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(110, 17);
            this.label72.Text = "Sequência";
            // tbSeqServicoit
            this.tbSeqServicoit.Location = new System.Drawing.Point(120, 70);
            this.tbSeqServicoit.Name = "tbSeqServicoit";
            this.tbSeqServicoit.Size = new System.Drawing.Size(50, 21);
            this.tbSeqServicoit.TabIndex = 94;
            // label73
            this.label73.Location = new System.Drawing.Point(182, 73);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(110, 17);
            this.label73.Text = "Quantidade";
            // tbQuantidadeit
            this.tbQuantidadeit.Location = new System.Drawing.Point(294, 70);
            this.tbQuantidadeit.Name = "tbQuantidadeit";
            this.tbQuantidadeit.Size = new System.Drawing.Size(90, 21);
            this.tbQuantidadeit.TabIndex = 95;
            this.tbQuantidadeit.TextChanged += new System.EventHandler(this.TbQuantidadeItTextChanged);
            // label74
            this.label74.Location = new System.Drawing.Point(8, 99);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(110, 17);
            this.label74.Text = "Valor unitário";
            // tbValorUnitarioit
            this.tbValorUnitarioit.Location = new System.Drawing.Point(120, 96);
            this.tbValorUnitarioit.Name = "tbValorUnitarioit";
            this.tbValorUnitarioit.Size = new System.Drawing.Size(90, 21);
            this.tbValorUnitarioit.TabIndex = 96;
            this.tbValorUnitarioit.TextChanged += new System.EventHandler(this.TbValorUnitarioitTextChanged);
            // label75
            this.label75.Location = new System.Drawing.Point(222, 99);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(110, 17);
            this.label75.Text = "Valor serviços";
            // tbValorServicosit
            this.tbValorServicosit.Location = new System.Drawing.Point(334, 96);
            this.tbValorServicosit.Name = "tbValorServicosit";
            this.tbValorServicosit.Size = new System.Drawing.Size(90, 21);
            this.tbValorServicosit.TabIndex = 97;
            // label76
            this.label76.Location = new System.Drawing.Point(8, 125);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(110, 17);
            this.label76.Text = "Desc. incondic.";
            // tbDescontoIncondicionadoit
            this.tbDescontoIncondicionadoit.Location = new System.Drawing.Point(120, 122);
            this.tbDescontoIncondicionadoit.Name = "tbDescontoIncondicionadoit";
            this.tbDescontoIncondicionadoit.Size = new System.Drawing.Size(90, 21);
            this.tbDescontoIncondicionadoit.TabIndex = 98;
            this.tbDescontoIncondicionadoit.TextChanged += new System.EventHandler(this.TbDescontoIncondicionadoitTextChanged);
            // label77
            this.label77.Location = new System.Drawing.Point(222, 125);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 17);
            this.label77.Text = "Desc. condic.";
            // tbDescontoCondicionadoit
            this.tbDescontoCondicionadoit.Location = new System.Drawing.Point(334, 122);
            this.tbDescontoCondicionadoit.Name = "tbDescontoCondicionadoit";
            this.tbDescontoCondicionadoit.Size = new System.Drawing.Size(90, 21);
            this.tbDescontoCondicionadoit.TabIndex = 99;
            this.tbDescontoCondicionadoit.TextChanged += new System.EventHandler(this.TbDescontoCondicionadoitTextChanged);
            // label78
            this.label78.Location = new System.Drawing.Point(8, 151);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(110, 17);
            this.label78.Text = "Alíquota";
            // tbAliquotait
            this.tbAliquotait.Location = new System.Drawing.Point(120, 148);
            this.tbAliquotait.Name = "tbAliquotait";
            this.tbAliquotait.Size = new System.Drawing.Size(90, 21);
            this.tbAliquotait.TabIndex = 100;
            // label79
            this.label79.Location = new System.Drawing.Point(222, 151);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(110, 17);
            this.label79.Text = "ISS";
            // tbValorIssit
            this.tbValorIssit.Location = new System.Drawing.Point(334, 148);
            this.tbValorIssit.Name = "tbValorIssit";
            this.tbValorIssit.Size = new System.Drawing.Size(90, 21);
            this.tbValorIssit.TabIndex = 101;
            // label80
            this.label80.Location = new System.Drawing.Point(8, 177);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(110, 17);
            this.label80.Text = "PIS";
            // tbValorPisit
            this.tbValorPisit.Location = new System.Drawing.Point(120, 174);
            this.tbValorPisit.Name = "tbValorPisit";
            this.tbValorPisit.Size = new System.Drawing.Size(90, 21);
            this.tbValorPisit.TabIndex = 102;
            // label81
            this.label81.Location = new System.Drawing.Point(222, 177);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(110, 17);
            this.label81.Text = "COFINS";
            // tbValorCofinsit
            this.tbValorCofinsit.Location = new System.Drawing.Point(334, 174);
            this.tbValorCofinsit.Name = "tbValorCofinsit";
            this.tbValorCofinsit.Size = new System.Drawing.Size(90, 21);
            this.tbValorCofinsit.TabIndex = 103;
            // label82
            this.label82.Location = new System.Drawing.Point(8, 203);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(110, 17);
            this.label82.Text = "INSS";
            // tbValorInssit
            this.tbValorInssit.Location = new System.Drawing.Point(120, 200);
            this.tbValorInssit.Name = "tbValorInssit";
            this.tbValorInssit.Size = new System.Drawing.Size(90, 21);
            this.tbValorInssit.TabIndex = 104;
            // label83
            this.label83.Location = new System.Drawing.Point(222, 203);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(110, 17);
            this.label83.Text = "IR";
            // tbValorIrit
            this.tbValorIrit.Location = new System.Drawing.Point(334, 200);
            this.tbValorIrit.Name = "tbValorIrit";
            this.tbValorIrit.Size = new System.Drawing.Size(90, 21);
            this.tbValorIrit.TabIndex = 105;
            // label84
            this.label84.Location = new System.Drawing.Point(8, 229);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 17);
            this.label84.Text = "CSLL";
            // tbValorCsllit
            this.tbValorCsllit.Location = new System.Drawing.Point(120, 226);
            this.tbValorCsllit.Name = "tbValorCsllit";
            this.tbValorCsllit.Size = new System.Drawing.Size(90, 21);
            this.tbValorCsllit.TabIndex = 106;
            // label85
            this.label85.Location = new System.Drawing.Point(222, 229);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(110, 17);
            this.label85.Text = "Outras retenções";
            // tbOutrasRetencoesit
            this.tbOutrasRetencoesit.Location = new System.Drawing.Point(334, 226);
            this.tbOutrasRetencoesit.Name = "tbOutrasRetencoesit";
            this.tbOutrasRetencoesit.Size = new System.Drawing.Size(90, 21);
            this.tbOutrasRetencoesit.TabIndex = 107;
            // label86
            this.label86.Location = new System.Drawing.Point(8, 255);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(110, 17);
            this.label86.Text = "ISS retido";
            // cbxIssRetidoit
            this.cbxIssRetidoit.FormattingEnabled = true;
            this.cbxIssRetidoit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIssRetidoit.Location = new System.Drawing.Point(120, 252);
            this.cbxIssRetidoit.Name = "cbxIssRetidoit";
            this.cbxIssRetidoit.Size = new System.Drawing.Size(90, 21);
            this.cbxIssRetidoit.TabIndex = 108;
            this.cbxIssRetidoit.Items.AddRange(new object[] {
            "1 - Sim",
            "2 - Não"});
            // label87
            this.label87.Location = new System.Drawing.Point(222, 255);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(110, 17);
            this.label87.Text = "Resp. retenção";
            // tbResponsavelRetencaoit
            this.tbResponsavelRetencaoit.Location = new System.Drawing.Point(334, 252);
            this.tbResponsavelRetencaoit.Name = "tbResponsavelRetencaoit";
            this.tbResponsavelRetencaoit.Size = new System.Drawing.Size(40, 21);
            this.tbResponsavelRetencaoit.TabIndex = 109;
            // label88
            this.label88.Location = new System.Drawing.Point(8, 281);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(110, 17);
            this.label88.Text = "Item lista serviço";
            // tbItemListaServicoit
            this.tbItemListaServicoit.Location = new System.Drawing.Point(120, 278);
            this.tbItemListaServicoit.Name = "tbItemListaServicoit";
            this.tbItemListaServicoit.Size = new System.Drawing.Size(90, 21);
            this.tbItemListaServicoit.TabIndex = 110;
            // label89
            this.label89.Location = new System.Drawing.Point(222, 281);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(110, 17);
            this.label89.Text = "CNAE";
            // tbCodigoCnaeit
            this.tbCodigoCnaeit.Location = new System.Drawing.Point(334, 278);
            this.tbCodigoCnaeit.Name = "tbCodigoCnaeit";
            this.tbCodigoCnaeit.Size = new System.Drawing.Size(90, 21);
            this.tbCodigoCnaeit.TabIndex = 111;
            // label90
            this.label90.Location = new System.Drawing.Point(8, 307);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(110, 17);
            this.label90.Text = "Cód. tributação";
            // tbCodigoTributacaoMunicipioit
            this.tbCodigoTributacaoMunicipioit.Location = new System.Drawing.Point(120, 304);
            this.tbCodigoTributacaoMunicipioit.Name = "tbCodigoTributacaoMunicipioit";
            this.tbCodigoTributacaoMunicipioit.Size = new System.Drawing.Size(90, 21);
            this.tbCodigoTributacaoMunicipioit.TabIndex = 112;
            // label91
            this.label91.Location = new System.Drawing.Point(8, 333);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(110, 17);
            this.label91.Text = "Exigibilidade ISS";
            // cbxExigibilidadeISSit
            this.cbxExigibilidadeISSit.FormattingEnabled = true;
            this.cbxExigibilidadeISSit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExigibilidadeISSit.Location = new System.Drawing.Point(120, 330);
            this.cbxExigibilidadeISSit.Name = "cbxExigibilidadeISSit";
            this.cbxExigibilidadeISSit.Size = new System.Drawing.Size(380, 21);
            this.cbxExigibilidadeISSit.TabIndex = 113;
            this.cbxExigibilidadeISSit.Items.AddRange(new object[] {
            "1 - Exigível",
            "2 - Não incidência",
            "3 - Isenção",
            "4 - Exportação",
            "5 - Imunidade",
            "6 - Exigibilidade suspensa por decisão judicial",
            "7 - Exigibilidade suspensa por processo administrativo"});
            // label92
            this.label92.Location = new System.Drawing.Point(8, 359);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(110, 17);
            this.label92.Text = "Discriminação";
            // tbDiscriminacaoit
            this.tbDiscriminacaoit.Location = new System.Drawing.Point(120, 356);
            this.tbDiscriminacaoit.Name = "tbDiscriminacaoit";
            this.tbDiscriminacaoit.Multiline = true;
            this.tbDiscriminacaoit.Size = new System.Drawing.Size(380, 44);
            this.tbDiscriminacaoit.TabIndex = 114;
            // label93
            this.label93.Location = new System.Drawing.Point(8, 408);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(110, 17);
            this.label93.Text = "Observação";
            // tbObservacaoit
            this.tbObservacaoit.Location = new System.Drawing.Point(120, 405);
            this.tbObservacaoit.Name = "tbObservacaoit";
            this.tbObservacaoit.Multiline = true;
            this.tbObservacaoit.Size = new System.Drawing.Size(380, 44);
            this.tbObservacaoit.TabIndex = 115;
            // groupBox10
            this.groupBox10.Location = new System.Drawing.Point(572, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(410, 250);
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Complementos do serviço";
            // dgvCompServ
            this.dgvCompServ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompServ.Location = new System.Drawing.Point(8, 18);
            this.dgvCompServ.Name = "dgvCompServ";
            this.dgvCompServ.Size = new System.Drawing.Size(394, 180);
            this.dgvCompServ.TabIndex = 116;
            this.dgvCompServ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descricao});
            // Codigo
            this.Codigo.HeaderText = "Nome";
            this.Codigo.Name = "Codigo";
            this.Codigo.Width = 170;
            // Descricao
            this.Descricao.HeaderText = "Valor";
            this.Descricao.Name = "Descricao";
            this.Descricao.Width = 170;
            // btnExcluirCompServ
            this.btnExcluirCompServ.Location = new System.Drawing.Point(8, 204);
            this.btnExcluirCompServ.Name = "btnExcluirCompServ";
            this.btnExcluirCompServ.Size = new System.Drawing.Size(130, 23);
            this.btnExcluirCompServ.TabIndex = 117;
            this.btnExcluirCompServ.Text = "Excluir complemento";
            this.btnExcluirCompServ.UseVisualStyleBackColor = true;
            this.btnExcluirCompServ.Click += new System.EventHandler(this.BtnExcluirCompServClick);
            // btAbrir
            this.btAbrir.Location = new System.Drawing.Point(8, 8);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(80, 25);
            this.btAbrir.TabIndex = 118;
            this.btAbrir.Text = "Abrir";
            this.btAbrir.UseVisualStyleBackColor = true;
            this.btAbrir.Click += new System.EventHandler(this.BtAbrirClick);
            // btSalvar
            this.btSalvar.Location = new System.Drawing.Point(94, 8);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(80, 25);
            this.btSalvar.TabIndex = 119;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.BtSalvarClick);
            // btTestar
            this.btTestar.Location = new System.Drawing.Point(180, 8);
            this.btTestar.Name = "btTestar";
            this.btTestar.Size = new System.Drawing.Size(80, 25);
            this.btTestar.TabIndex = 120;
            this.btTestar.Text = "Testar";
            this.btTestar.UseVisualStyleBackColor = true;
            this.btTestar.Click += new System.EventHandler(this.BtTestarClick);
            // btFechar
            this.btFechar.Location = new System.Drawing.Point(266, 8);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(80, 25);
            this.btFechar.TabIndex = 121;
            this.btFechar.Text = "Fechar";
            this.btFechar.UseVisualStyleBackColor = true;
            this.btFechar.Click += new System.EventHandler(this.BtFecharClick);
            // ckbValidaXml
            this.ckbValidaXml.AutoSize = true;
            this.ckbValidaXml.Location = new System.Drawing.Point(352, 12);
            this.ckbValidaXml.Name = "ckbValidaXml";
            this.ckbValidaXml.TabIndex = 122;
            this.ckbValidaXml.Text = "Valida XML";
            this.ckbValidaXml.UseVisualStyleBackColor = true;
            // ckbAbrasf
            this.ckbAbrasf.AutoSize = true;
            this.ckbAbrasf.Location = new System.Drawing.Point(452, 12);
            this.ckbAbrasf.Name = "ckbAbrasf";
            this.ckbAbrasf.TabIndex = 123;
            this.ckbAbrasf.Text = "ABRASF";
            this.ckbAbrasf.UseVisualStyleBackColor = true;
            this.ckbAbrasf.CheckedChanged += new System.EventHandler(this.CkbAbrasfCheckedChanged);
            // cbProducao
            this.cbProducao.AutoSize = true;
            this.cbProducao.Location = new System.Drawing.Point(552, 12);
            this.cbProducao.Name = "cbProducao";
            this.cbProducao.TabIndex = 124;
            this.cbProducao.Text = "Produção";
            this.cbProducao.UseVisualStyleBackColor = true;
            this.cbProducao.CheckedChanged += new System.EventHandler(this.CbProducaoCheckedChanged);
            // lblRodape
            this.lblRodape.AutoSize = true;
            this.lblRodape.Location = new System.Drawing.Point(662, 14);
            this.lblRodape.Name = "lblRodape";
            this.lblRodape.Text = "";
            // ofd
            this.ofd.Filter = "Arquivos XML (*.xml)|*.xml";
            // sfd
            this.sfd.Filter = "Arquivos XML (*.xml)|*.xml";
            // mainForm
            this.ClientSize = new System.Drawing.Size(1008, 744);
            this.Controls.Add(this.tbcTestador);
            this.Controls.Add(this.panel2);
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompRps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompServ)).EndInit();
            this.tbcTestador.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabServicos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.gbxAbrasf.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
