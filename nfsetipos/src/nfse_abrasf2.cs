// ABRASF 2 messages (http://www.abrasf.org.br/nfse.xsd) as the municipality receives them; written by Conversor.ConverteEnviarLoteRpsEnvio.
using System;
using System.Xml.Serialization;

namespace nfse_abrasf2
{
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    public class EnviarLoteRpsEnvio
    {
        /// <summary>
        /// The message's only content. When it is null, XmlSerializer writes an empty
        /// EnviarLoteRpsEnvio root with no LoteRps child.
        /// </summary>
        private tcLoteRps loteRpsField;

        public tcLoteRps LoteRps
        {
            get
            {
                return this.loteRpsField;
            }
            set
            {
                this.loteRpsField = value;
            }
        }
    }

    /// <summary>
    /// The batch header followed by the declarations it carries. Id and versao become attributes of
    /// LoteRps. The remaining properties become child elements in the order they are declared here,
    /// so reordering them changes the XML that is produced.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcLoteRps
    {
        private string idField;
        private string versaoField;
        private string numeroLoteField;
        private tcCpfCnpj cpfCnpjField;
        private string inscricaoMunicipalField;
        /// <summary>
        /// Has no Specified companion, so it is always written, including as 0. Nothing in this
        /// class derives it from ListaRps: three Rps entries with QuantidadeRps left unset still
        /// serialize as &lt;QuantidadeRps&gt;0&lt;/QuantidadeRps&gt;. Whoever fills ListaRps must
        /// also set this count.
        /// </summary>
        private int quantidadeRpsField;
        private tcDeclaracaoPrestacaoServico[] listaRpsField;

        /// <summary>
        /// Written as an XML attribute on the LoteRps element rather than as a child element; when
        /// it is null, XmlSerializer leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        /// <summary>
        /// Lower-case, and written as an attribute next to Id. A null value drops the attribute
        /// entirely instead of writing it empty.
        /// </summary>
        [XmlAttribute]
        public string versao
        {
            get
            {
                return this.versaoField;
            }
            set
            {
                this.versaoField = value;
            }
        }
        /// <summary>
        /// Held as a string, so the text is written exactly as assigned, with no numeric
        /// formatting. A null value omits the element.
        /// </summary>
        public string NumeroLote
        {
            get
            {
                return this.numeroLoteField;
            }
            set
            {
                this.numeroLoteField = value;
            }
        }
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
        public int QuantidadeRps
        {
            get
            {
                return this.quantidadeRpsField;
            }
            set
            {
                this.quantidadeRpsField = value;
            }
        }
        /// <summary>
        /// Produces a ListaRps wrapper element containing one Rps element per array entry. A null
        /// array leaves the wrapper out. An empty array writes an empty ListaRps element.
        /// </summary>
        [XmlArrayItem("Rps", IsNullable = false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps
        {
            get
            {
                return this.listaRpsField;
            }
            set
            {
                this.listaRpsField = value;
            }
        }
    }

    /// <summary>
    /// Holds one document number and writes it under either a Cpf or a Cnpj element.
    /// ItemElementName decides which, so the two properties must be set together.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcCpfCnpj
    {
        private string itemField;
        private ItemChoiceType itemElementNameField;

        /// <summary>
        /// Both XmlElement names map to the same string property. The serializer takes the element
        /// name from ItemElementName. Because Cpf is the enum's first member and therefore its
        /// default, a new instance with only Item assigned is written as &lt;Cpf&gt;, even when the
        /// text is a CNPJ.
        /// </summary>
        [XmlElement("Cpf", typeof(string))]
        [XmlElement("Cnpj", typeof(string))]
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
        /// <summary>
        /// Never written as its own element; it only steers which name Item gets. When reading,
        /// XmlSerializer sets it from whichever of Cpf or Cnpj it found.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName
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
    }

    /// <summary>
    /// Member names must match the XmlElement names on tcCpfCnpj.Item exactly, because the choice
    /// mapping is by name. Renaming a member breaks serialization of Item. IncludeInSchema false
    /// keeps the enum out of any exported schema.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cpf,
        Cnpj
    }

    /// <summary>
    /// One Rps entry of ListaRps. Its only content is the InfDeclaracaoPrestacaoServico element,
    /// which is omitted when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDeclaracaoPrestacaoServico
    {
        private tcInfDeclaracaoPrestacaoServico infDeclaracaoPrestacaoServicoField;

        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico
        {
            get
            {
                return this.infDeclaracaoPrestacaoServicoField;
            }
            set
            {
                this.infDeclaracaoPrestacaoServicoField = value;
            }
        }
    }

    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfDeclaracaoPrestacaoServico
    {
        private tcInfRps rpsField;
        /// <summary>
        /// DateTime with no DataType override, so it is written as a full xs:dateTime including the
        /// time part. With no Specified flag it is always emitted; if never assigned,
        /// DateTime.MinValue is written.
        /// </summary>
        private DateTime competenciaField;
        private tcDadosServico servicoField;
        private tcIdentificacaoPrestador prestadorField;
        private tcDadosTomador tomadorField;
        /// <summary>
        /// Reference type with no members of its own. A null value omits Intermediario, and any
        /// instance writes an empty element.
        /// </summary>
        private tcDadosIntermediario intermediarioField;
        /// <summary>
        /// Gated by regimeEspecialTributacaoSpecifiedField: the element is written only when that
        /// flag is true. Setting RegimeEspecialTributacao to 1 while the flag stays false produces
        /// no element.
        /// </summary>
        private sbyte regimeEspecialTributacaoField;
        private bool regimeEspecialTributacaoSpecifiedField;
        /// <summary>
        /// OptanteSimplesNacional and IncentivoFiscal have no Specified flag, so both are always
        /// written and appear as 0 when never assigned.
        /// </summary>
        private sbyte optanteSimplesNacionalField;
        private sbyte incentivoFiscalField;

        public tcInfRps Rps
        {
            get
            {
                return this.rpsField;
            }
            set
            {
                this.rpsField = value;
            }
        }
        public DateTime Competencia
        {
            get
            {
                return this.competenciaField;
            }
            set
            {
                this.competenciaField = value;
            }
        }
        public tcDadosServico Servico
        {
            get
            {
                return this.servicoField;
            }
            set
            {
                this.servicoField = value;
            }
        }
        public tcIdentificacaoPrestador Prestador
        {
            get
            {
                return this.prestadorField;
            }
            set
            {
                this.prestadorField = value;
            }
        }
        public tcDadosTomador Tomador
        {
            get
            {
                return this.tomadorField;
            }
            set
            {
                this.tomadorField = value;
            }
        }
        public tcDadosIntermediario Intermediario
        {
            get
            {
                return this.intermediarioField;
            }
            set
            {
                this.intermediarioField = value;
            }
        }
        public sbyte RegimeEspecialTributacao
        {
            get
            {
                return this.regimeEspecialTributacaoField;
            }
            set
            {
                this.regimeEspecialTributacaoField = value;
            }
        }
        /// <summary>
        /// XmlSerializer reads this by naming convention to decide whether RegimeEspecialTributacao
        /// is emitted. On deserialization it becomes true only when the element was present.
        /// </summary>
        [XmlIgnore]
        public bool RegimeEspecialTributacaoSpecified
        {
            get
            {
                return this.regimeEspecialTributacaoSpecifiedField;
            }
            set
            {
                this.regimeEspecialTributacaoSpecifiedField = value;
            }
        }
        public sbyte OptanteSimplesNacional
        {
            get
            {
                return this.optanteSimplesNacionalField;
            }
            set
            {
                this.optanteSimplesNacionalField = value;
            }
        }
        public sbyte IncentivoFiscal
        {
            get
            {
                return this.incentivoFiscalField;
            }
            set
            {
                this.incentivoFiscalField = value;
            }
        }
    }

    /// <summary>
    /// The Rps identification block. Id is an attribute. DataEmissao and Status are always written,
    /// with DateTime.MinValue and 0 as their unset values. RpsSubstituido appears only when it is
    /// assigned.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfRps
    {
        private string idField;
        private tcIdentificacaoRps identificacaoRpsField;
        private DateTime dataEmissaoField;
        private sbyte statusField;
        /// <summary>
        /// Same type as IdentificacaoRps but written under the RpsSubstituido element name. A null
        /// value omits it.
        /// </summary>
        private tcIdentificacaoRps rpsSubstituidoField;

        [XmlAttribute]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        public tcIdentificacaoRps IdentificacaoRps
        {
            get
            {
                return this.identificacaoRpsField;
            }
            set
            {
                this.identificacaoRpsField = value;
            }
        }
        public DateTime DataEmissao
        {
            get
            {
                return this.dataEmissaoField;
            }
            set
            {
                this.dataEmissaoField = value;
            }
        }
        public sbyte Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        public tcIdentificacaoRps RpsSubstituido
        {
            get
            {
                return this.rpsSubstituidoField;
            }
            set
            {
                this.rpsSubstituidoField = value;
            }
        }
    }

    /// <summary>
    /// Reused for IdentificacaoRps and RpsSubstituido here, and by the complement types in
    /// nfse_beltaro.cs. Numero and Serie are omitted when null; Tipo is always written, as 0 if
    /// unset.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoRps
    {
        private string numeroField;
        private string serieField;
        private sbyte tipoField;

        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }
        public string Serie
        {
            get
            {
                return this.serieField;
            }
            set
            {
                this.serieField = value;
            }
        }
        public sbyte Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }
    }

    /// <summary>
    /// Service data. Some value-type members are always written (IssRetido, CodigoMunicipio,
    /// ExigibilidadeISS), and others only when their Specified flag is true (ResponsavelRetencao,
    /// CodigoCnae, MunicipioIncidencia). String members are omitted when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosServico
    {
        private tcValoresDeclaracaoServico valoresField;
        private sbyte issRetidoField;
        private sbyte responsavelRetencaoField;
        /// <summary>
        /// Flag for ResponsavelRetencao. Leaving it false drops the element even if a nonzero value
        /// was assigned.
        /// </summary>
        private bool responsavelRetencaoSpecifiedField;
        /// <summary>
        /// Held as a string, so the code is written exactly as assigned, with no numeric
        /// conversion.
        /// </summary>
        private string itemListaServicoField;
        private int codigoCnaeField;
        private bool codigoCnaeSpecifiedField;
        private string codigoTributacaoMunicipioField;
        private string discriminacaoField;
        /// <summary>
        /// Unlike MunicipioIncidencia, this int has no Specified flag, so an unset value is still
        /// written as 0.
        /// </summary>
        private int codigoMunicipioField;
        private string codigoPaisField;
        private sbyte exigibilidadeISSField;
        private int municipioIncidenciaField;
        /// <summary>
        /// Only when this is true does MunicipioIncidencia reach the XML; with it false, any value
        /// in municipioIncidenciaField is ignored on output.
        /// </summary>
        private bool municipioIncidenciaSpecifiedField;
        private string numeroProcessoField;

        public tcValoresDeclaracaoServico Valores
        {
            get
            {
                return this.valoresField;
            }
            set
            {
                this.valoresField = value;
            }
        }
        public sbyte IssRetido
        {
            get
            {
                return this.issRetidoField;
            }
            set
            {
                this.issRetidoField = value;
            }
        }
        public sbyte ResponsavelRetencao
        {
            get
            {
                return this.responsavelRetencaoField;
            }
            set
            {
                this.responsavelRetencaoField = value;
            }
        }
        [XmlIgnore]
        public bool ResponsavelRetencaoSpecified
        {
            get
            {
                return this.responsavelRetencaoSpecifiedField;
            }
            set
            {
                this.responsavelRetencaoSpecifiedField = value;
            }
        }
        public string ItemListaServico
        {
            get
            {
                return this.itemListaServicoField;
            }
            set
            {
                this.itemListaServicoField = value;
            }
        }
        public int CodigoCnae
        {
            get
            {
                return this.codigoCnaeField;
            }
            set
            {
                this.codigoCnaeField = value;
            }
        }
        /// <summary>
        /// The serializer checks this flag before writing CodigoCnae, so a CNAE of 0 can be left
        /// out by keeping the flag false.
        /// </summary>
        [XmlIgnore]
        public bool CodigoCnaeSpecified
        {
            get
            {
                return this.codigoCnaeSpecifiedField;
            }
            set
            {
                this.codigoCnaeSpecifiedField = value;
            }
        }
        public string CodigoTributacaoMunicipio
        {
            get
            {
                return this.codigoTributacaoMunicipioField;
            }
            set
            {
                this.codigoTributacaoMunicipioField = value;
            }
        }
        public string Discriminacao
        {
            get
            {
                return this.discriminacaoField;
            }
            set
            {
                this.discriminacaoField = value;
            }
        }
        public int CodigoMunicipio
        {
            get
            {
                return this.codigoMunicipioField;
            }
            set
            {
                this.codigoMunicipioField = value;
            }
        }
        public string CodigoPais
        {
            get
            {
                return this.codigoPaisField;
            }
            set
            {
                this.codigoPaisField = value;
            }
        }
        public sbyte ExigibilidadeISS
        {
            get
            {
                return this.exigibilidadeISSField;
            }
            set
            {
                this.exigibilidadeISSField = value;
            }
        }
        public int MunicipioIncidencia
        {
            get
            {
                return this.municipioIncidenciaField;
            }
            set
            {
                this.municipioIncidenciaField = value;
            }
        }
        [XmlIgnore]
        public bool MunicipioIncidenciaSpecified
        {
            get
            {
                return this.municipioIncidenciaSpecifiedField;
            }
            set
            {
                this.municipioIncidenciaSpecifiedField = value;
            }
        }
        public string NumeroProcesso
        {
            get
            {
                return this.numeroProcessoField;
            }
            set
            {
                this.numeroProcessoField = value;
            }
        }
    }

    /// <summary>
    /// The monetary block. Only ValorServicos is always written; every other amount is emitted only
    /// when its paired Specified flag is true. Decimals are written in invariant culture and keep
    /// their scale, so 10.50m is written as 10.50 and 10.5m as 10.5.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcValoresDeclaracaoServico
    {
        /// <summary>
        /// Always emitted, as 0 when never assigned.
        /// </summary>
        private decimal valorServicosField;
        private decimal valorDeducoesField;
        private bool valorDeducoesSpecifiedField;
        private decimal valorPisField;
        private bool valorPisSpecifiedField;
        private decimal valorCofinsField;
        private bool valorCofinsSpecifiedField;
        private decimal valorInssField;
        private bool valorInssSpecifiedField;
        private decimal valorIrField;
        private bool valorIrSpecifiedField;
        private decimal valorCsllField;
        private bool valorCsllSpecifiedField;
        private decimal outrasRetencoesField;
        private bool outrasRetencoesSpecifiedField;
        /// <summary>
        /// Nothing here derives one amount from another. Setting ValorServicos and Aliquota leaves
        /// ValorIss at 0, and unwritten, until both ValorIss and valorIssSpecifiedField are set.
        /// </summary>
        private decimal valorIssField;
        private bool valorIssSpecifiedField;
        /// <summary>
        /// Written only when aliquotaSpecifiedField is true; the value goes out as assigned, with
        /// no scaling.
        /// </summary>
        private decimal aliquotaField;
        private bool aliquotaSpecifiedField;
        private decimal descontoIncondicionadoField;
        private bool descontoIncondicionadoSpecifiedField;
        private decimal descontoCondicionadoField;
        private bool descontoCondicionadoSpecifiedField;

        public decimal ValorServicos
        {
            get
            {
                return this.valorServicosField;
            }
            set
            {
                this.valorServicosField = value;
            }
        }
        public decimal ValorDeducoes
        {
            get
            {
                return this.valorDeducoesField;
            }
            set
            {
                this.valorDeducoesField = value;
            }
        }
        /// <summary>
        /// Each ...Specified property in this class follows the same convention as this one:
        /// XmlIgnore stops it from being written, but XmlSerializer consults it to decide whether
        /// the matching amount is emitted, and sets it on deserialization.
        /// </summary>
        [XmlIgnore]
        public bool ValorDeducoesSpecified
        {
            get
            {
                return this.valorDeducoesSpecifiedField;
            }
            set
            {
                this.valorDeducoesSpecifiedField = value;
            }
        }
        public decimal ValorPis
        {
            get
            {
                return this.valorPisField;
            }
            set
            {
                this.valorPisField = value;
            }
        }
        [XmlIgnore]
        public bool ValorPisSpecified
        {
            get
            {
                return this.valorPisSpecifiedField;
            }
            set
            {
                this.valorPisSpecifiedField = value;
            }
        }
        public decimal ValorCofins
        {
            get
            {
                return this.valorCofinsField;
            }
            set
            {
                this.valorCofinsField = value;
            }
        }
        [XmlIgnore]
        public bool ValorCofinsSpecified
        {
            get
            {
                return this.valorCofinsSpecifiedField;
            }
            set
            {
                this.valorCofinsSpecifiedField = value;
            }
        }
        public decimal ValorInss
        {
            get
            {
                return this.valorInssField;
            }
            set
            {
                this.valorInssField = value;
            }
        }
        [XmlIgnore]
        public bool ValorInssSpecified
        {
            get
            {
                return this.valorInssSpecifiedField;
            }
            set
            {
                this.valorInssSpecifiedField = value;
            }
        }
        public decimal ValorIr
        {
            get
            {
                return this.valorIrField;
            }
            set
            {
                this.valorIrField = value;
            }
        }
        [XmlIgnore]
        public bool ValorIrSpecified
        {
            get
            {
                return this.valorIrSpecifiedField;
            }
            set
            {
                this.valorIrSpecifiedField = value;
            }
        }
        public decimal ValorCsll
        {
            get
            {
                return this.valorCsllField;
            }
            set
            {
                this.valorCsllField = value;
            }
        }
        [XmlIgnore]
        public bool ValorCsllSpecified
        {
            get
            {
                return this.valorCsllSpecifiedField;
            }
            set
            {
                this.valorCsllSpecifiedField = value;
            }
        }
        public decimal OutrasRetencoes
        {
            get
            {
                return this.outrasRetencoesField;
            }
            set
            {
                this.outrasRetencoesField = value;
            }
        }
        [XmlIgnore]
        public bool OutrasRetencoesSpecified
        {
            get
            {
                return this.outrasRetencoesSpecifiedField;
            }
            set
            {
                this.outrasRetencoesSpecifiedField = value;
            }
        }
        public decimal ValorIss
        {
            get
            {
                return this.valorIssField;
            }
            set
            {
                this.valorIssField = value;
            }
        }
        [XmlIgnore]
        public bool ValorIssSpecified
        {
            get
            {
                return this.valorIssSpecifiedField;
            }
            set
            {
                this.valorIssSpecifiedField = value;
            }
        }
        public decimal Aliquota
        {
            get
            {
                return this.aliquotaField;
            }
            set
            {
                this.aliquotaField = value;
            }
        }
        [XmlIgnore]
        public bool AliquotaSpecified
        {
            get
            {
                return this.aliquotaSpecifiedField;
            }
            set
            {
                this.aliquotaSpecifiedField = value;
            }
        }
        public decimal DescontoIncondicionado
        {
            get
            {
                return this.descontoIncondicionadoField;
            }
            set
            {
                this.descontoIncondicionadoField = value;
            }
        }
        [XmlIgnore]
        public bool DescontoIncondicionadoSpecified
        {
            get
            {
                return this.descontoIncondicionadoSpecifiedField;
            }
            set
            {
                this.descontoIncondicionadoSpecifiedField = value;
            }
        }
        public decimal DescontoCondicionado
        {
            get
            {
                return this.descontoCondicionadoField;
            }
            set
            {
                this.descontoCondicionadoField = value;
            }
        }
        [XmlIgnore]
        public bool DescontoCondicionadoSpecified
        {
            get
            {
                return this.descontoCondicionadoSpecifiedField;
            }
            set
            {
                this.descontoCondicionadoSpecifiedField = value;
            }
        }
    }

    /// <summary>
    /// Provider identification. CpfCnpj is followed by InscricaoMunicipal, and either is omitted
    /// when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoPrestador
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

    /// <summary>
    /// Each member is a reference, so any part left null (identification, name, address or contact)
    /// is simply not written.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosTomador
    {
        private tcIdentificacaoTomador identificacaoTomadorField;
        private string razaoSocialField;
        private tcEndereco enderecoField;
        private tcContato contatoField;

        public tcIdentificacaoTomador IdentificacaoTomador
        {
            get
            {
                return this.identificacaoTomadorField;
            }
            set
            {
                this.identificacaoTomadorField = value;
            }
        }
        public string RazaoSocial
        {
            get
            {
                return this.razaoSocialField;
            }
            set
            {
                this.razaoSocialField = value;
            }
        }
        public tcEndereco Endereco
        {
            get
            {
                return this.enderecoField;
            }
            set
            {
                this.enderecoField = value;
            }
        }
        public tcContato Contato
        {
            get
            {
                return this.contatoField;
            }
            set
            {
                this.contatoField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as tcIdentificacaoPrestador but a separate type, so the two serialize under
    /// separate XML type names.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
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

    /// <summary>
    /// Address block. Strings are omitted when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcEndereco
    {
        private string enderecoField;
        private string numeroField;
        private string complementoField;
        private string bairroField;
        /// <summary>
        /// Unlike tcDadosServico.CodigoMunicipio, here the municipality code is gated by
        /// codigoMunicipioSpecifiedField, so an address can leave it out entirely.
        /// </summary>
        private int codigoMunicipioField;
        private bool codigoMunicipioSpecifiedField;
        /// <summary>
        /// Written as given; no length or format checks are applied here.
        /// </summary>
        private string ufField;
        private string cepField;

        public string Endereco
        {
            get
            {
                return this.enderecoField;
            }
            set
            {
                this.enderecoField = value;
            }
        }
        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }
        public string Complemento
        {
            get
            {
                return this.complementoField;
            }
            set
            {
                this.complementoField = value;
            }
        }
        public string Bairro
        {
            get
            {
                return this.bairroField;
            }
            set
            {
                this.bairroField = value;
            }
        }
        public int CodigoMunicipio
        {
            get
            {
                return this.codigoMunicipioField;
            }
            set
            {
                this.codigoMunicipioField = value;
            }
        }
        [XmlIgnore]
        public bool CodigoMunicipioSpecified
        {
            get
            {
                return this.codigoMunicipioSpecifiedField;
            }
            set
            {
                this.codigoMunicipioSpecifiedField = value;
            }
        }
        public string Uf
        {
            get
            {
                return this.ufField;
            }
            set
            {
                this.ufField = value;
            }
        }
        public string Cep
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

    /// <summary>
    /// Both members are strings written as given, and each is omitted when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcContato
    {
        private string telefoneField;
        private string emailField;

        public string Telefone
        {
            get
            {
                return this.telefoneField;
            }
            set
            {
                this.telefoneField = value;
            }
        }
        public string Email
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

    /// <summary>
    /// Has no members, so a non-null instance serializes as an empty element and a null one is left
    /// out.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosIntermediario
    {
    }
}
