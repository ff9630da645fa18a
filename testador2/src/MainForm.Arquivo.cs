/*
 * Handles the form's open, close and save buttons for an XML batch file. Opening runs Descerializa
 * to fill envio and GeraListaRps to rebuild listaRps, then copies the batch header, the first
 * listaRps entry and the first lot, RPS and service complements into the controls, with the
 * position counters giPos and tPos reset to 0. It also seeds envioMem with the first block of
 * service complements. Saving writes through salva under a chosen file name, and closing asks
 * first while gSalvo is false. SalvaComplementoDeServico copies the service-complement grid back
 * into one slot of a given envio.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using nfsetipos;

namespace testador2
{
    public partial class mainForm : Form
    {
        private void BtAbrirClick(Object sender, EventArgs e) {
            // The finally block restores the default cursor on every exit, including the early
            // return on a cancelled dialog and any exception thrown while filling the fields.
            try {
                this.Cursor = Cursors.WaitCursor;
                // Nothing is reset when the dialog is cancelled or no .xml name was chosen.
                if (this.ofd.ShowDialog() != DialogResult.OK || !this.ofd.FileName.Contains(".xml")) return;
                // Reads ckbAbrasf as it stands when the dialog closes; the file's own ABRASF
                // setting is applied further down, after this line has run.
                this.tabServicos.Enabled = !this.ckbAbrasf.Checked;
                // The list is emptied before GeraListaRps fills it again, and gSalvo is set to
                // false so that closing the form will prompt before unsaved work is lost.
                this.listaRps.Clear();
                this.HabilitaBotoesAbaServico(true);
                this.gSalvo = false;
                this.giPos = 0;
                this.tPos = 0;
                this.Cursor = Cursors.WaitCursor;
                this.filename = this.ofd.FileName;
                this.lblRodape.Text = this.filename;
                // Order matters: Descerializa must fill envio before GeraListaRps builds listaRps,
                // and every field below reads from one or the other.
                this.Descerializa();
                this.GeraListaRps();

                //Lote
                this.tbNumeroLote.Text = this.envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote;
                this.tbCnpj.Text = this.envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
                this.tbInscricaoMunicipal.Text = this.envio.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
                this.tbQuantidadeRps.Text = this.envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps.ToString();
                // Positions are shown 1-based; with tPos 0 and UltimoRpsPos returning 2 the box
                // reads "1/3".
                this.tbPosicaoRps.Text = (this.tPos + 1) + "/" + (this.UltimoRpsPos() + 1);
                this.tbSeqRps.Text = (this.tPos + 1).ToString();

                //RPS
                this.tbNumeroRps.Text = this.listaRps[0].Rps.IdentificacaoRps.Numero;
                this.tbSerie.Text = this.listaRps[0].Rps.IdentificacaoRps.Serie;
                // Tipo is 1-based while the combo index is 0-based, so Tipo 1 selects item 0.
                this.cbxTipo.SelectedIndex = this.listaRps[0].Rps.IdentificacaoRps.Tipo - 1;
                this.tbDataEmissao.Text = this.listaRps[0].Rps.DataEmissao.ToString();
                this.tbCompetencia.Text = this.listaRps[0].Competencia.ToString();

                //RPS Substituido
                this.tbNumeroRpsSubstituido.Text = "";
                this.tbSerieRpsSubstituido.Text = "";
                this.tbTipoRpsSubstituido.Text = "";
                if (this.listaRps[0].Rps.RpsSubstituido != null) {
                    if (this.listaRps[0].Rps.RpsSubstituido.Numero != null) this.tbNumeroRpsSubstituido.Text = this.listaRps[0].Rps.RpsSubstituido.Numero;
                    if (this.listaRps[0].Rps.RpsSubstituido.Serie != null) this.tbSerieRpsSubstituido.Text = this.listaRps[0].Rps.RpsSubstituido.Serie;
                    if (this.listaRps[0].Rps.RpsSubstituido.Tipo > 0) this.tbTipoRpsSubstituido.Text = this.listaRps[0].Rps.RpsSubstituido.Tipo.ToString();
                }

                //Valores
                this.tbValorServicos.Text = this.listaRps[0].Servico.Valores.ValorServicos.ToString();
                // Each Specified flag follows the XmlSerializer pattern for optional value-type
                // elements; when it is false the box shows "0" rather than the field's default.
                this.tbDeducoes.Text = this.listaRps[0].Servico.Valores.ValorDeducoesSpecified
                    ? this.listaRps[0].Servico.Valores.ValorDeducoes.ToString()
                    : "0";
                this.tbPis.Text = this.listaRps[0].Servico.Valores.ValorPisSpecified
                    ? this.listaRps[0].Servico.Valores.ValorPis.ToString()
                    : "0";
                this.tbCofins.Text = this.listaRps[0].Servico.Valores.ValorCofinsSpecified
                    ? this.listaRps[0].Servico.Valores.ValorCofins.ToString()
                    : "0";
                this.tbInss.Text = this.listaRps[0].Servico.Valores.ValorInssSpecified
                    ? this.listaRps[0].Servico.Valores.ValorInss.ToString()
                    : "0";
                this.tbIr.Text = this.listaRps[0].Servico.Valores.ValorIrSpecified
                    ? this.listaRps[0].Servico.Valores.ValorIr.ToString()
                    : "0";
                this.tbCsll.Text = this.listaRps[0].Servico.Valores.ValorCsllSpecified
                    ? this.listaRps[0].Servico.Valores.ValorCsll.ToString()
                    : "0";
                this.tbRetencoes.Text = this.listaRps[0].Servico.Valores.OutrasRetencoesSpecified
                    ? this.listaRps[0].Servico.Valores.OutrasRetencoes.ToString()
                    : "0";
                this.tbIss.Text = this.listaRps[0].Servico.Valores.ValorIssSpecified
                    ? this.listaRps[0].Servico.Valores.ValorIss.ToString()
                    : "0";
                this.tbAliquota.Text = this.listaRps[0].Servico.Valores.AliquotaSpecified
                    ? this.listaRps[0].Servico.Valores.Aliquota.ToString()
                    : "0";
                this.tbIncondicionado.Text = this.listaRps[0].Servico.Valores.DescontoIncondicionadoSpecified
                    ? this.listaRps[0].Servico.Valores.DescontoIncondicionado.ToString()
                    : "0";
                this.tbCondicionado.Text = this.listaRps[0].Servico.Valores.DescontoCondicionadoSpecified
                    ? this.listaRps[0].Servico.Valores.DescontoCondicionado.ToString()
                    : "0";
                // Only IssRetido 1 maps to item 0; any other value, including 0, selects item 1.
                this.cbxIssRetido.SelectedIndex = this.listaRps[0].Servico.IssRetido == 1
                    ? 0
                    : 1;
                this.tbItemListaServicos.Text = this.listaRps[0].Servico.ItemListaServico;
                // The CNAE box stays empty unless CodigoCnaeSpecified is true.
                this.tbCnae.Text = "";
                if (this.listaRps[0].Servico.CodigoCnaeSpecified) {
                    this.tbCnae.Text = this.listaRps[0].Servico.CodigoCnae.ToString();
                }
                this.tbCodigoTributacao.Text = this.listaRps[0].Servico.CodigoTributacaoMunicipio;
                this.tbDiscriminacao.Text = this.listaRps[0].Servico.Discriminacao;
                this.tbCodigoMunicipio.Text = this.listaRps[0].Servico.CodigoMunicipio.ToString();
                this.tbCodigoPaisServico.Text = this.listaRps[0].Servico.CodigoPais;
                // Same mapping as IssRetido: only ExigibilidadeISS 1 gives item 0, every other
                // value gives item 1.
                this.cbxExigibilidadeIss.SelectedIndex = this.listaRps[0].Servico.ExigibilidadeISS == 1
                    ? 0
                    : 1;
                this.tbMunicipioIncidencia.Text = this.listaRps[0].Servico.MunicipioIncidencia.ToString();

                //Tomador
                this.tbInscricaoMunicipalTomador.Text = "";
                if (this.listaRps[0].Tomador.IdentificacaoTomador != null) {
                    if (this.listaRps[0].Tomador.IdentificacaoTomador.CpfCnpj != null) {
                        this.tbCnpjTomador.Text = this.listaRps[0].Tomador.IdentificacaoTomador.CpfCnpj.Item;
                    }
                    this.tbInscricaoMunicipalTomador.Text = this.listaRps[0].Tomador.IdentificacaoTomador.InscricaoMunicipal;
                }
                this.tbRazaoTomador.Text = this.listaRps[0].Tomador.RazaoSocial;
                // All address and contact boxes are blanked first, so a tomador without Endereco
                // or Contato shows empty fields; municipality and country codes are written only
                // when above 0.
                this.tbEnderecoTomador.Text = "";
                this.tbNumeroTomador.Text = "";
                this.tbComplementoTomador.Text = "";
                this.tbBairroTomador.Text = "";
                this.tbMunicipioTomador.Text = "";
                this.tbCodigoPaisTomador.Text = "";
                this.tbUfTomador.Text = "";
                this.tbCepTomador.Text = "";
                this.tbFoneTomador.Text = "";
                this.tbEmailTomador.Text = "";
                if (this.listaRps[0].Tomador.Endereco != null) {
                    this.tbEnderecoTomador.Text = this.listaRps[0].Tomador.Endereco.Endereco;
                    this.tbNumeroTomador.Text = this.listaRps[0].Tomador.Endereco.Numero;
                    this.tbComplementoTomador.Text = this.listaRps[0].Tomador.Endereco.Complemento;
                    this.tbBairroTomador.Text = this.listaRps[0].Tomador.Endereco.Bairro;
                    if (this.listaRps[0].Tomador.Endereco.CodigoMunicipio > 0) {
                        this.tbMunicipioTomador.Text = this.listaRps[0].Tomador.Endereco.CodigoMunicipio.ToString();
                    }
                    if (this.listaRps[0].Tomador.Endereco.CodigoPais > 0) {
                        this.tbCodigoPaisTomador.Text = this.listaRps[0].Tomador.Endereco.CodigoPais.ToString();
                    }
                    this.tbUfTomador.Text = this.listaRps[0].Tomador.Endereco.Uf;
                    this.tbCepTomador.Text = this.listaRps[0].Tomador.Endereco.Cep;
                }
                if (this.listaRps[0].Tomador.Contato != null) {
                    this.tbFoneTomador.Text = this.listaRps[0].Tomador.Contato.Telefone;
                    this.tbEmailTomador.Text = this.listaRps[0].Tomador.Contato.Email;
                }

                //Simples/Regime
                
                this.cbxOptanteSimples.SelectedIndex = this.listaRps[0].OptanteSimplesNacional-1;
                this.cbxIncentivoFiscal.SelectedIndex = this.listaRps[0].IncentivoFiscal-1;
                this.cbxRegimeEspecialTributacao.SelectedIndex = this.listaRps[0].RegimeEspecialTributacao-1;

                //Complemento
                if (this.envio.ComplementoLote != null) {
                    if (this.envio.ComplementoLote.DadosPrestador != null) {
                        this.tbRazaoPrestador.Text = this.envio.ComplementoLote.DadosPrestador.RazaoSocial;
                        if (this.envio.ComplementoLote.DadosPrestador.Endereco != null) {
                            this.tbEnderecoPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Endereco;
                            this.tbNumeroPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Numero;
                            this.tbComplementoPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Complemento;
                            this.tbBairroPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Bairro;
                            this.tbMunicipioPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.CodigoMunicipio.ToString();
                            if (this.envio.ComplementoLote.DadosPrestador.Endereco.CodigoPais > 0) {
                                this.tbCodigoPaisPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.CodigoPais.ToString();
                            }
                            this.tbUfPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Uf;
                            this.tbCepPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Endereco.Cep;
                        }
                        if (this.envio.ComplementoLote.DadosPrestador.Contato != null) {
                            this.tbFonePrestador.Text = this.envio.ComplementoLote.DadosPrestador.Contato.Telefone;
                            this.tbEmailPrestador.Text = this.envio.ComplementoLote.DadosPrestador.Contato.Email;
                        }
                    }
                    this.tbNomeMunicipioPrestador.Text = this.envio.ComplementoLote.NomeMunicipioPrestador;
                    this.tbObservacaoLote.Text = this.envio.ComplementoLote.Observacao;
                    this.tbArquivo.Text = this.envio.Arquivo;
                    // ckbAbrasf is checked whenever a ComplementoLote exists and is unchecked only
                    // by an entry whose Nome is exactly "ABRASF" and Valor exactly "false"; both
                    // comparisons are case-sensitive. Without a ComplementoLote the box keeps its
                    // earlier state.
                    this.ckbAbrasf.Checked = true;
                    if (this.envio.ComplementoLote.Complemento!=null) {
                        for (int c=0; c<this.envio.ComplementoLote.Complemento.Length; c++) {
                            if (this.envio.ComplementoLote.Complemento[c].Nome == "ABRASF" && this.envio.ComplementoLote.Complemento[c].Valor == "false"){
                                this.ckbAbrasf.Checked = false;
                            }
                        }
                    }
                }
                this.tbNomeMunicipioTomador.Text = "";
                this.tbIETomador.Text = "";
                this.tbObservacaoRps.Text = "";
                // Only the first RPS complement is shown, matching listaRps[0] above.
                if (this.envio.ComplementoRps != null) {
                    this.tbNomeMunicipioTomador.Text = this.envio.ComplementoRps[0].NomeMunicipioTomador;
                    this.tbIETomador.Text = this.envio.ComplementoRps[0].InscricaoEstadualTomador;
                    this.tbObservacaoRps.Text = this.envio.ComplementoRps[0].Observacao;
                }
                // Without service complements the count shows "1". With ABRASF off, the total is
                // split per RPS by integer division: 6 complements over QuantidadeRps 3 gives 2,
                // and 7 over 3 also gives 2. A QuantidadeRps of 0 would throw
                // DivideByZeroException.
                this.tbQuantidadeServicos.Text = this.envio.ComplementoServicos != null ? this.envio.ComplementoServicos.Length.ToString() : "1";
                if (this.envio.ComplementoServicos != null) {
                    if (!this.ckbAbrasf.Checked) {
                        this.tbQuantidadeServicos.Text = (this.envio.ComplementoServicos.Length / this.envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps).ToString();
                    }
                    this.tbObservacaoServicos.Text = this.envio.ComplementoServicos[0].Observacao;
                }

                //Credenciais
                this.tbUsuario.Text = "";
                this.tbSenha.Text = "";
                if (this.envio.Credenciais != null) {
                    this.tbUsuario.Text = this.envio.Credenciais.Usuario;
                    this.tbSenha.Text = this.envio.Credenciais.Senha;
                }
                // Production is checked only when Ambiente equals "p" exactly; a null Ambiente
                // leaves it unchecked.
                this.cbProducao.Checked = false;
                if (this.envio.Ambiente != null) {
                    this.cbProducao.Checked = this.envio.Ambiente.Equals("p");
                }
                //Memoria
                int tamanhoMem = (this.envio.ComplementoServicos != null ? this.envio.ComplementoServicos.Length : 0) + 50;

                this.envioMem = new BeltaroEnviarLoteRpsEnvio();
                this.envioMem.ComplementoServicos = new tcComplementoServico[tamanhoMem];
                // Copies the first Length / QuantidadeRps entries, the block belonging to the
                // first RPS: 6 complements over 3 RPS copy indices 0 and 1. The null check sits in
                // the loop condition, so a file without service complements copies nothing.
                for (int c=0; this.envio.ComplementoServicos != null && c<this.envio.ComplementoServicos.Length / this.envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps; c++) {
                    this.envioMem.ComplementoServicos[c] = this.envio.ComplementoServicos[c];
                }
                
                // Fills the services tab from position 0, in step with the first RPS shown above,
                // when the file has service complements.
                if (this.envio.ComplementoServicos != null) this.PreencheAbaServicos(this.envio, 0);
                // The lot grid is emptied and then given one row per complement; the same array is
                // reused for each row and only its first two slots, name and value, are filled.
                this.dgvCompLote.Rows.Clear();
                if (this.envio.ComplementoLote != null && this.envio.ComplementoLote.Complemento != null) {
                    object[] vItem = new object[this.envio.ComplementoLote.Complemento.Length*2];
                    for (int c=0; c<this.envio.ComplementoLote.Complemento.Length; c++) {
                        vItem[0] = this.envio.ComplementoLote.Complemento[c].Nome;
                        vItem[1] = this.envio.ComplementoLote.Complemento[c].Valor;
                        this.dgvCompLote.Rows.Add(vItem);
                    }
                }
                this.dgvCompRps.Rows.Clear();
                // Only the complements of the first RPS entry are listed, in step with the fields
                // above.
                if (this.envio.ComplementoRps != null && this.envio.ComplementoRps[0].Complemento != null) {
                    object[] vItem = new object[this.envio.ComplementoRps[0].Complemento.Length * 2];
                    for (int c = 0; c < this.envio.ComplementoRps[0].Complemento.Length; c++) {
                        vItem[0] = this.envio.ComplementoRps[0].Complemento[c].Nome;
                        vItem[1] = this.envio.ComplementoRps[0].Complemento[c].Valor;
                        this.dgvCompRps.Rows.Add(vItem);
                    }
                }
                this.dgvCompServ.Rows.Clear();
                // Only the first service complement's entries are listed, matching the services
                // tab filled at position 0.
                if (this.envio.ComplementoServicos != null && this.envio.ComplementoServicos[0].Complemento != null) {
                    object[] vItem = new object[this.envio.ComplementoServicos[0].Complemento.Length * 2];
                    for (int c = 0; c < this.envio.ComplementoServicos[0].Complemento.Length; c++) {
                        vItem[0] = this.envio.ComplementoServicos[0].Complemento[c].Nome;
                        vItem[1] = this.envio.ComplementoServicos[0].Complemento[c].Valor;
                        this.dgvCompServ.Rows.Add(vItem);
                    }
                }
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With unsaved work, Yes closes without saving and No offers to save to the current
        /// filename; after that save the form stays open. The first prompt defaults to No through
        /// Button2.
        /// </summary>
        private void BtFecharClick(Object sender, EventArgs e) {
            // gSalvo is set to false on opening a file; once it is true, the form closes without
            // asking.
            if (!this.gSalvo) {
                DialogResult YN = MessageBox.Show("Deseja sair sem salvar?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (YN == DialogResult.Yes) {
                    this.Close();
                } else if (YN == DialogResult.No) {
                    DialogResult YN2 = MessageBox.Show("Deseja salvar agora?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (YN2 == DialogResult.Yes) {
                        salva(this.filename, false);
                    }
                }
            } else {
                this.Close();
            }
        }

        /// <summary>
        /// Saves to a user-chosen .xml path and keeps it in filename, so a later save from the
        /// close prompt writes to the same file.
        /// </summary>
        private void BtSalvarClick(Object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The early return still reaches finally, so the cursor is restored. A cancelled
                // dialog writes nothing.
                if (this.sfd.ShowDialog() != DialogResult.OK || !this.sfd.FileName.Contains(".xml")) return;
                this.filename = this.sfd.FileName;
                salva(this.filename, false);
                this.lblRodape.Text = this.filename;
                this.HabilitaBotoesAbaServico(true);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns the trimmed text, or null when the input is null or only whitespace: "  12 "
        /// gives "12" and "   " gives null.
        /// </summary>
        private String ValorString(String valor) {
            if (valor == null) return null;
            if (valor.Trim().Length == 0) return null;
            return valor.Trim();
        }

        /// <summary>
        /// Rewrites the complements of the service slot at piPos from the grid;
        /// envio.ComplementoServicos[piPos] must already hold an object or the assignment throws.
        /// </summary>
        private void SalvaComplementoDeServico(BeltaroEnviarLoteRpsEnvio envio, Int32 piPos) {
            Int32 n = 0;
            // Counts the grid's real rows, leaving out the new-row placeholder shown when users
            // may add rows.
            for (Int32 i = 0; i < this.dgvCompServ.RowCount; i++) {
                if (!this.dgvCompServ.Rows[i].IsNewRow) {
                    n++;
                }
            }
            // Replaces the whole array, so complements previously stored in that slot are
            // discarded, and an empty grid leaves a zero-length array.
            envio.ComplementoServicos[piPos].Complemento = new tcComplemento[n];
            // Reads rows 0 to n-1, so this relies on the new-row placeholder being last. A name
            // cell whose Value is null throws on ToString; an empty value cell gives "".
            for (Int32 i = 0; i < n; i++) {
                envio.ComplementoServicos[piPos].Complemento[i] = new tcComplemento();
                envio.ComplementoServicos[piPos].Complemento[i].Nome = this.dgvCompServ[0, i].Value.ToString();
                envio.ComplementoServicos[piPos].Complemento[i].Valor = Convert.ToString(this.dgvCompServ[1, i].Value);
            }
        }

    }
}
