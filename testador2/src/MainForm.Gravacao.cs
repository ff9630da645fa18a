/*
 * Saves the form's fields into the in-memory RPS batch and its service items, and removes the last
 * RPS. GravaRPS either builds a new RPS from parallel lists indexed by rPos and appends it to
 * listaRps, or edits the RPS at tPos. In both cases it then copies the service, amount and taker
 * fields onto listaRps[tPos] and refreshes the batch tab through PreencheAbaLote. GravaServico
 * writes one service item into envioMem.ComplementoServicos at the slot named by its sequence box,
 * then recomputes the totals boxes with CalculaTotalAbrasf. RemoveRPS trims listaRps and the
 * parallel lists together. The flags rpIncluindo, gbIncluindo and rpExcluindo choose the mode of
 * each save and are reset by it.
 */
#region Using directives

using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.ComponentModel;

using System.Windows.Forms;
#endregion

namespace testador2
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class mainForm : Form
	{
		/// <summary>
		/// Adds up the amounts of every service item saved in envioMem and writes the totals into
		/// the RPS boxes as two-decimal text, which GravaRPS later parses back. Needs at least one
		/// element, with element 0 set, because the rate is read from it directly.
		/// </summary>
		void CalculaTotalAbrasf()
		{
			decimal sumValorServico, sumDeducoes, sumPis, sumCofins, sumIr, sumCsll, sumRetencoes, sumInss;
			decimal sumIncondicionado, sumCondicionado, sumIss;
			int qtdNum;
			sumValorServico = sumDeducoes = sumPis = sumCofins = sumIr = sumCsll = sumRetencoes = sumInss = 0;
			sumIncondicionado = sumCondicionado = sumIss = 0;
			qtdNum = 0;
			
			// Slots that GravaServico has not filled are null and are skipped, so gaps in the
			// sequence do not stop the sum.
			while(qtdNum<envioMem.ComplementoServicos.Length)
			{
				if(envioMem.ComplementoServicos[qtdNum] != null)
				{
				   sumValorServico += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorServicos;
				   sumDeducoes += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorDeducoes;
				   sumPis += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorPis;
				   sumCofins +=	envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorCofins;
				   sumIr += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorIr;
				   sumCsll += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorCsll;
				   sumRetencoes += envioMem.ComplementoServicos[qtdNum].Servico.Valores.OutrasRetencoes;
				   sumInss += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorInss;
				   sumIss += envioMem.ComplementoServicos[qtdNum].Servico.Valores.ValorIss;
				   sumIncondicionado += envioMem.ComplementoServicos[qtdNum].Servico.Valores.DescontoIncondicionado;
				   sumCondicionado += envioMem.ComplementoServicos[qtdNum].Servico.Valores.DescontoCondicionado;    
				}
				qtdNum++;
			}
			
			// The gross box adds deductions and both discounts back onto the service value: items
			// totalling 100 services, 10 deductions, 5 unconditional and 0 conditional show
			// 115.00.
			tbValorServicos.Text = (sumValorServico + sumDeducoes + sumIncondicionado + sumCondicionado).ToString("N2");
			tbDeducoes.Text = (sumDeducoes).ToString("N2");
			tbPis.Text = (sumPis).ToString("N2");
			tbCofins.Text = (sumCofins).ToString("N2");
			tbInss.Text = (sumInss).ToString("N2");
			tbIr.Text = (sumIr).ToString("N2");
			tbCsll.Text = (sumCsll).ToString("N2");
			tbRetencoes.Text = (sumRetencoes).ToString("N2");
			tbIss.Text = (sumIss).ToString("N2");
			// The rate is not summed but taken from the first item alone, and is written without
			// the N2 format.
			tbAliquota.Text = (envioMem.ComplementoServicos[0].Servico.Valores.Aliquota).ToString();
			tbIncondicionado.Text = (sumIncondicionado).ToString("N2");
			tbCondicionado.Text = (sumCondicionado).ToString("N2");
		}
		
		/// <summary>
		/// Saves the RPS form either as a new receipt, when rpIncluindo is set, or onto the receipt
		/// at tPos. The block after the if/else runs in both cases, so a new receipt also gets its
		/// amounts and taker fields rewritten from the boxes.
		/// </summary>
		void GravaRPS()
		{ 
			// Incluindo um novo RPS
			if(rpIncluindo)
			{
				// RemoveRPS decrements rPos on each removal, so it can reach -1 when a receipt not
				// added here is removed; it is clamped before indexing the parallel lists.
				if(rPos < 0)
					rPos = 0;
				idPrestador.Add(new nfsetipos.tcIdentificacaoPrestador());
				idPrestador[rPos].InscricaoMunicipal = tbInscricaoMunicipal.Text;
				CpfCnpj.Add(new nfsetipos.tcCpfCnpj());
				// The provider's CpfCnpj comes from the first receipt in listaRps, so the list
				// must hold at least one receipt.
				CpfCnpj[rPos] = listaRps[0].Prestador.CpfCnpj;
				idPrestador[rPos].CpfCnpj = CpfCnpj[rPos];
				
				infRps.Add(new nfsetipos.tcInfRps());
				infRps[rPos].DataEmissao = DateTime.Now;
				
				idRps.Add(new nfsetipos.tcIdentificacaoRps());
				// The new number is the shown receipt's number plus one: "41" gives "42". A
				// non-numeric number throws FormatException.
				idRps[rPos].Numero = (int.Parse(listaRps[tPos].Rps.IdentificacaoRps.Numero) + 1).ToString();
				idRps[rPos].Serie = tbSerie.Text;
				// The type is the combo's zero-based index plus one, so the first entry gives 1.
				idRps[rPos].Tipo = Convert.ToSByte(cbxTipo.SelectedIndex + 1);
				
				// A substitute block is created only when the receipt being shown already had one,
				// and it reads the three substitute boxes without checking them.
				if(listaRps[tPos].Rps.RpsSubstituido != null)
				{
					subRps.Add(new nfsetipos.tcIdentificacaoRps());
					subRps[subRps.Count - 1].Numero = tbNumeroRpsSubstituido.Text;
					subRps[subRps.Count - 1].Serie = tbSerieRpsSubstituido.Text;
					subRps[subRps.Count - 1].Tipo= Convert.ToSByte(tbTipoRpsSubstituido.Text);
					
					infRps[rPos].RpsSubstituido = subRps[subRps.Count - 1];
				}
				
				infRps[rPos].IdentificacaoRps = idRps[rPos];
				
				Servico.Add(new nfsetipos.tcDadosServico());
				Servico[rPos].CodigoCnae = int.Parse(tbCnae.Text);
				Servico[rPos].CodigoCnaeSpecified = listaRps [0].Servico.CodigoCnaeSpecified;
				Servico[rPos].CodigoMunicipio = int.Parse(tbCodigoMunicipio.Text);
				Servico[rPos].CodigoPais = tbCodigoPaisServico.Text;
				Servico[rPos].CodigoTributacaoMunicipio = tbCodigoTributacao.Text;
				Servico[rPos].Discriminacao = tbDiscriminacao.Text;
				// Only the first character of the combo text is parsed as the code, so the combo
				// entries must start with a single digit.
				Servico[rPos].ExigibilidadeISS = sbyte.Parse(cbxExigibilidadeIss.Text.Substring(0,1));
				Servico[rPos].IssRetido = sbyte.Parse(cbxIssRetido.Text.Substring(0,1));
				Servico[rPos].ItemListaServico = tbItemListaServicos.Text;
				Servico[rPos].MunicipioIncidencia = int.Parse(tbMunicipioIncidencia.Text);
				
				Valores.Add(new nfsetipos.tcValoresDeclaracaoServico());
				// These amounts are replaced by the common block below, which reads the totals
				// boxes, including tbRetencoes, tbIncondicionado and tbCondicionado, instead of
				// the item boxes used here.
				Valores[rPos].ValorServicos = Decimal.Parse(tbValorServicos.Text);
				Valores[rPos].ValorDeducoes = Decimal.Parse(tbDeducoes.Text);
				Valores[rPos].OutrasRetencoes = Decimal.Parse(tbOutrasRetencoesit.Text);
				Valores[rPos].DescontoIncondicionado = Decimal.Parse(tbDescontoIncondicionadoit.Text);
				Valores[rPos].DescontoCondicionado = Decimal.Parse(tbDescontoCondicionadoit.Text);
				Valores[rPos].Aliquota = Decimal.Parse(tbAliquota.Text);
				Valores[rPos].ValorIss = Decimal.Parse(tbIss.Text);
				Valores[rPos].ValorPis = Decimal.Parse(tbPis.Text);
				Valores[rPos].ValorCofins = Decimal.Parse(tbCofins.Text);
				Valores[rPos].ValorInss = Decimal.Parse(tbInss.Text);
				Valores[rPos].ValorIr = Decimal.Parse(tbIr.Text);
				Valores[rPos].ValorCsll = Decimal.Parse(tbCsll.Text);
				Servico[rPos].Valores = Valores[rPos];
				
				Tomador.Add(new nfsetipos.tcDadosTomador());
				Tomador[rPos].RazaoSocial = tbRazaoTomador.Text;
				Contato.Add(new nfsetipos.tcContato());
				Contato[rPos].Email = tbEmailTomador.Text;
				Contato[rPos].Telefone = tbFoneTomador.Text;
				Endereco.Add(new nfsetipos.tcEndereco());
				Endereco[rPos].Bairro = tbBairroTomador.Text;
				Endereco[rPos].Cep = tbCepTomador.Text;
				Endereco[rPos].CodigoMunicipio = int.Parse(tbMunicipioTomador.Text);
				Endereco[rPos].CodigoPais = int.Parse(tbCodigoPaisTomador.Text);
				Endereco[rPos].Complemento = tbComplementoTomador.Text;
				Endereco[rPos].Endereco = tbEnderecoTomador.Text;
				Endereco[rPos].Numero = tbNumeroTomador.Text;
				Endereco[rPos].Uf = tbUfTomador.Text;
				idTomador.Add(new nfsetipos.tcIdentificacaoTomador());
				idTomador[rPos].InscricaoMunicipal = tbInscricaoMunicipalTomador.Text;
				CpfCnpjTomador.Add(new nfsetipos.tcCpfCnpj());
				CpfCnpjTomador[rPos].Item = tbCnpjTomador.Text;
				idTomador[rPos].CpfCnpj = CpfCnpjTomador[rPos];
				Tomador[rPos].Contato = Contato[rPos];
				Tomador[rPos].Endereco = Endereco[rPos];
				Tomador[rPos].IdentificacaoTomador = idTomador[rPos];
				
				// The new element is appended empty and tPos is then moved to the last position,
				// so the wiring below and the common block after the if/else both target it.
				listaRps.Add(new nfsetipos.tcInfDeclaracaoPrestacaoServico());
				// The batch quantity is taken from the sequence box and mirrored into
				// tbQuantidadeRps, which RemoveRPS later decrements.
				envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = int.Parse(tbSeqRps.Text);
				tbQuantidadeRps.Text = tbSeqRps.Text;
				tPos = UltimoRpsPos();			
				listaRps[tPos].Prestador = idPrestador[rPos];
				listaRps[tPos].Rps = infRps[rPos];
				listaRps[tPos].Servico = Servico[rPos];
				listaRps[tPos].Tomador = Tomador[rPos];
				listaRps[tPos].Competencia = DateTime.Now;
				listaRps[tPos].OptanteSimplesNacional = sbyte.Parse(cbxOptanteSimples.Text.Substring(0,1));
				listaRps[tPos].IncentivoFiscal = sbyte.Parse(cbxIncentivoFiscal.Text.Substring(0,1));
				// The receipt's Id is set to the same text as its number.
				listaRps[tPos].Rps.Id = idRps[rPos].Numero;
				
				// rpIncluindo is cleared and rPos advanced so that the next inclusion adds a fresh
				// slot to each parallel list.
				PreencheAbaLote(envio, tPos);
				rpIncluindo = false;
				rPos++;
			}
			// Alterando um indice existente
			else
			{ 
				// Edit mode writes the batch header and the receipt identification straight from
				// the boxes; an invalid date or type throws before anything below is saved.
				envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote = tbNumeroLote.Text;
				envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item = tbCnpj.Text;
				envio.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal = tbInscricaoMunicipal.Text;
				envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = int.Parse(tbQuantidadeRps.Text);
				listaRps[tPos].Rps.IdentificacaoRps.Numero = tbNumeroRps.Text;
				listaRps[tPos].Rps.IdentificacaoRps.Serie = tbSerie.Text;
				listaRps[tPos].Rps.DataEmissao = DateTime.Parse(tbDataEmissao.Text);
				listaRps[tPos].Competencia = DateTime.Parse(tbCompetencia.Text);
				listaRps[tPos].Rps.IdentificacaoRps.Tipo = sbyte.Parse(cbxTipo.Text.Substring(0,1));
				
				// RPS original nao substituido e  RPS substituido preenchido
				if(listaRps[tPos].Rps.RpsSubstituido == null && tbNumeroRpsSubstituido.Text != ""
				   &&  tbSerieRpsSubstituido.Text != "")
				{
					// Case one: the receipt has no substitute yet and both number and series were
					// typed, so a new substitute is built and, only if a type is also given,
					// attached.
					Substituido.Add(new nfsetipos.tcIdentificacaoRps());
					Substituido[Substituido.Count - 1].Numero = tbNumeroRpsSubstituido.Text;
					Substituido[Substituido.Count - 1].Serie = tbSerieRpsSubstituido.Text;
					if(tbTipoRpsSubstituido.Text == "" || tbTipoRpsSubstituido.Text == null)
					{               
						System.Windows.Forms.MessageBox.Show("Preencha corretamente o campo RPS Substituido","Erro" ,MessageBoxButtons.OK, MessageBoxIcon.Error);
						// The list keeps a null entry in that slot and the receipt stays without a
						// substitute.
						Substituido[Substituido.Count - 1] = null;   
					}
					
					else
					{
						Substituido[Substituido.Count - 1].Tipo =  sbyte.Parse(tbTipoRpsSubstituido.Text);  
						listaRps[tPos].Rps.RpsSubstituido = Substituido[Substituido.Count - 1];
					}
				}
				// RPS original nao substituido e RPS substituido vazio
				
				else if(tbTipoRpsSubstituido.Text == "" && tbNumeroRpsSubstituido.Text == ""
				        && tbSerieRpsSubstituido.Text == "")
				{
					// fica vazio
					listaRps[tPos].Rps.RpsSubstituido = null;
					
				}
				else 
				{
					// Case three is reached when the receipt already has a substitute or some
					// boxes are filled. If any of the three is empty, the substitute is dropped
					// after the message.
					if(tbTipoRpsSubstituido.Text == "" || tbTipoRpsSubstituido.Text == null
					   || tbNumeroRpsSubstituido.Text == "" || tbNumeroRpsSubstituido.Text == null
					   || tbSerieRpsSubstituido.Text == "" || tbSerieRpsSubstituido == null)
                        		{    	          
						System.Windows.Forms.MessageBox.Show("Preencha corretamente o campo RPS Substituido", "Erro" ,MessageBoxButtons.OK, MessageBoxIcon.Error);
						listaRps[tPos].Rps.RpsSubstituido = null;
					}
					else
					{
						// All three boxes are filled here. A receipt without a substitute and with
						// number and series filled would have taken case one, so the substitute is
						// known to exist and is updated in place.
						listaRps[tPos].Rps.RpsSubstituido.Numero = tbNumeroRpsSubstituido.Text;
						listaRps[tPos].Rps.RpsSubstituido.Serie = tbSerieRpsSubstituido.Text;
						listaRps[tPos].Rps.RpsSubstituido.Tipo = sbyte.Parse(tbTipoRpsSubstituido.Text);
					}
				}
			}
			// Shared by both modes: copies the service, amount and taker fields from the boxes
			// onto the current receipt.
			listaRps[tPos].Servico.Valores.ValorServicos = decimal.Parse(tbValorServicos.Text);                
			listaRps[tPos].Servico.ItemListaServico = tbItemListaServicos.Text;
			// Optional fields are written only when their box is not empty; otherwise they keep
			// the value already stored on the receipt.
			if(tbCnae.Text != "")
			{
				listaRps[tPos].Servico.CodigoCnae = int.Parse(tbCnae.Text);
				listaRps[tPos].Servico.CodigoCnaeSpecified = true;
			} 
			listaRps[tPos].Servico.CodigoTributacaoMunicipio = tbCodigoTributacao.Text;
			listaRps[tPos].Servico.Discriminacao = tbDiscriminacao.Text;
			if(tbCodigoMunicipio.Text != "")
			{
				listaRps[tPos].Servico.CodigoMunicipio = int.Parse(tbCodigoMunicipio.Text);
			}
			if(tbCodigoPaisServico.Text != "")
			{
				listaRps[tPos].Servico.CodigoPais = tbCodigoPaisServico.Text;
			}
			if(tbMunicipioIncidencia.Text != "")
			{
				listaRps[tPos].Servico.MunicipioIncidencia = int.Parse(tbMunicipioIncidencia.Text);
				listaRps[tPos].Servico.MunicipioIncidenciaSpecified = true;
			}
			
			listaRps[tPos].Servico.Valores.ValorDeducoes = decimal.Parse(tbDeducoes.Text);              
			// Each Specified flag is set only when its amount is above zero, so zero amounts are
			// marked as absent: deductions of 0.00 leave ValorDeducoesSpecified false.
			listaRps[tPos].Servico.Valores.ValorDeducoesSpecified = listaRps[tPos].Servico.Valores.ValorDeducoes > 0;
			listaRps[tPos].Servico.Valores.ValorPis = decimal.Parse(tbPis.Text);            
			listaRps[tPos].Servico.Valores.ValorPisSpecified = listaRps[tPos].Servico.Valores.ValorPis > 0;
			listaRps[tPos].Servico.Valores.ValorCofins = decimal.Parse(tbCofins.Text);         
			listaRps[tPos].Servico.Valores.ValorCofinsSpecified = listaRps[tPos].Servico.Valores.ValorCofins > 0;
			listaRps[tPos].Servico.Valores.ValorInss = decimal.Parse(tbInss.Text);          
			listaRps[tPos].Servico.Valores.ValorInssSpecified = listaRps[tPos].Servico.Valores.ValorInss > 0;
			listaRps[tPos].Servico.Valores.ValorIr = decimal.Parse(tbIr.Text);           
			listaRps[tPos].Servico.Valores.ValorIrSpecified = listaRps[tPos].Servico.Valores.ValorIr > 0;
			listaRps[tPos].Servico.Valores.ValorCsll = decimal.Parse(tbCsll.Text);           
			listaRps[tPos].Servico.Valores.ValorCsllSpecified = listaRps[tPos].Servico.Valores.ValorCsll > 0;
			listaRps[tPos].Servico.Valores.OutrasRetencoes = decimal.Parse(tbRetencoes.Text);          
			listaRps[tPos].Servico.Valores.OutrasRetencoesSpecified = listaRps[tPos].Servico.Valores.OutrasRetencoes > 0;
			listaRps[tPos].Servico.Valores.ValorIss = decimal.Parse(tbIss.Text);
			listaRps[tPos].Servico.Valores.ValorIssSpecified = listaRps[tPos].Servico.Valores.ValorIss > 0;
			listaRps[tPos].Servico.Valores.Aliquota = decimal.Parse(tbAliquota.Text);
			listaRps[tPos].Servico.Valores.AliquotaSpecified = listaRps[tPos].Servico.Valores.Aliquota > 0;
			listaRps[tPos].Servico.Valores.DescontoIncondicionado = decimal.Parse(tbIncondicionado.Text);
			listaRps[tPos].Servico.Valores.DescontoIncondicionadoSpecified = listaRps[tPos].Servico.Valores.DescontoIncondicionado > 0;
			listaRps[tPos].Servico.Valores.DescontoCondicionado = decimal.Parse(tbCondicionado.Text);
			listaRps[tPos].Servico.Valores.DescontoCondicionadoSpecified = listaRps[tPos].Servico.Valores.DescontoCondicionado > 0;			
			// Both codes come from the first character of their combo text, like the other coded
			// fields.
			listaRps[tPos].Servico.IssRetido = sbyte.Parse(cbxIssRetido.Text.Substring(0,1));
			listaRps[tPos].Servico.ExigibilidadeISS = sbyte.Parse(cbxExigibilidadeIss.Text.Substring(0,1));	
			
			listaRps[tPos].Tomador.IdentificacaoTomador.CpfCnpj.Item = tbCnpjTomador.Text;
			listaRps[tPos].Tomador.IdentificacaoTomador.InscricaoMunicipal = tbInscricaoMunicipalTomador.Text;
			listaRps[tPos].Tomador.RazaoSocial = tbRazaoTomador.Text;
			
			listaRps[tPos].Tomador.Endereco.Endereco = tbEnderecoTomador.Text;
			listaRps[tPos].Tomador.Endereco.Numero = tbNumeroTomador.Text;
			listaRps[tPos].Tomador.Endereco.Complemento = tbComplementoTomador.Text;
			listaRps[tPos].Tomador.Endereco.Bairro = tbBairroTomador.Text;
			// The taker's municipality is parsed without an empty check, so an empty box throws
			// here, while an empty country box just keeps the previous value.
			listaRps[tPos].Tomador.Endereco.CodigoMunicipio = int.Parse(tbMunicipioTomador.Text);
			if(tbCodigoPaisTomador.Text != "")
			{
				listaRps[tPos].Tomador.Endereco.CodigoPais = int.Parse(tbCodigoPaisTomador.Text);
			}        
			listaRps[tPos].Tomador.Endereco.Uf = tbUfTomador.Text;
			listaRps[tPos].Tomador.Endereco.Cep = tbCepTomador.Text;
			
			listaRps[tPos].Tomador.Contato.Telefone = tbFoneTomador.Text;
			listaRps[tPos].Tomador.Contato.Email = tbEmailTomador.Text;

			// Refreshes the batch tab from the receipt now at tPos.
			PreencheAbaLote(envio, tPos);
			
		}
		/// <summary>
		/// Saves one service item from the item tab into envioMem.ComplementoServicos and refreshes
		/// the totals through CalculaTotalAbrasf.
		/// </summary>
		void GravaServico()
		{
			// The sequence box is one-based: "3" writes slot 2. It must lie within the array or
			// indexing throws.
			int servicoPos = int.Parse(tbSeqServicoit.Text) - 1;
			
			// New objects are created only when including; in edit mode the slot and its nested
			// objects must already exist.
			if(gbIncluindo)
			{
				envioMem.ComplementoServicos[servicoPos] = new nfsetipos.tcComplementoServico();
				envioMem.ComplementoServicos[servicoPos].IdentificacaoRps = new nfsetipos.tcIdentificacaoRps();
				envioMem.ComplementoServicos[servicoPos].Servico = new nfsetipos.tcDadosServico();
				envioMem.ComplementoServicos[servicoPos].Servico.Valores = new nfsetipos.tcValoresDeclaracaoServico();
                	}
			envioMem.ComplementoServicos[servicoPos].IdentificacaoRps.Numero = tbNumeroRps.Text;
			envioMem.ComplementoServicos[servicoPos].IdentificacaoRps.Serie = tbSerie.Text;
			envioMem.ComplementoServicos[servicoPos].IdentificacaoRps.Tipo = sbyte.Parse(cbxTipo.Text.Substring(0,1));
		        envioMem.ComplementoServicos[servicoPos].SeqServico = tbSeqServicoit.Text;
			
			envioMem.ComplementoServicos[servicoPos].Quantidade = decimal.Parse(tbQuantidadeit.Text);
			envioMem.ComplementoServicos[servicoPos].ValorUnitario = decimal.Parse(tbValorUnitarioit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorServicos = decimal.Parse(tbValorServicosit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorPis = decimal.Parse(tbValorPisit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorCofins = decimal.Parse(tbValorCofinsit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorInss = decimal.Parse(tbValorInssit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorIr = decimal.Parse(tbValorIrit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorCsll = decimal.Parse(tbValorCsllit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.OutrasRetencoes = decimal.Parse(tbOutrasRetencoesit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.ValorIss = decimal.Parse(tbValorIssit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.Aliquota = decimal.Parse(tbAliquotait.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.DescontoIncondicionado = decimal.Parse(tbDescontoIncondicionadoit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.Valores.DescontoCondicionado = decimal.Parse(tbDescontoCondicionadoit.Text);
			
			envioMem.ComplementoServicos[servicoPos].Servico.IssRetido = sbyte.Parse(cbxIssRetidoit.Text.Substring(0,1));
			envioMem.ComplementoServicos[servicoPos].Servico.ResponsavelRetencao = sbyte.Parse(tbResponsavelRetencaoit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.ItemListaServico = tbItemListaServicoit.Text;
			envioMem.ComplementoServicos[servicoPos].Servico.CodigoCnae = int.Parse(tbCodigoCnaeit.Text);
			envioMem.ComplementoServicos[servicoPos].Servico.CodigoTributacaoMunicipio = tbCodigoTributacaoMunicipioit.Text;
			envioMem.ComplementoServicos[servicoPos].Servico.Discriminacao = tbDiscriminacaoit.Text;
			envioMem.ComplementoServicos[servicoPos].Servico.ExigibilidadeISS = sbyte.Parse(cbxExigibilidadeISSit.Text.Substring(0,1));
			// The municipality of incidence comes from the RPS tab's box, not an item box, and is
			// left as is when that box is empty.
			if(tbMunicipioIncidencia.Text != "")
			{
				envioMem.ComplementoServicos[servicoPos].Servico.MunicipioIncidencia = int.Parse(tbMunicipioIncidencia.Text);
			}
			envioMem.ComplementoServicos[servicoPos].Observacao = tbObservacaoit.Text;

            		// Shows the item's sequence over the item count, taken as the last used
            		// position plus one: item 2 of five gives "2/5".
            		tbPosicaoItens.Text = envioMem.ComplementoServicos[servicoPos].SeqServico + "/" + (UltimoServicoPos()+1).ToString();
	                int count = 0;
			
	                // Counts the grid rows, leaving out the placeholder row used for typing new
	                // entries.
	                for(int i = 0; i < dgvCompServ.RowCount; ++i)
			{
	                    if (!dgvCompServ.Rows[i].IsNewRow)
	                    {
	                        count++;
	                    }
	                }
	                // The array is rebuilt on every save, so rows deleted from the grid disappear
	                // from the item. Rows are read by index, which assumes the placeholder is
	                // last. An empty name cell throws on ToString; an empty
	                // value cell gives an empty value.
	                envioMem.ComplementoServicos[servicoPos].Complemento = new nfsetipos.tcComplemento[count];
	                for (int i = 0; i < count; i++)
	                {
	                    envioMem.ComplementoServicos[servicoPos].Complemento[i] = new nfsetipos.tcComplemento();
	                    envioMem.ComplementoServicos[servicoPos].Complemento[i].Nome = dgvCompServ[0,i].Value.ToString();
	                    envioMem.ComplementoServicos[servicoPos].Complemento[i].Valor = Convert.ToString(dgvCompServ[1,i].Value);
	                }	
			// The totals are recomputed after the item is stored so that the RPS boxes include
			// this item's new values.
			CalculaTotalAbrasf();	
			gbIncluindo = false;
		}	

		void GravaComplemento()
		{
		}
	 	
		
		/// <summary>
		/// Removes the last receipt of the batch, keeping at least one, and refreshes the batch
		/// tab.
		/// </summary>
		void RemoveRPS()
		{
			// Only the last receipt may be removed. Its one-based position is compared as text
			// with the sequence box, so a last index of 2 must match "3".
			// tPos stays on the receipt shown when the removal is refused.
			int tc = UltimoRpsPos() + 1;
			
			if(tc.ToString() != tbSeqRps.Text)
				System.Windows.Forms.MessageBox.Show("Pode-se excluir apenas o último RPS!","Exclusão de RPS"  ,MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if(tc == 1)
				System.Windows.Forms.MessageBox.Show("Deve existir pelo menos um RPS!","Exclusão de RPS"  ,MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
			{
				tPos = UltimoRpsPos();
				// rPos is decremented even when it goes below zero; GravaRPS clamps it back to 0
				// on the next inclusion.
				rPos--;
				listaRps.RemoveAt(tPos);
				// Only receipts added through GravaRPS have entries in the parallel lists, so they
				// are trimmed only while rPos stays non-negative.
				if(rPos >= 0)
				{
					idPrestador.RemoveAt(rPos);
					CpfCnpj.RemoveAt(rPos);
					infRps.RemoveAt(rPos);
					idRps.RemoveAt(rPos);
					Valores.RemoveAt(rPos);
					Servico.RemoveAt(rPos);
					idTomador.RemoveAt(rPos);
					Endereco.RemoveAt(rPos);
					Contato.RemoveAt(rPos);
					Tomador.RemoveAt(rPos);
				}
				
	            // The new quantity is the quantity box minus one, and tPos moves to the new last
	            // receipt before the tab is refilled.
	            envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = int.Parse(tbQuantidadeRps.Text) - 1;
	            tPos = UltimoRpsPos();			
				PreencheAbaLote(envio, tPos);
			}
			// The removal flag is cleared whether the removal was done or refused.
			rpExcluindo = false;
		}
	}
}
