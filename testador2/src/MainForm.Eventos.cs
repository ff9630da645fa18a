/*
 * Handles the main form's events. The Testar button saves the current XML and passes the form's
 * connection and RPS fields to a SelecaoTestes dialog. Two parallel sets of navigation buttons
 * browse, add and delete services in envioMem.ComplementoServicos, positioned by giPos, and RPS
 * entries in envio and listaRps, positioned by tPos. Include and delete actions disable navigation
 * and set a mode flag until Confirm or Cancel re-enables it. Item value fields recompute the
 * service total and ISS on every edit, and the grid delete buttons remove the selected complement
 * row.
 */
using nfsetipos;
using nfsecomum;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace testador2
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Clique no botão Testar
        /// </summary>
        void BtTestarClick(object sender, EventArgs e)
        {
            // The try/finally restores the default cursor on every exit, including the early
            // return when there is no file name and any exception raised while building the
            // dialog.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The test dialog is given the file path, so with no file name there is nothing to
                // test and the handler stops here.
                if (filename == null)
                {
                    MessageBox.Show("Salve o XML antes de testar");
                    return;
                }
                try
                {
                    // A save error is only reported; execution continues and the dialog still
                    // opens with the same file name.
                    salva(filename, true);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Testador2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                SelecaoTestes selecionaTestes = new SelecaoTestes();
                selecionaTestes.filename = filename;
                selecionaTestes.cnpj    = ValorString(tbCnpj.Text);
                selecionaTestes.im      = ValorString(tbInscricaoMunicipal.Text);
                selecionaTestes.numero  = ValorString(tbNumeroRps.Text);
                selecionaTestes.serie   = ValorString(tbSerie.Text);
                // Only the first character of the type combo's text is passed as the type.
                selecionaTestes.tipo    = ValorString(cbxTipo.Text.Substring(0,1));
                selecionaTestes.municipio = ValorString(tbCodigoMunicipio.Text);
                selecionaTestes.usuario = ValorString(tbUsuario.Text);
                selecionaTestes.senha   = ValorString(tbSenha.Text);
                selecionaTestes.arquivo = ValorString(tbArquivo.Text);
                // Environment code is "p" when the production box is checked, otherwise "h".
                selecionaTestes.ambiente = (cbProducao.Checked) ? "p" : "h";
                // ShowDialog blocks until the dialog closes, and Dispose is then called because a
                // form shown modally is not disposed when it closes.
                selecionaTestes.ShowDialog();
                selecionaTestes.Dispose();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Alterando cor do checkbox produção
        /// </summary>
        void CbProducaoCheckedChanged(object sender, EventArgs e)
        {
            // Red text flags that production is selected, which is the case where the Testar
            // button sends "p".
            if (cbProducao.Checked)
            {
                cbProducao.ForeColor = Color.Red;
            }
            else
            {
                cbProducao.ForeColor = Color.Black;
            }
            cbProducao.Refresh();
        }

        void TbQuantidadeItTextChanged(object sender, EventArgs e)
        {
            // Quantity edits trigger the same recalculation as the unit value and discount fields.
            CalculaTotalItem();
        }

        /// <summary>
        /// Returns an array index, not a sequence number: each non-null entry whose parsed
        /// SeqServico is at least the index recorded so far becomes the result. With entries 0 to 2
        /// holding "1", "2" and "3": i=0 gives 0, i=1 (2&gt;=0) gives 1, i=2 (3&gt;=1) gives 2. It
        /// returns 0 when every entry is null, and a non-numeric SeqServico makes int.Parse throw.
        /// </summary>
        int UltimoServicoPos()
        {
            int lWSeqMaior = 0;

            for (int i = 0; i < envioMem.ComplementoServicos.Length; i++)
            {
                if ((envioMem.ComplementoServicos[i] != null) && 
                   (int.Parse(envioMem.ComplementoServicos[i].SeqServico) >= lWSeqMaior))
                {
                    lWSeqMaior = i;
                }
            }
            return lWSeqMaior;
        }

        /// <summary>
        /// The condition holds on every pass, because lWSeqMaior is always an earlier and smaller
        /// index, so this returns listaRps.Count - 1 for a non-empty list and 0 for both an empty
        /// list and a one-element list.
        /// </summary>
        int UltimoRpsPos()
        {
            int lWSeqMaior = 0;

            for (int i = 0; i < listaRps.Count; i++)
            {
                if ((listaRps != null) &&
                   (listaRps.Count >= lWSeqMaior))
                {
                    lWSeqMaior = i;
                }
            }
            return lWSeqMaior;
        }

        /// <summary>
        /// Locks or unlocks navigation, include and delete on the service tab, so the cursor cannot
        /// move while an include is pending.
        /// </summary>
        void HabilitaBotoesAbaServico(bool pHabilita)
        {
            btnIncluir.Enabled   = pHabilita;
            btnExcluir.Enabled   = pHabilita;
            btnPrimeiro.Enabled  = pHabilita;
            btnAnterior.Enabled  = pHabilita;
            btnProximo.Enabled   = pHabilita;
            btnUltimo.Enabled    = pHabilita;
        }

        /// <summary>
        /// Serviço: Clique no botão Incluir
        /// </summary>
        void BtnIncluirClick(object sender, EventArgs e)
        {
            gbIncluindo = true;
            // The next sequence is the last index + 2 because indices start at zero. With the last
            // service at index 2 (seq "3"), the new one gets "4".
            tbSeqServicoit.Text = (UltimoServicoPos() + 2).ToString();
            // The buttons stay disabled until Confirm or Cancel re-enables them.
            HabilitaBotoesAbaServico(false);
        }

        /// <summary>
        /// Serviço: Clique no botão Confirmar
        /// </summary>
        void BtnConfirmarClick(object sender, EventArgs e)
        {
            // GravaServico stores the form's service before navigation is re-enabled.
            GravaServico();
            HabilitaBotoesAbaServico(true);
        }

        /// <summary>
        /// Serviço: Clique no botão Cancelar
        /// </summary>
        void BtnCancelarClick(object sender, EventArgs e)
        {
            // Cancel drops the pending entry by reloading the last stored service into the tab and
            // clearing the include flag.
            giPos = UltimoServicoPos();
            PreencheAbaServicos(envioMem, giPos);
            gbIncluindo = false;
            HabilitaBotoesAbaServico(true);
        }

        /// <summary>
        /// Serviço: Clique no botão Primeiro
        /// </summary>
        void BtnPrimeiroClick(object sender, EventArgs e)
        {
            // giPos is the service cursor shared by all the service navigation handlers and passed
            // to PreencheAbaServicos.
            giPos = 0;
            PreencheAbaServicos(envioMem, giPos);
        }

        /// <summary>
        /// Serviço: Clique no botão Próximo
        /// </summary>
        void BtnProximoClick(object sender, EventArgs e)
        {
            // Next stops at the index that UltimoServicoPos reports as last.
            if (giPos + 1 <= UltimoServicoPos())
            {
                giPos = giPos + 1;
                PreencheAbaServicos(envioMem, giPos);
            }
        }

        /// <summary>
        /// Serviço: Clique no botão Anterior
        /// </summary>
        void BtnAnteriorClick(object sender, EventArgs e)
        {
            // Previous stops at index 0.
            if (giPos - 1 >= 0)
            {
                giPos = giPos - 1;
                PreencheAbaServicos(envioMem, giPos);
            }
        }

        /// <summary>
        /// Serviço: Clique no botão Último
        /// </summary>
        void BtnUltimoClick(object sender, EventArgs e)
        {
            giPos = UltimoServicoPos();
            PreencheAbaServicos(envioMem, giPos);
        }

        /// <summary>
        /// Serviço: Clique no botão Excluir
        /// </summary>
        void BtnExcluirClick(object sender, EventArgs e)
        {
            // Only the last service may be removed. With the last index at 3, only a form showing
            // seq "4" passes this check, and giPos stays on the service shown when it fails.
            int wQtd = UltimoServicoPos() + 1;
            if (wQtd.ToString() != tbSeqServicoit.Text)
            {
                MessageBox.Show("Pode-se excluir apenas o último Serviço!", "Exclusão de Serviço", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            giPos = UltimoServicoPos();

            // At index 0 the one remaining service is the one shown, and it is kept.
            if (giPos == 0)
            {
                MessageBox.Show("Deve existir pelo menos um serviço!", "Exclusão de Serviço", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The slot is set to null instead of shrinking the array, and UltimoServicoPos skips
            // it through its null check. The cursor then moves to the new last service, and the
            // ABRASF totals are recalculated without the removed entry.
            envioMem.ComplementoServicos[giPos] = null;
            giPos = UltimoServicoPos();
            PreencheAbaServicos(envioMem, giPos);
            CalculaTotalAbrasf();
        }

        /// <summary>
        /// Locks or unlocks the RPS tab buttons in the same way as the service tab, while an
        /// include or delete is pending.
        /// </summary>
        void HabilitaBotoesAbaLote(bool tHabilita)
        {
            btnIncluirRPS.Enabled   = tHabilita;
            btnExcluirRPS.Enabled   = tHabilita;
            btnPrimeiroRPS.Enabled  = tHabilita;
            btnAnteriorRPS.Enabled  = tHabilita;
            btnProximoRPS.Enabled   = tHabilita;
            btnUltimoRPS.Enabled    = tHabilita;
        }

        /// <summary>
        /// Lote RPS: Clique no botão Incluir
        /// </summary>
        void BtnIncluirRPSClick(object sender, EventArgs e)
        {
            // The form is first loaded with the last RPS, so its fields start from those values.
            // Only the sequence is then replaced with the next one, the last index + 2.
            tPos = UltimoRpsPos();

            PreencheAbaLote(envio, tPos);
            tbSeqRps.Text = (UltimoRpsPos()+2).ToString();
            rpIncluindo = true;
            HabilitaBotoesAbaLote(false);
        }

        /// <summary>
        /// Lote RPS: Clique no botão Confirmar
        /// </summary>
        void BtnConfirmaRPSClick(object sender, EventArgs e)
        {
            // rpExcluindo, set by the delete button, selects removal; otherwise the form's RPS is
            // saved through GravaRPS.
            if (!rpExcluindo)
            {
                GravaRPS();
            }
            else
            {
                RemoveRPS();
            }
            HabilitaBotoesAbaLote(true);
        }

        /// <summary>
        /// Lote RPS: Clique no botão Cancelar
        /// </summary>
        void BtnCancelaRPSClick(object sender, EventArgs e)
        {
            // Cancel reloads the last RPS and clears both mode flags, so the next Confirm does not
            // act on an earlier include or delete.
            tPos = UltimoRpsPos();
            PreencheAbaLote(envio, tPos);
            rpIncluindo = false;
            rpExcluindo = false;

            HabilitaBotoesAbaLote(true);
        }

        /// <summary>
        /// RPS: Clique no botão Primeiro
        /// </summary>
        void BtnPrimeiroRPSClick(object sender, EventArgs e)
        {
            // tPos is the RPS cursor, kept separately from the service cursor giPos.
            tPos = 0;
            PreencheAbaLote(envio, tPos);
        }

        /// <summary>
        /// Lote RPS: Clique no botão Próximo
        /// </summary>
        void BtnProximoRPSClick(object sender, EventArgs e)
        {
            // Next stops at the index that UltimoRpsPos reports as last.
            if (tPos + 1 <= UltimoRpsPos())
            {
                tPos = tPos + 1;
                PreencheAbaLote(envio, tPos);
            }
        }

        /// <summary>
        /// Lote RPS: Clique no botão Último
        /// </summary>
        void BtnUltimoRPSClick(object sender, EventArgs e)
        {
            tPos = UltimoRpsPos();
            PreencheAbaLote(envio, tPos);
        }

        /// <summary>
        /// Lote RPS: Clique no botão Anterior
        /// </summary>
        void BtnAnteriorRPSClick(object sender, EventArgs e)
        {
            // Previous stops at index 0.
            if (tPos - 1 >= 0)
            {
                tPos = tPos - 1;
                PreencheAbaLote(envio, tPos);
            }
        }

        /// <summary>
        /// RPS: Clique no botão Excluir
        /// </summary>
        void BtnExcluirRPSClick(object sender, EventArgs e)
        {
            // Deletion is only armed here; the RPS is removed when Confirm is clicked, and Cancel
            // disarms it.
            rpExcluindo = true;
            HabilitaBotoesAbaLote(false);
        }

        /// <summary>
        /// Serviço: Clique no botão Excluir Serviço
        /// </summary>
        void BtnExcluirCompServClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no current cell. The new-row placeholder is
            // skipped because DataGridView does not allow removing it.
            if (dgvCompServ.CurrentRow != null)
            {
                if (!dgvCompServ.Rows[dgvCompServ.CurrentRow.Index].IsNewRow)
                {
                    dgvCompServ.Rows.RemoveAt(dgvCompServ.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// RPS: Clique no botão Excluir Serviço
        /// </summary>
        void BtnExcluirCompRpsClick(object sender, EventArgs e)
        {
            // Same guard as the service complement grid: a current row is required, and the
            // placeholder row is skipped.
            if (dgvCompRps.CurrentRow != null)
            {
                if (!dgvCompRps.Rows[dgvCompRps.CurrentRow.Index].IsNewRow)
                {
                    dgvCompRps.Rows.RemoveAt(dgvCompRps.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Aba Serviço.Abrasf: Checkbox alterado Abrasf
        /// </summary>
        void CkbAbrasfCheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two sections is enabled: checking ABRASF swaps the services tab
            // for the ABRASF group box.
            tabServicos.Enabled = !ckbAbrasf.Checked;
            gbxAbrasf.Enabled = ckbAbrasf.Checked;
        }

        /// <summary>
        /// Recomputes the item's service value and ISS from the text boxes and writes both back as
        /// text.
        /// </summary>
        void CalculaTotalItem()
        {
            decimal tValorUnitario = 1;
            decimal tQuantidade    = 1;

            decimal tDescontoIncondicionado = 0;
            decimal tDescontoCondicionado   = 0;
            decimal tTotalGeral             = 0;

            // TryParse sets its output to 0 when the text is empty or invalid, so a missing
            // discount counts as none. Parsing follows the current culture.
            Decimal.TryParse(tbDescontoIncondicionadoit.Text, out tDescontoIncondicionado);
            Decimal.TryParse(tbDescontoCondicionadoit.Text, out tDescontoCondicionado);

            // Both the unit value and the quantity must parse; otherwise the service value and ISS
            // boxes keep their previous text.
            if (Decimal.TryParse(tbValorUnitarioit.Text, out tValorUnitario) &&
                Decimal.TryParse(tbQuantidadeit.Text, out tQuantidade))
            {
                // Example: quantity 2, unit value 100, discounts of 10 and 5 give 2 × 100 − 10 − 5
                // = 185, shown as "185.00" in an en-US culture.
                tTotalGeral = (tQuantidade * tValorUnitario) - tDescontoIncondicionado - tDescontoCondicionado;
                tbValorServicosit.Text = tTotalGeral.ToString("N2");

                Decimal tAliquota = 0;
                // The rate is a percentage applied to the total after both discounts, so 185 × 5 /
                // 100 = 9.25. If the rate does not parse, the ISS box is left unchanged.
                if (Decimal.TryParse(tbAliquotait.Text, out tAliquota))
                {
                    tbValorIssit.Text = (tTotalGeral * tAliquota / 100).ToString("N2");
                }
            }
        }

        void TbValorUnitarioitTextChanged(object sender, EventArgs e)
        {
            CalculaTotalItem();
        }

        void TbDescontoIncondicionadoitTextChanged(object sender, EventArgs e)
        {
            CalculaTotalItem();
        }

        void TbDescontoCondicionadoitTextChanged(object sender, EventArgs e)
        {
            CalculaTotalItem();
        }

        /// <summary>
        /// Lote: Clique no botão Excluir Serviço
        /// </summary>
        void BtnExcluirCompLoteClick(object sender, EventArgs e)
        {
            if (dgvCompLote.CurrentRow != null)
            {
                if (!dgvCompLote.Rows[dgvCompLote.CurrentRow.Index].IsNewRow)
                {
                    dgvCompLote.Rows.RemoveAt(dgvCompLote.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Lote RPS: a Data de Emissão é definida pelo sistema
        /// para aproximar se da data de envio ao webservice
        /// </summary>
        void BtnDataEmissaoClick(object sender, EventArgs e)
        {
            // InvariantCulture keeps "/" and ":" as the separators whatever the machine's regional
            // settings, with a 24-hour clock. The value is local time.
            tbDataEmissao.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lote RPS: a Competência é definida pelo sistema
        /// para aproximar se da data de envio ao webservice
        /// </summary>
        void BtnCompetenciaClick(object sender, EventArgs e)
        {
            // Uses the same format and local time as the emission date.
            tbCompetencia.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the designer's components container is released; the base
            // Form cleanup runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
