/*
 * Exercises testador2.mainForm, the batch editor, through Tela: opening a copied sample, moving
 * between RPS and service items, adding and deleting them, editing the complement grids, and
 * saving back to XML that Municipio.Le reads. Most tests open a fresh copy with Tela.Abre, act
 * through handler names, then check either screen fields or the saved file. Saving usually calls
 * salva directly with the path, so the save dialog appears only where BtSalvarClick is clicked. A
 * dialog raised by a click is handled in the second delegate of Tela.ComDialogo.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Schema;
using nfsetipos;
using nfsews;
using Xunit;

namespace tests
{
    public class TestadorTests
    {
        /// <summary>
        /// Reads the Text of any control by field name, so combo boxes and labels work as well as
        /// text boxes.
        /// </summary>
        static string Texto(Form f, string nome)
        {
            return Tela.Campo<Control>(f, nome).Text;
        }

        [Fact]
        public void AbrirValidatesTheSampleAndFillsTheTabs()
        {
            // With the true flag, an invalid file throws XmlSchemaValidationException, as the end
            // of this test shows.
            using (Form f = Tela.Abre(Tela.CopiaExemplo(), true))
            {
                Assert.Equal("1", Texto(f, "tbNumeroLote"));
                // Positions read as current/total, so 1/2 is the first of two RPS.
                Assert.Equal("1/2", Texto(f, "tbPosicaoRps"));
                Assert.Equal("101", Texto(f, "tbNumeroRps"));
                Assert.Equal("Cliente Exemplo Ltda", Texto(f, "tbRazaoTomador"));
                Assert.Equal("Prestador Exemplo Ltda", Texto(f, "tbRazaoPrestador"));
                Assert.Equal("2", Texto(f, "tbQuantidadeServicos"));
                Assert.Equal("1/2", Texto(f, "tbPosicaoItens"));
                // Only the leading code is checked, so the wording after "6 " can change.
                Assert.StartsWith("6 ", Texto(f, "cbxRegimeEspecialTributacao"));
                Assert.False(Tela.Campo<CheckBox>(f, "ckbAbrasf").Checked);
                Assert.Equal(3, Tela.Campo<DataGridView>(f, "dgvCompLote").RowCount);

                // A cancelled Abrir keeps what is on screen and the RPS list.
                Tela.Campo<TextBox>(f, "tbNumeroLote").Text = "7";
                // Closing the open dialog cancels it, which must leave both the typed 7 and the
                // loaded RPS list untouched.
                Tela.ComDialogo(() => Tela.Clica(f, "BtAbrirClick"), d => d.Close());
                Assert.Equal("7", Texto(f, "tbNumeroLote"));
                Tela.Clica(f, "BtnUltimoRPSClick");
                Assert.Equal("102", Texto(f, "tbNumeroRps"));
            }
            string invalido = Tela.CopiaExemplo();
            // Replacing the Ambiente element with an unknown one makes the file fail schema
            // validation.
            File.WriteAllText(invalido, File.ReadAllText(invalido).Replace("<Ambiente>h</Ambiente>", "<Bogus />"));
            Assert.Throws<XmlSchemaValidationException>(() => Tela.Abre(invalido, true).Dispose());
        }

        [Fact]
        public void SavingAnOpenedBatchKeepsItsLinesAndValues()
        {
            string arquivo = Tela.CopiaExemplo();
            BeltaroEnviarLoteRpsEnvio antes = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo));
            // Open and save twice over the same file, so a change that duplicates or drops lines
            // on each save shows up.
            for (int vez = 0; vez < 2; vez++)
            {
                using (Form f = Tela.Abre(arquivo, false))
                {
                    Tela.Chama(f, "salva", arquivo, false);
                }
            }
            BeltaroEnviarLoteRpsEnvio depois = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo));
            tcValoresDeclaracaoServico valores = depois.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.Valores;
            Assert.Equal(1000m, valores.ValorServicos);
            Assert.Equal(20m, valores.ValorIss);
            // Lines are compared by RPS number, sequence and value in order, so their count and
            // order must also survive.
            Assert.Equal(antes.ComplementoServicos.Select(c => Tuple.Create(c.IdentificacaoRps.Numero, c.SeqServico, c.Servico.Valores.ValorServicos)),
                depois.ComplementoServicos.Select(c => Tuple.Create(c.IdentificacaoRps.Numero, c.SeqServico, c.Servico.Valores.ValorServicos)));
        }

        static string[] Substituidos(string arquivo)
        {
            // Turns each RPS's substitution into Numero/Serie/Tipo, or "" when there is none, so a
            // whole batch compares as one array.
            return Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo)).EnviarLoteRpsEnvio.LoteRps.ListaRps
                .Select(r => r.InfDeclaracaoPrestacaoServico.Rps.RpsSubstituido)
                .Select(s => s == null ? "" : s.Numero + "/" + s.Serie + "/" + s.Tipo).ToArray();
        }

        [Fact]
        public void CancelarDisarmsExcluirAndASubstitutedRpsIsStoredAfterIncluir()
        {
            string arquivo = Tela.CopiaExemplo();
            using (Form f = Tela.Abre(arquivo, false))
            {
                // Including and confirming adds a third RPS; Excluir then arms a delete, Cancelar
                // disarms it, and the next Confirmar keeps the RPS at 3/3.
                Tela.Clica(f, "BtnIncluirRPSClick");
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Tela.Clica(f, "BtnExcluirRPSClick");
                Tela.Clica(f, "BtnCancelaRPSClick");
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Assert.Equal("3/3", Texto(f, "tbPosicaoRps"));

                Tela.Clica(f, "BtnPrimeiroRPSClick");
                Tela.Campo<TextBox>(f, "tbNumeroRpsSubstituido").Text = "90";
                Tela.Campo<TextBox>(f, "tbSerieRpsSubstituido").Text = "B";
                Tela.Campo<TextBox>(f, "tbTipoRpsSubstituido").Text = "1";
                // Confirming stores the substitution on the first RPS only, which the last RPS's
                // empty field then proves.
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Tela.Clica(f, "BtnUltimoRPSClick");
                Assert.Equal("", Texto(f, "tbNumeroRpsSubstituido"));
                Tela.Clica(f, "BtnPrimeiroRPSClick");
                Assert.Equal("90", Texto(f, "tbNumeroRpsSubstituido"));
                Assert.Equal("B", Texto(f, "tbSerieRpsSubstituido"));

                // Salvar writes each RPS's own RPS substituído, whichever RPS is on screen.
                foreach (string botao in new[] { "BtnPrimeiroRPSClick", "BtnUltimoRPSClick" })
                {
                    Tela.Clica(f, botao);
                    Tela.Chama(f, "salva", arquivo, false);
                    Assert.Equal(new[] { "90/B/1", "", "" }, Substituidos(arquivo));
                }

                // An RPS included after one that replaces another takes that replacement too.
                Tela.Campo<TextBox>(f, "tbNumeroRpsSubstituido").Text = "91";
                Tela.Campo<TextBox>(f, "tbSerieRpsSubstituido").Text = "C";
                Tela.Campo<TextBox>(f, "tbTipoRpsSubstituido").Text = "1";
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Tela.Clica(f, "BtnIncluirRPSClick");
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Tela.Chama(f, "salva", arquivo, false);
                Assert.Equal(new[] { "90/B/1", "", "91/C/1", "91/C/1" }, Substituidos(arquivo));
            }
        }

        [Fact]
        public void RpsAreNavigatedIncludedSavedAndTheLastDeleted()
        {
            string arquivo = Tela.CopiaExemplo();
            using (Form f = Tela.Abre(arquivo, false))
            {
                Tela.Clica(f, "BtnUltimoRPSClick");
                Assert.Equal("102", Texto(f, "tbNumeroRps"));
                Tela.Clica(f, "BtnAnteriorRPSClick");
                Assert.Equal("Cliente Exemplo Ltda", Texto(f, "tbRazaoTomador"));
                Tela.Clica(f, "BtnIncluirRPSClick");
                // The new RPS takes sequence 3, and Confirmar numbers it 103, one past the last
                // number, 102.
                Assert.Equal("3", Texto(f, "tbSeqRps"));
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Assert.Equal("103", Texto(f, "tbNumeroRps"));
                Assert.Equal("3/3", Texto(f, "tbPosicaoRps"));
                Tela.Chama(f, "salva", arquivo, false);
                Assert.Equal(3, Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo)).EnviarLoteRpsEnvio.LoteRps.ListaRps.Length);
                // A second form reopens the saved file while f stays open on its third RPS.
                using (Form tres = Tela.Abre(arquivo, false))
                {
                    Assert.Equal("1/2", Texto(tres, "tbPosicaoItens"));
                    Tela.Chama(tres, "salva", arquivo, false);
                }
                // Three RPS with two service lines each give six ComplementoServicos lines after
                // saving.
                Assert.Equal(6, Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo)).ComplementoServicos.Length);

                // f is still on RPS 103, the last, so this delete succeeds and leaves 102 on
                // screen at 2/2.
                Tela.Clica(f, "BtnExcluirRPSClick");
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Assert.Equal("2", Texto(f, "tbQuantidadeRps"));
                Assert.Equal("102", Texto(f, "tbNumeroRps"));
                Assert.Equal("2/2", Texto(f, "tbPosicaoRps"));

                // A refused Excluir leaves the RPS on screen as the one that Confirmar edits.
                Tela.Clica(f, "BtnPrimeiroRPSClick");
                Tela.Clica(f, "BtnExcluirRPSClick");
                // Deleting the first RPS is refused with a message box, which is closed here.
                Tela.ComDialogo(() => Tela.Clica(f, "BtnConfirmaRPSClick"), d => d.Close());
                Tela.Campo<TextBox>(f, "tbRazaoTomador").Text = "Outro Cliente";
                // After the refusal, Confirmar saves the edit to RPS 101 instead of deleting it.
                Tela.Clica(f, "BtnConfirmaRPSClick");
                Assert.Equal("101", Texto(f, "tbNumeroRps"));
                Tela.Clica(f, "BtnUltimoRPSClick");
                Assert.Equal("102", Texto(f, "tbNumeroRps"));
                // Only 101 took the new client name; 102 keeps its own.
                Assert.Equal("Maria da Silva", Texto(f, "tbRazaoTomador"));
            }
        }

        [Fact]
        public void ServiceItemsAreIncludedTotalledAndTheLastDeleted()
        {
            using (Form f = Tela.Abre(Tela.CopiaExemplo(), false))
            {
                Tela.Clica(f, "BtnIncluirClick");
                // Next stays disabled while a new item is being included.
                Assert.False(Tela.Campo<Button>(f, "btnProximo").Enabled);
                Tela.Campo<TextBox>(f, "tbAliquotait").Text = "5";
                Tela.Campo<TextBox>(f, "tbValorUnitarioit").Text = 10m.ToString();
                Tela.Campo<TextBox>(f, "tbQuantidadeit").Text = "3";
                Tela.Campo<TextBox>(f, "tbDescontoIncondicionadoit").Text = 1.5m.ToString();
                Tela.Campo<TextBox>(f, "tbDescontoCondicionadoit").Text = 0.5m.ToString();
                Tela.Campo<DataGridView>(f, "dgvCompServ").Rows.Add("Garantia", null);
                // 10 × 3 = 30, less the 1.5 and 0.5 discounts, gives 28, and 5% ISS on 28 is 1.4;
                // N2 uses the current culture, as the form does.
                Assert.Equal(28m.ToString("N2"), Texto(f, "tbValorServicosit"));
                Assert.Equal(1.4m.ToString("N2"), Texto(f, "tbValorIssit"));
                Tela.Clica(f, "BtnConfirmarClick");
                Assert.Equal("3/3", Texto(f, "tbPosicaoItens"));
                // 1000 in the first RPS's two items plus 28, with both discounts added back.
                Assert.Equal(1030m.ToString("N2"), Texto(f, "tbValorServicos"));

                Tela.Clica(f, "BtnPrimeiroClick");
                Tela.Clica(f, "BtnProximoClick");
                Assert.Equal("2/3", Texto(f, "tbPosicaoItens"));
                Assert.Equal("Implantacao", Texto(f, "tbDiscriminacaoit"));
                Tela.Clica(f, "BtnUltimoClick");
                // The complement row added before confirming stays with the third item.
                Assert.Equal("Garantia", Tela.Campo<DataGridView>(f, "dgvCompServ")[0, 1].Value);
                // Deleting the last item returns the position to 2/2 and the total to the original
                // 1000.
                Tela.Clica(f, "BtnExcluirClick");
                Assert.Equal("2/2", Texto(f, "tbPosicaoItens"));
                Assert.Equal(1000m.ToString("N2"), Texto(f, "tbValorServicos"));
            }
        }

        [Fact]
        public void ComplementRowsAreAddedDeletedAndSaved()
        {
            string arquivo = Tela.CopiaExemplo();
            using (Form f = Tela.Abre(arquivo, false))
            {
                DataGridView lote = Tela.Campo<DataGridView>(f, "dgvCompLote");
                lote.Rows.Add("Canal", "Loja");
                // Row 0 is made current so that Excluir removes it, leaving Canal as the only
                // typed row.
                lote.CurrentCell = lote[0, 0];
                Tela.Clica(f, "BtnExcluirCompLoteClick");
                DataGridView rps = Tela.Campo<DataGridView>(f, "dgvCompRps");
                rps.Rows.Add("Entrega", "Rapida");
                string novo = Path.Combine(Path.GetDirectoryName(arquivo), "salvo.xml");
                // Presetting FileName lets the Save button in the dialog save to a known path.
                Tela.Campo<SaveFileDialog>(f, "sfd").FileName = novo;
                Tela.ComDialogo(() => Tela.Clica(f, "BtSalvarClick"), d => Tela.ClicaBotao(d, "Save"));
                // After saving, the footer shows the saved path.
                Assert.Equal(novo, Texto(f, "lblRodape"));
                string gravado = File.ReadAllText(novo);
                Tela.Campo<TextBox>(f, "tbObservacaoLote").Text = "Outro lote";
                // Closing the dialog cancels the save, so the file keeps the old observation text.
                Tela.ComDialogo(() => Tela.Clica(f, "BtSalvarClick"), d => d.Close());
                Assert.Equal(gravado, File.ReadAllText(novo));

                BeltaroEnviarLoteRpsEnvio salvo = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(novo));
                tcComplemento[] comps = salvo.ComplementoLote.Complemento;
                Assert.Equal(new[] { "ABRASF", "Canal" }, new[] { comps[0].Nome, comps[1].Nome });
                // The unchecked Abrasf box is saved as "false" in the first lot complement.
                Assert.Equal("false", comps[0].Valor);
                Assert.Equal("Rapida", salvo.ComplementoRps[1].Complemento[1].Valor);
                Assert.Equal(ItemChoiceType.Cnpj, salvo.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName);
                Assert.Equal(4, salvo.ComplementoServicos.Length);
            }
        }

        [Fact]
        public void ABatchWithoutComplementsOpensAndSavesTheFieldsFilledAlone()
        {
            string arquivo = Tela.CopiaExemplo();
            // Strips the ComplementoLote, ComplementoRps and ComplementoServicos blocks; \1 makes
            // each closing tag match its opening tag, Singleline lets .*? cross lines, and the
            // lazy match removes each block on its own.
            File.WriteAllText(arquivo, Regex.Replace(File.ReadAllText(arquivo), @"<(Complemento(Lote|Rps|Servicos))>.*?</\1>", "", RegexOptions.Singleline));
            using (Form f = Tela.Abre(arquivo, true))
            {
                Assert.Equal("101", Texto(f, "tbNumeroRps"));
                // With no ComplementoServicos lines, the first RPS shows one service.
                Assert.Equal("1", Texto(f, "tbQuantidadeServicos"));
                Tela.Campo<CheckBox>(f, "ckbAbrasf").Checked = true;
                Tela.Chama(f, "salva", arquivo, false);
                BeltaroEnviarLoteRpsEnvio salvo = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo));
                Assert.Equal("true", salvo.ComplementoLote.Complemento[0].Valor);
                // Nothing RPS-level has been typed yet, so ComplementoRps is left out entirely.
                Assert.Null(salvo.ComplementoRps);

                Tela.Campo<TextBox>(f, "tbObservacaoRps").Text = "Entregar cedo";
                Tela.Campo<TextBox>(f, "tbFonePrestador").Text = "1122223333";
                Tela.Chama(f, "salva", arquivo, false);
                salvo = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo));
                // Typing an observation and a phone number creates ComplementoRps and the provider
                // contact on the next save.
                Assert.Equal("Entregar cedo", salvo.ComplementoRps[1].Observacao);
                Assert.Equal("1122223333", salvo.ComplementoLote.DadosPrestador.Contato.Telefone);
            }
        }

        [Fact]
        public void SavingWritesTheAbrasfFlagAndACpfForElevenDigits()
        {
            string arquivo = Tela.CopiaExemplo();
            using (Form f = Tela.Abre(arquivo, false))
            {
                Tela.Campo<DataGridView>(f, "dgvCompServ").Rows.Add("Garantia", null);
                Tela.Campo<CheckBox>(f, "ckbAbrasf").Checked = true;
                // Eleven digits in tbCnpj are saved under the Cpf choice.
                Tela.Campo<TextBox>(f, "tbCnpj").Text = "12345678909";
                Tela.Chama(f, "salva", arquivo, false);
                BeltaroEnviarLoteRpsEnvio salvo = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(arquivo));
                Assert.Equal(ItemChoiceType.Cpf, salvo.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName);
                Assert.Equal("true", salvo.ComplementoLote.Complemento[1].Valor);
                // ABRASF mode splits each RPS into QuantidadeServicos equal lines.
                Assert.Equal(4, salvo.ComplementoServicos.Length);
                Assert.Equal(500m, salvo.ComplementoServicos[3].ValorUnitario);
                // The row added to dgvCompServ ends up on the last line.
                Assert.Equal("Garantia", salvo.ComplementoServicos[3].Complemento[1].Nome);
            }
        }

        [Fact]
        public void FecharAsksOnlyWhenUnsaved()
        {
            // No using block, because the Yes answer disposes the form itself.
            Form f = Tela.Abre(Tela.CopiaExemplo(), false);
            Tela.ComDialogo(() => Tela.Clica(f, "BtFecharClick"), d => Tela.ClicaBotao(d, "No"));
            Assert.False(f.IsDisposed);
            Tela.ComDialogo(() => Tela.Clica(f, "BtFecharClick"), d => Tela.ClicaBotao(d, "Yes"));
            Assert.True(f.IsDisposed);

            // A new form with nothing opened closes without asking, so no dialog handler is
            // needed.
            f = new testador2.mainForm();
            f.Show();
            Tela.Clica(f, "BtFecharClick");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void NowButtonsProductionColourAndAbrasfToggle()
        {
            using (Form f = new testador2.mainForm())
            {
                f.Show();
                Tela.Clica(f, "BtnDataEmissaoClick");
                Tela.Clica(f, "BtnCompetenciaClick");
                // Both now buttons fill the field with a two-digit/two-digit/four-digit date and a
                // seconds-precision time.
                Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d$", Texto(f, "tbDataEmissao"));
                Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d$", Texto(f, "tbCompetencia"));
                CheckBox producao = Tela.Campo<CheckBox>(f, "cbProducao");
                producao.Checked = true;
                // The production box is red while checked and returns to black when unchecked.
                Assert.Equal(Color.Red, producao.ForeColor);
                producao.Checked = false;
                Assert.Equal(Color.Black, producao.ForeColor);
                Tela.Campo<CheckBox>(f, "ckbAbrasf").Checked = true;
                // Checking Abrasf disables the services tab and enables the Abrasf group.
                Assert.False(Tela.Campo<TabPage>(f, "tabServicos").Enabled);
                Assert.True(Tela.Campo<GroupBox>(f, "gbxAbrasf").Enabled);
            }
        }
    }
}
