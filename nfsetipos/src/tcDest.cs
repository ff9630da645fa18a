using System.Xml.Serialization;

namespace nfsetipos
{
    public class tcDest
    {
        private string itemField;
        private tcTipoDocumentoIdentificacao itemElementNameField;
        private string inscricaoMunicipalField;
        private string xNomeField;
        private tcDestEnd endField;
        private string foneField;
        private string emailField;

        [XmlElement("NIF", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("cNaoNIF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        [XmlIgnore]
        public tcTipoDocumentoIdentificacao ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
        public string InscricaoMunicipal
        {
            get
            {
                return this.inscricaoMunicipalField;
            }
            set
            {
                this.inscricaoMunicipalField = value;
            }
        }
        public string xNome
        {
            get
            {
                return this.xNomeField;
            }
            set
            {
                this.xNomeField = value;
            }
        }
        public tcDestEnd end
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
        public string fone
        {
            get
            {
                return this.foneField;
            }
            set
            {
                this.foneField = value;
            }
        }
        public string email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
    }

    public class tcEndNac
    {
        private string cMunField;
        private string cepField;

        public string cMun
        {
            get
            {
                return this.cMunField;
            }
            set
            {
                this.cMunField = value;
            }
        }

        public string CEP
        {
            get
            {
                return this.cepField;
            }
            set
            {
                this.cepField = value;
            }
        }
    }

    public class tcEndExt
    {

        private string cPaisField;
        private string cEndPostField;
        private string xCidadeField;
        private string xEstProvRegField;

        public string cPais
        {
            get
            {
                return this.cPaisField;
            }
            set
            {
                this.cPaisField = value;
            }
        }

        public string cEndPost
        {
            get
            {
                return this.cEndPostField;
            }
            set
            {
                this.cEndPostField = value;
            }
        }

        public string xCidade
        {
            get
            {
                return this.xCidadeField;
            }
            set
            {
                this.xCidadeField = value;
            }
        }

        public string xEstProvReg
        {
            get
            {
                return this.xEstProvRegField;
            }
            set
            {
                this.xEstProvRegField = value;
            }
        }
    }

    public class tcImovelEndExt
    {
        private string cEndPostField;
        private string xCidadeField;
        private string xEstProvRegField;

        public string cEndPost
        {
            get
            {
                return this.cEndPostField;
            }
            set
            {
                this.cEndPostField = value;
            }
        }

        public string xCidade
        {
            get
            {
                return this.xCidadeField;
            }
            set
            {
                this.xCidadeField = value;
            }
        }

        public string xEstProvReg
        {
            get
            {
                return this.xEstProvRegField;
            }
            set
            {
                this.xEstProvRegField = value;
            }
        }
    }

    public class tcImovel
    {
        private string inscImobFiscField;
        private string cCIBField;
        private tcImovelEnd endField;

        public string inscImobFisc
        {
            get
            {
                return this.inscImobFiscField;
            }
            set
            {
                this.inscImobFiscField = value;
            }
        }

        public string cCIB
        {
            get
            {
                return this.cCIBField;
            }
            set
            {
                this.cCIBField = value;
            }
        }

        public tcImovelEnd end
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
    }

    public class tcValores
    {

        private tcGReeRepRes gReeRepResField;
        private tcTrib tribField;

        public tcGReeRepRes gReeRepRes
        {
            get
            {
                return this.gReeRepResField;
            }
            set
            {
                this.gReeRepResField = value;
            }
        }

        public tcTrib trib
        {
            get
            {
                return this.tribField;
            }
            set
            {
                this.tribField = value;
            }
        }
    }

    public class tcGReeRepRes
    {

        private System.Collections.Generic.List<tcDocumentos> documentosField;

        public tcGReeRepRes()
        {
            this.documentosField = new System.Collections.Generic.List<tcDocumentos>();
        }

        [XmlElement("documentos")]
        public System.Collections.Generic.List<tcDocumentos> documentos
        {
            get
            {
                return this.documentosField;
            }
            set
            {
                this.documentosField = value;
            }
        }
    }

    public class tcDocumentos
    {

        private object itemField;
        private tcDocumentosChoiceType itemElementNameField;
        private tcFornec fornecField;
        private string dtEmiDocField;
        private string dtCompDocField;
        private string tpReeRepResField;
        private string xTpReeRepResField;
        private decimal vlrReeRepResField;

        [XmlElement("docFiscalOutro", typeof(tcDocFiscalOutro))]
        [XmlElement("dFeNacional", typeof(tcDFeNacional))]
        [XmlElement("docOutro", typeof(tcDocOutro))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        [XmlIgnore()]
        public tcDocumentosChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        public tcFornec fornec
        {
            get
            {
                return this.fornecField;
            }
            set
            {
                this.fornecField = value;
            }
        }
        public string dtEmiDoc
        {
            get
            {
                return this.dtEmiDocField;
            }
            set
            {
                this.dtEmiDocField = value;
            }
        }
        public string dtCompDoc
        {
            get
            {
                return this.dtCompDocField;
            }
            set
            {
                this.dtCompDocField = value;
            }
        }
        public string tpReeRepRes
        {
            get
            {
                return this.tpReeRepResField;
            }
            set
            {
                this.tpReeRepResField = value;
            }
        }
        public string xTpReeRepRes
        {
            get
            {
                return this.xTpReeRepResField;
            }
            set
            {
                this.xTpReeRepResField = value;
            }
        }
        public decimal vlrReeRepRes
        {
            get
            {
                return this.vlrReeRepResField;
            }
            set
            {
                this.vlrReeRepResField = value;
            }
        }
    }

    public class tcDFeNacional
    {
        private string tipoChaveDFeField;
        private string xTipoChaveDFeField;
        private string chaveDFeField;

        public string tipoChaveDFe
        {
            get
            {
                return this.tipoChaveDFeField;
            }
            set
            {
                this.tipoChaveDFeField = value;
            }
        }
        public string xTipoChaveDFe
        {
            get
            {
                return this.xTipoChaveDFeField;
            }
            set
            {
                this.xTipoChaveDFeField = value;
            }
        }
        public string chaveDFe
        {
            get
            {
                return this.chaveDFeField;
            }
            set
            {
                this.chaveDFeField = value;
            }
        }
    }

    public class tcDocFiscalOutro
    {
        private string cMunDocFiscalField;
        private string nDocFiscalField;
        private string xDocFiscalField;

        public string cMunDocFiscal
        {
            get
            {
                return this.cMunDocFiscalField;
            }
            set
            {
                this.cMunDocFiscalField = value;
            }
        }
        public string nDocFiscal
        {
            get
            {
                return this.nDocFiscalField;
            }
            set
            {
                this.nDocFiscalField = value;
            }
        }
        public string xDocFiscal
        {
            get
            {
                return this.xDocFiscalField;
            }
            set
            {
                this.xDocFiscalField = value;
            }
        }
    }

    public class tcDocOutro
    {
        private string nDocField;
        private string xDocField;

        public string nDoc
        {
            get
            {
                return this.nDocField;
            }
            set
            {
                this.nDocField = value;
            }
        }

        public string xDoc
        {
            get
            {
                return this.xDocField;
            }
            set
            {
                this.xDocField = value;
            }
        }
    }

    public class tcTrib
    {

        private tcGIBSCBS gIBSCBSField;
        private tcGCompraGov gCompraGovField;
        private tcGCredPres gCredPresField;
        private tcGEstornoCred gEstornoCredField;
        private tcTotal totalField;

        public tcGIBSCBS gIBSCBS
        {
            get
            {
                return this.gIBSCBSField;
            }
            set
            {
                this.gIBSCBSField = value;
            }
        }

        public tcGCompraGov gCompraGov
        {
            get
            {
                return this.gCompraGovField;
            }
            set
            {
                this.gCompraGovField = value;
            }
        }

        public tcGCredPres gCredPres
        {
            get
            {
                return this.gCredPresField;
            }
            set
            {
                this.gCredPresField = value;
            }
        }

        public tcGEstornoCred gEstornoCred
        {
            get
            {
                return this.gEstornoCredField;
            }
            set
            {
                this.gEstornoCredField = value;
            }
        }

        public tcTotal total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
    }

    public class tcGIBSCBS
    {

        private string cstField;
        private string cClassTribField;
        private string cCredPresField;
        private tcGTribRegular gTribRegularField;
        private tcGDif gDifField;

        public string CST
        {
            get
            {
                return this.cstField;
            }
            set
            {
                this.cstField = value;
            }
        }

        public string cClassTrib
        {
            get
            {
                return this.cClassTribField;
            }
            set
            {
                this.cClassTribField = value;
            }
        }

        public string cCredPres
        {
            get
            {
                return this.cCredPresField;
            }
            set
            {
                this.cCredPresField = value;
            }
        }

        public tcGTribRegular gTribRegular
        {
            get
            {
                return this.gTribRegularField;
            }
            set
            {
                this.gTribRegularField = value;
            }
        }

        public tcGDif gDif
        {
            get
            {
                return this.gDifField;
            }
            set
            {
                this.gDifField = value;
            }
        }
    }

    public class tcGTribRegular
    {

        private string cstRegField;
        private string cClassTribRegField;

        public string CSTReg
        {
            get
            {
                return this.cstRegField;
            }
            set
            {
                this.cstRegField = value;
            }
        }

        public string cClassTribReg
        {
            get
            {
                return this.cClassTribRegField;
            }
            set
            {
                this.cClassTribRegField = value;
            }
        }
    }

    public class tcGDif
    {

        private decimal pDifUFField;
        private decimal pDifMunField;
        private decimal pDifCBSField;

        public decimal pDifUF
        {
            get
            {
                return this.pDifUFField;
            }
            set
            {
                this.pDifUFField = value;
            }
        }

        public decimal pDifMun
        {
            get
            {
                return this.pDifMunField;
            }
            set
            {
                this.pDifMunField = value;
            }
        }

        public decimal pDifCBS
        {
            get
            {
                return this.pDifCBSField;
            }
            set
            {
                this.pDifCBSField = value;
            }
        }
    }

    public class tcIBSCBSServico
    {
        private string cSTField;
        private string cClassTribField;
        private tcGIBSCBSServico gIBSCBSServicoField;
        private decimal? vServLiquidoField;

        public string CST
        {
            get
            {
                return this.cSTField;
            }
            set
            {
                this.cSTField = value;
            }
        }

        public string cClassTrib
        {
            get
            {
                return this.cClassTribField;
            }
            set
            {
                this.cClassTribField = value;
            }
        }

        public tcGIBSCBSServico gIBSCBS
        {
            get
            {
                return this.gIBSCBSServicoField;
            }
            set
            {
                this.gIBSCBSServicoField = value;
            }
        }

        public decimal? vServLiquido
        {
            get
            {
                return this.vServLiquidoField;
            }
            set
            {
                this.vServLiquidoField = value;
            }
        }
    }

    public class tcGIBSCBSServico
    {
        private decimal? vBCField;
        private tcGIBSUFServico gIBSUFServicoField;
        private tcGIBSMunServico gIBSMunServicoField;
        private tcGCBSServico gCBSServicoField;
        private tcGTribRegularServico gTribRegularServicoField;
        private tcGTribCompraGovServico gTribCompraServicoGovField;

        public decimal? vBC
        {
            get
            {
                return this.vBCField;
            }
            set
            {
                this.vBCField = value;
            }
        }
        public tcGIBSUFServico gIBSUF
        {
            get
            {
                return this.gIBSUFServicoField;
            }
            set
            {
                this.gIBSUFServicoField = value;
            }
        }

        public tcGIBSMunServico gIBSMun
        {
            get
            {
                return this.gIBSMunServicoField;
            }
            set
            {
                this.gIBSMunServicoField = value;
            }
        }

        public tcGCBSServico gCBS
        {
            get
            {
                return this.gCBSServicoField;
            }
            set
            {
                this.gCBSServicoField = value;
            }
        }

        public tcGTribRegularServico gTribRegular
        {
            get
            {
                return this.gTribRegularServicoField;
            }
            set
            {
                this.gTribRegularServicoField = value;
            }
        }

        public tcGTribCompraGovServico gTribCompraGov
        {
            get
            {
                return this.gTribCompraServicoGovField;
            }
            set
            {
                this.gTribCompraServicoGovField = value;
            }
        }
    }

    public class tcGIBSUFServico
    {
        private decimal? pIBSUFServicoField;
        private tcGDifServico gDifServicoField;
        private tcGRedServico gRedServicoField;
        private decimal? vIBSUFField;

        public decimal? pIBSUF
        {
            get
            {
                return this.pIBSUFServicoField;
            }
            set
            {
                this.pIBSUFServicoField = value;
            }
        }
        public tcGDifServico gDif
        {
            get
            {
                return this.gDifServicoField;
            }
            set
            {
                this.gDifServicoField = value;
            }
        }
        public tcGRedServico gRed
        {
            get
            {
                return this.gRedServicoField;
            }
            set
            {
                this.gRedServicoField = value;
            }
        }
        public decimal? vIBSUF
        {
            get
            {
                return this.vIBSUFField;
            }
            set
            {
                this.vIBSUFField = value;
            }
        }
    }

    public class tcGIBSMunServico
    {
        private decimal? pIBSMunField;
        private tcGDifServico gDifServicoField;
        private tcGRedServico gRedServicoField;
        private decimal? vIBSMunField;

        public decimal? pIBSMun
        {
            get
            {
                return this.pIBSMunField;
            }
            set
            {
                this.pIBSMunField = value;
            }
        }

        public tcGDifServico gDif
        {
            get
            {
                return this.gDifServicoField;
            }
            set
            {
                this.gDifServicoField = value;
            }
        }

        public tcGRedServico gRed
        {
            get
            {
                return this.gRedServicoField;
            }
            set
            {
                this.gRedServicoField = value;
            }
        }

        public decimal? vIBSMun
        {
            get
            {
                return this.vIBSMunField;
            }
            set
            {
                this.vIBSMunField = value;
            }
        }
    }

    public class tcGCBSServico
    {
        private decimal? pCBSField;
        private tcGDifServico gDifServicoField;
        private tcGRedServico gRedServicoField;
        private decimal? vCBSField;

        public decimal? pCBS
        {
            get
            {
                return this.pCBSField;
            }
            set
            {
                this.pCBSField = value;
            }
        }

        public tcGDifServico gDif
        {
            get
            {
                return this.gDifServicoField;
            }
            set
            {
                this.gDifServicoField = value;
            }
        }

        public tcGRedServico gRed
        {
            get
            {
                return this.gRedServicoField;
            }
            set
            {
                this.gRedServicoField = value;
            }
        }

        public decimal? vCBS
        {
            get
            {
                return this.vCBSField;
            }
            set
            {
                this.vCBSField = value;
            }
        }
    }

    public class tcGDifServico
    {
        private decimal? pDifServicoField;
        private decimal? vDifServicoField;

        public decimal? pDif
        {
            get
            {
                return this.vDifServicoField;
            }
            set
            {
                this.vDifServicoField = value;
            }
        }
        public decimal? vDif
        {
            get
            {
                return this.pDifServicoField;
            }
            set
            {
                this.pDifServicoField = value;
            }
        }
    }

    public class tcGRedServico
    {
        private decimal? pRedAliqServicoField;
        private decimal? pAliqEfetServicoField;

        public decimal? pRedAliq
        {
            get
            {
                return this.pRedAliqServicoField;
            }
            set
            {
                this.pRedAliqServicoField = value;
            }
        }
        public decimal? pAliqEfet
        {
            get
            {
                return this.pAliqEfetServicoField;
            }
            set
            {
                this.pAliqEfetServicoField = value;
            }
        }
    }

    public class tcGTribRegularServico
    {
        private string cSTRegField;
        private string cClassTribRegField;
        private decimal? pAliqEfetRegIBSUFField;
        private decimal? vTribRegIBSUFField;
        private decimal? pAliqEfetRegIBSMunField;
        private decimal? vTribRegIBSMunField;
        private decimal? pAliqEfetRegCBSField;
        private decimal? vTribRegCBSField;

        public string CSTReg
        {
            get
            {
                return this.cSTRegField;
            }
            set
            {
                this.cSTRegField = value;
            }
        }

        public string cClassTribReg
        {
            get
            {
                return this.cClassTribRegField;
            }
            set
            {
                this.cClassTribRegField = value;
            }
        }

        public decimal? pAliqEfetRegIBSUF
        {
            get
            {
                return this.pAliqEfetRegIBSUFField;
            }
            set
            {
                this.pAliqEfetRegIBSUFField = value;
            }
        }
        public decimal? vTribRegIBSUF
        {
            get
            {
                return this.vTribRegIBSUFField;
            }
            set
            {
                this.vTribRegIBSUFField = value;
            }
        }
        public decimal? pAliqEfetRegIBSMun
        {
            get
            {
                return this.pAliqEfetRegIBSMunField;
            }
            set
            {
                this.pAliqEfetRegIBSMunField = value;
            }
        }
        public decimal? vTribRegIBSMun
        {
            get
            {
                return this.vTribRegIBSMunField;
            }
            set
            {
                this.vTribRegIBSMunField = value;
            }
        }
        public decimal? pAliqEfetRegCBS
        {
            get
            {
                return this.pAliqEfetRegCBSField;
            }
            set
            {
                this.pAliqEfetRegCBSField = value;
            }
        }
        public decimal? vTribRegCBS
        {
            get
            {
                return this.vTribRegCBSField;
            }
            set
            {
                this.vTribRegCBSField = value;
            }
        }
    }

    public class tcGTribCompraGovServico
    {
        private decimal? pAliqIBSUFServicoField;
        private decimal? vTribIBSUFServicoField;
        private decimal? pAliqIBSMunServicoField;
        private decimal? vTribIBSMunServicoField;
        private decimal? pAliqCBSServicoField;
        private decimal? vTribCBSServicoField;

        public decimal? pAliqIBSUF
        {
            get
            {
                return this.pAliqIBSUFServicoField;
            }
            set
            {
                this.pAliqIBSUFServicoField = value;
            }
        }

        public decimal? vTribIBSUF
        {
            get
            {
                return this.vTribIBSUFServicoField;
            }
            set
            {
                this.vTribIBSUFServicoField = value;
            }
        }

        public decimal? pAliqIBSMun
        {
            get
            {
                return this.pAliqIBSMunServicoField;
            }
            set
            {
                this.pAliqIBSMunServicoField = value;
            }
        }
        public decimal? vTribIBSMun
        {
            get
            {
                return this.vTribIBSMunServicoField;
            }
            set
            {
                this.vTribIBSMunServicoField = value;
            }
        }
        public decimal? pAliqCBS
        {
            get
            {
                return this.pAliqCBSServicoField;
            }
            set
            {
                this.pAliqCBSServicoField = value;
            }
        }
        public decimal? vTribCBS
        {
            get
            {
                return this.vTribCBSServicoField;
            }
            set
            {
                this.vTribCBSServicoField = value;
            }
        }
    }

    public class tcGCompraGov
    {
        private sbyte? tpEnteGovField;
        private decimal? pRedutorField;
        private sbyte? tpOperGovField;
        public sbyte? tpEnteGov
        {
            get
            {
                return this.tpEnteGovField;
            }
            set
            {
                this.tpEnteGovField = value;
            }
        }
        public decimal? pRedutor
        {
            get
            {
                return this.pRedutorField;
            }
            set
            {
                this.pRedutorField = value;
            }
        }
        public sbyte? tpOperGov
        {
            get
            {
                return this.tpOperGovField;
            }
            set
            {
                this.tpOperGovField = value;
            }
        }
    }

    public class tcGCredPres
    {
        private decimal? baseCredPresumidoField;
        private decimal? valorCBSPresumidoField;
        private decimal? valorIBSPresumidoField;
        public decimal? BaseCredPresumido
        {
            get
            {
                return this.baseCredPresumidoField;
            }
            set
            {
                this.baseCredPresumidoField = value;
            }
        }
        public decimal? ValorCBSPresumido
        {
            get
            {
                return this.valorCBSPresumidoField;
            }
            set
            {
                this.valorCBSPresumidoField = value;
            }
        }
        public decimal? ValorIBSPresumido
        {
            get
            {
                return this.valorIBSPresumidoField;
            }
            set
            {
                this.valorIBSPresumidoField = value;
            }
        }
    }

    public class tcGEstornoCred
    {
        private decimal? valorCBSEstornoField;
        private decimal? valorIBSEstornoField;
        public decimal? ValorCBSEstorno
        {
            get
            {
                return this.valorCBSEstornoField;
            }
            set
            {
                this.valorCBSEstornoField = value;
            }
        }
        public decimal? ValorIBSEstorno
        {
            get
            {
                return this.valorIBSEstornoField;
            }
            set
            {
                this.valorIBSEstornoField = value;
            }
        }
    }

    public class tcTotal
    {
        private tcIBSCBSTot iBSCBSTotField;

        public tcIBSCBSTot IBSCBSTot
        {
            get
            {
                return this.iBSCBSTotField;
            }
            set
            {
                this.iBSCBSTotField = value;
            }
        }
    }

    public class tcIBSCBSTot
    {

        private decimal? vBCIBSCBSField;
        private tcGIBS gIBSField;
        private tcGCBS gCBSField;
        private decimal? vNFTOTField;

        public decimal? vBCIBSCBS
        {
            get
            {
                return this.vBCIBSCBSField;
            }
            set
            {
                this.vBCIBSCBSField = value;
            }
        }
        public tcGIBS gIBS
        {
            get
            {
                return this.gIBSField;
            }
            set
            {
                this.gIBSField = value;
            }
        }

        public tcGCBS gCBS
        {
            get
            {
                return this.gCBSField;
            }
            set
            {
                this.gCBSField = value;
            }
        }
        public decimal? vNFTOT
        {
            get
            {
                return this.vNFTOTField;
            }
            set
            {
                this.vNFTOTField = value;
            }
        }
    }


    public class tcGIBS
    {
        private tcGIBSUF gIBSUFField;
        private tcGIBSMun gIBSMunField;
        private decimal? vIBSField;
        private decimal? vCredPresField;
        private decimal? vCredPresCondSusField;

        public tcGIBSUF gIBSUF
        {
            get
            {
                return this.gIBSUFField;
            }
            set
            {
                this.gIBSUFField = value;
            }
        }

        public tcGIBSMun gIBSMun
        {
            get
            {
                return this.gIBSMunField;
            }
            set
            {
                this.gIBSMunField = value;
            }
        }

        public decimal? vIBS
        {
            get
            {
                return this.vIBSField;
            }
            set
            {
                this.vIBSField = value;
            }
        }

        public decimal? vCredPres
        {
            get
            {
                return this.vCredPresField;
            }
            set
            {
                this.vCredPresField = value;
            }
        }

        public decimal? vCredPresCondSus
        {
            get
            {
                return this.vCredPresCondSusField;
            }
            set
            {
                this.vCredPresCondSusField = value;
            }
        }
    }

    public class tcGCBS
    {
        private decimal? vDifField;
        private decimal? vDevTribField;
        private decimal? vCBSField;
        private decimal? vCredPresField;
        private decimal? vCredPresCondSusField;

        public decimal? vDif
        {
            get
            {
                return this.vDifField;
            }
            set
            {
                this.vDifField = value;
            }
        }

        public decimal? vDevTrib
        {
            get
            {
                return this.vDevTribField;
            }
            set
            {
                this.vDevTribField = value;
            }
        }

        public decimal? vCBS
        {
            get
            {
                return this.vCBSField;
            }
            set
            {
                this.vCBSField = value;
            }
        }

        public decimal? vCredPres
        {
            get
            {
                return this.vCredPresField;
            }
            set
            {
                this.vCredPresField = value;
            }
        }

        public decimal? vCredPresCondSus
        {
            get
            {
                return this.vCredPresCondSusField;
            }
            set
            {
                this.vCredPresCondSusField = value;
            }
        }
    }

    public class tcGIBSUF
    {
        private decimal? vDifField;
        private decimal? vDevTribField;
        private decimal? vIBSUFField;

        public decimal? vDif
        {
            get
            {
                return this.vDifField;
            }
            set
            {
                this.vDifField = value;
            }
        }

        public decimal? vDevTrib
        {
            get
            {
                return this.vDevTribField;
            }
            set
            {
                this.vDevTribField = value;
            }
        }

        public decimal? vIBSUF
        {
            get
            {
                return this.vIBSUFField;
            }
            set
            {
                this.vIBSUFField = value;
            }
        }
    }

    public class tcGIBSMun
    {
        private decimal? vDifField;
        private decimal? vDevTribField;
        private decimal? vIBSMunField;

        public decimal? vDif
        {
            get
            {
                return this.vDifField;
            }
            set
            {
                this.vDifField = value;
            }
        }

        public decimal? vDevTrib
        {
            get
            {
                return this.vDevTribField;
            }
            set
            {
                this.vDevTribField = value;
            }
        }
        public decimal? vIBSMun
        {
            get
            {
                return this.vIBSMunField;
            }
            set
            {
                this.vIBSMunField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoTomador
    {

        private tcCpfCnpj cpfCnpjField;

        private string inscricaoMunicipalField;

        public tcCpfCnpj CpfCnpj
        {
            get
            {
                return this.cpfCnpjField;
            }
            set
            {
                this.cpfCnpjField = value;
            }
        }

        public string InscricaoMunicipal
        {
            get
            {
                return this.inscricaoMunicipalField;
            }
            set
            {
                this.inscricaoMunicipalField = value;
            }
        }
    }

    public enum tcTipoDocumentoIdentificacao
    {
        NIF,
        CPF,
        CNPJ,
        cNaoNIF
    }

    public enum tcDocumentosChoiceType
    {
        docFiscalOutro,
        dFeNacional,
        docOutro
    }

    public class tcDestEnd
    {
        private object itemField;

        [XmlElement("endNac", typeof(tcEndNac))]
        [XmlElement("endExt", typeof(tcEndExt))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    public class tcImovelEnd
    {
        private object itemField;

        [XmlElement("CEP", typeof(string))]
        [XmlElement("endExt", typeof(tcImovelEndExt))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    public class tcFornec
    {
        private string itemField;
        private tcTipoDocumentoIdentificacao itemElementNameField;
        private string xNomeField;

        [XmlElement("NIF", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("cNaoNIF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        [XmlIgnore]
        public tcTipoDocumentoIdentificacao ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
        public string xNome
        {
            get
            {
                return this.xNomeField;
            }
            set
            {
                this.xNomeField = value;
            }
        }
    }
}
