// ABRASF 1.0 messages (http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd) read and written by Conversor.
using System;
using System.Xml.Serialization;

namespace nfse_abrasf
{
    /// <summary>
    /// Maps five request messages to objects for XmlSerializer, in both directions.
    /// EnviarLoteRpsEnvio, ConsultarLoteRpsEnvio, ConsultarNfseRpsEnvio, ConsultarNfseEnvio and
    /// CancelarNfseEnvio are the root elements. Every other class is a nested element reached
    /// through their properties. All types share one XML namespace, and element names come from the
    /// property names exactly as written. Every class only holds values in private fields behind
    /// plain get/set properties, and nothing validates, computes or cross-checks them, so counts,
    /// choice tags and presence flags must be kept consistent by whoever fills the graph. Optional
    /// value-type elements are switched on and off by companion Specified flags, which the
    /// serializer reads when writing and sets when reading.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IsNullable = false)]
    public class EnviarLoteRpsEnvio
    {
        /// <summary>
        /// The only child of the batch-send root; XmlSerializer omits a null reference element that
        /// is not nullable, so leaving this null produces a root with no LoteRps inside.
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
    /// The batch header and its RPS list; every member is independent storage, so the header values
    /// and the list are never checked against each other here.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcLoteRps
    {
        /// <summary>
        /// Written as an attribute of the LoteRps element through the XmlAttribute on the property
        /// below; a null value simply omits the attribute.
        /// </summary>
        private string idField;
        private string numeroLoteField;
        private string cnpjField;
        private string inscricaoMunicipalField;
        /// <summary>
        /// Stored apart from ListaRps, and nothing here derives it from the array length. A batch
        /// holding 3 RPS needs QuantidadeRps set to 3 by the code that fills the array. As an int
        /// with no Specified flag it is always written, so an unset count goes out as 0.
        /// </summary>
        private int quantidadeRpsField;
        private tcRps[] listaRpsField;

        /// <summary>
        /// Makes id an XML attribute named exactly id instead of a child element, so it sits on the
        /// LoteRps start tag.
        /// </summary>
        [XmlAttribute]
        public string id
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
        public string Cnpj
        {
            get
            {
                return this.cnpjField;
            }
            set
            {
                this.cnpjField = value;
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
        /// Writes a ListaRps wrapper holding one Rps element per array entry; two entries give a
        /// wrapper with two Rps children. IsNullable = false makes the serializer skip null entries
        /// instead of writing nil elements. A null array leaves the whole wrapper out.
        /// </summary>
        [XmlArrayItem("Rps", IsNullable = false)]
        public tcRps[] ListaRps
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
    /// A wrapper whose only content is InfRps, so each Rps in the list holds one InfRps element
    /// when it is set, and none when it is null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcRps
    {
        private tcInfRps infRpsField;

        public tcInfRps InfRps
        {
            get
            {
                return this.infRpsField;
            }
            set
            {
                this.infRpsField = value;
            }
        }
    }

    /// <summary>
    /// The content of one RPS. Reference-typed members that are null are left out. Value-typed
    /// members are always written unless a Specified flag governs them, and here only
    /// RegimeEspecialTributacao has one.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcInfRps
    {
        /// <summary>
        /// Becomes the id attribute on InfRps, by the same mechanism as the batch id, and is
        /// omitted when null.
        /// </summary>
        private string idField;
        private tcIdentificacaoRps identificacaoRpsField;
        /// <summary>
        /// A DateTime with no Specified flag, so it is always written. Left unset, it goes out as
        /// DateTime.MinValue. Its Kind decides the suffix: Utc values get Z, Local values get the
        /// machine's current offset, and Unspecified values get no zone at all. Set the Kind
        /// deliberately before serializing.
        /// </summary>
        private DateTime dataEmissaoField;
        /// <summary>
        /// This and the other sbyte codes are written as plain integers. When reading, the value
        /// must fit in -128..127, and a larger number in the incoming XML makes deserialization
        /// fail.
        /// </summary>
        private sbyte naturezaOperacaoField;
        private sbyte regimeEspecialTributacaoField;
        /// <summary>
        /// XmlSerializer writes RegimeEspecialTributacao only while this flag is true. Setting the
        /// code to 1 without setting the flag leaves the element out. On reading, the flag becomes
        /// true only if the element was present, so false after reading means the element was
        /// absent, not that the code is 0.
        /// </summary>
        private bool regimeEspecialTributacaoSpecifiedField;
        /// <summary>
        /// OptanteSimplesNacional, IncentivadorCultural and Status have no flag and are always
        /// written; an unset one goes out as 0.
        /// </summary>
        private sbyte optanteSimplesNacionalField;
        private sbyte incentivadorCulturalField;
        private sbyte statusField;
        /// <summary>
        /// Reuses the RPS identification type. Null omits the RpsSubstituido element, and a
        /// non-null instance writes Numero, Serie and Tipo under it.
        /// </summary>
        private tcIdentificacaoRps rpsSubstituidoField;
        private tcDadosServico servicoField;
        private tcIdentificacaoPrestador prestadorField;
        private tcDadosTomador tomadorField;
        /// <summary>
        /// Both this field and the next point to classes with no members. A non-null value writes
        /// an empty element and null omits it. When reading, any child content of those elements
        /// maps to nothing and is dropped.
        /// </summary>
        private tcIdentificacaoIntermediarioServico intermediarioServicoField;
        private tcDadosConstrucaoCivil contrucaoCivilField;

        [XmlAttribute]
        public string id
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
        public sbyte NaturezaOperacao
        {
            get
            {
                return this.naturezaOperacaoField;
            }
            set
            {
                this.naturezaOperacaoField = value;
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
        /// XmlIgnore keeps the flag itself out of the XML. The serializer pairs it with
        /// RegimeEspecialTributacao by the name pattern property name plus Specified, so renaming
        /// either one silently breaks the link and the code is then always written.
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
        public sbyte IncentivadorCultural
        {
            get
            {
                return this.incentivadorCulturalField;
            }
            set
            {
                this.incentivadorCulturalField = value;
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
        public tcIdentificacaoIntermediarioServico IntermediarioServico
        {
            get
            {
                return this.intermediarioServicoField;
            }
            set
            {
                this.intermediarioServicoField = value;
            }
        }
        public tcDadosConstrucaoCivil ContrucaoCivil
        {
            get
            {
                return this.contrucaoCivilField;
            }
            set
            {
                this.contrucaoCivilField = value;
            }
        }
    }

    /// <summary>
    /// Identifies one RPS by Numero, Serie and Tipo. It is shared by InfRps, RpsSubstituido and the
    /// ConsultarNfseRpsEnvio query, so a change here changes all three messages.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcIdentificacaoRps
    {
        /// <summary>
        /// Numero and Serie are strings, so whatever text they hold is written unchanged, and null
        /// omits the element.
        /// </summary>
        private string numeroField;
        private string serieField;
        /// <summary>
        /// Tipo has no Specified flag and is always written; left unset, it goes out as 0.
        /// </summary>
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
    /// Describes the service performed. Valores, ItemListaServico, CodigoTributacaoMunicipio and
    /// Discriminacao are omitted when null, CodigoCnae depends on its flag, and CodigoMunicipio is
    /// always written.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcDadosServico
    {
        private tcValores valoresField;
        private string itemListaServicoField;
        private int codigoCnaeField;
        /// <summary>
        /// CodigoCnae reaches the XML only while this is true. Setting CodigoCnae to 1234 with the
        /// flag false writes nothing for it. After reading, true means a CodigoCnae element was
        /// present.
        /// </summary>
        private bool codigoCnaeSpecifiedField;
        private string codigoTributacaoMunicipioField;
        private string discriminacaoField;
        /// <summary>
        /// Has no flag, so it is always written, as 0 when never assigned.
        /// </summary>
        private int codigoMunicipioField;

        public tcValores Valores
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
    }

    /// <summary>
    /// The monetary values of one service. Only ValorServicos and IssRetido are written
    /// unconditionally. Every other amount is left out unless its own Specified flag is true, so
    /// setting ValorIss to 75.00m also needs ValorIssSpecified set to true. No amount is derived
    /// from another here: BaseCalculo, ValorIss and ValorLiquidoNfse are written exactly as
    /// assigned.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcValores
    {
        /// <summary>
        /// Decimals are written in invariant format with a period and keep their scale. 1500.50m is
        /// written as 1500.50, and 1500.5m as 1500.5. Round values to the intended number of places
        /// before serializing.
        /// </summary>
        private decimal valorServicosField;
        private decimal valorDeducoesField;
        /// <summary>
        /// Each flag directly follows the amount it governs. The serializer sets it to true on
        /// reading when the element was present. A false flag after reading leaves the amount at
        /// 0m, indistinguishable from a real zero unless the flag is checked.
        /// </summary>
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
        /// <summary>
        /// IssRetido has no flag, so it is always written, as 0 when never assigned, and must fit
        /// in an sbyte when read.
        /// </summary>
        private sbyte issRetidoField;
        private decimal valorIssField;
        private bool valorIssSpecifiedField;
        private decimal valorIssRetidoField;
        private bool valorIssRetidoSpecifiedField;
        private decimal outrasRetencoesField;
        private bool outrasRetencoesSpecifiedField;
        private decimal baseCalculoField;
        private bool baseCalculoSpecifiedField;
        /// <summary>
        /// Aliquota is stored and written exactly as assigned. No scaling or percentage conversion
        /// happens here, so the caller decides the form of the number.
        /// </summary>
        private decimal aliquotaField;
        private bool aliquotaSpecifiedField;
        private decimal valorLiquidoNfseField;
        private bool valorLiquidoNfseSpecifiedField;
        /// <summary>
        /// The two discount amounts follow the same flag rule as the others: each is written only
        /// while its own Specified property is true.
        /// </summary>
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
        /// Each flag here is found by name, so the Specified suffix must follow the amount's
        /// property name exactly. A mismatch makes the amount always written.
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
        public decimal ValorIssRetido
        {
            get
            {
                return this.valorIssRetidoField;
            }
            set
            {
                this.valorIssRetidoField = value;
            }
        }
        [XmlIgnore]
        public bool ValorIssRetidoSpecified
        {
            get
            {
                return this.valorIssRetidoSpecifiedField;
            }
            set
            {
                this.valorIssRetidoSpecifiedField = value;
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
        public decimal BaseCalculo
        {
            get
            {
                return this.baseCalculoField;
            }
            set
            {
                this.baseCalculoField = value;
            }
        }
        [XmlIgnore]
        public bool BaseCalculoSpecified
        {
            get
            {
                return this.baseCalculoSpecifiedField;
            }
            set
            {
                this.baseCalculoSpecifiedField = value;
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
        public decimal ValorLiquidoNfse
        {
            get
            {
                return this.valorLiquidoNfseField;
            }
            set
            {
                this.valorLiquidoNfseField = value;
            }
        }
        [XmlIgnore]
        public bool ValorLiquidoNfseSpecified
        {
            get
            {
                return this.valorLiquidoNfseSpecifiedField;
            }
            set
            {
                this.valorLiquidoNfseSpecifiedField = value;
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
    /// Provider identification, shared by InfRps and by the query roots. Both members are strings,
    /// so a null one is omitted rather than written empty.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcIdentificacaoPrestador
    {
        private string cnpjField;
        private string inscricaoMunicipalField;

        public string Cnpj
        {
            get
            {
                return this.cnpjField;
            }
            set
            {
                this.cnpjField = value;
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
    /// Customer data. All four members are reference types, so any left null is simply omitted, and
    /// a customer with only RazaoSocial set writes just that element.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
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
    /// Wraps the customer's CPF or CNPJ choice together with an optional InscricaoMunicipal string.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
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
    /// A two-way element choice. Item holds the text, and ItemElementName decides whether it is
    /// written inside a Cpf or a Cnpj element. Setting Item to 123 with ItemElementName set to Cnpj
    /// writes a Cnpj element containing 123. On reading, the serializer fills ItemElementName with
    /// the name of whichever element appeared.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcCpfCnpj
    {
        private string itemField;
        /// <summary>
        /// Its default is the enum's first member, Cpf. An instance whose ItemElementName is never
        /// assigned therefore writes Item inside a Cpf element, even if the text is a CNPJ.
        /// </summary>
        private ItemChoiceType itemElementNameField;

        /// <summary>
        /// Both element options carry the type string, so the serializer cannot tell them apart by
        /// type. XmlChoiceIdentifier makes it take the element name from the ItemElementName member
        /// instead.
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
    /// Member names must match the element names declared on Item, since the serializer pairs them
    /// by name. IncludeInSchema = false keeps this helper enum out of generated schemas.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cpf,
        Cnpj
    }

    /// <summary>
    /// An address. The string parts are omitted when null, CodigoMunicipio depends on its flag, and
    /// Cep is always written.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcEndereco
    {
        private string enderecoField;
        private string numeroField;
        private string complementoField;
        private string bairroField;
        private int codigoMunicipioField;
        /// <summary>
        /// CodigoMunicipio is written only while this is true, and the serializer sets it to true
        /// on reading when the element was present.
        /// </summary>
        private bool codigoMunicipioSpecifiedField;
        private string ufField;
        /// <summary>
        /// An int with no flag, so Cep is always written. It goes out as 0 when unset, and
        /// otherwise as plain decimal digits with no padding or separators.
        /// </summary>
        private int cepField;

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
        public int Cep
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
    /// Contact data. Telefone and Email are free strings with no format check here, and null omits
    /// them.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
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
    /// Has no members, so only the presence or absence of the element survives a round trip.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcIdentificacaoIntermediarioServico
    {
    }

    /// <summary>
    /// Has no members either, so a non-null instance always writes an empty element.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcDadosConstrucaoCivil
    {
    }

    /// <summary>
    /// The root for querying a batch. It pairs the provider identification with the Protocolo
    /// string, and either one left null is omitted.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IsNullable = false)]
    public class ConsultarLoteRpsEnvio
    {
        private tcIdentificacaoPrestador prestadorField;
        private string protocoloField;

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
        public string Protocolo
        {
            get
            {
                return this.protocoloField;
            }
            set
            {
                this.protocoloField = value;
            }
        }
    }

    /// <summary>
    /// The root for looking up an NFS-e by RPS identification. It reuses the same identification
    /// type as InfRps, so Tipo is always written here too.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IsNullable = false)]
    public class ConsultarNfseRpsEnvio
    {
        private tcIdentificacaoRps identificacaoRpsField;
        private tcIdentificacaoPrestador prestadorField;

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
    }

    /// <summary>
    /// The root for looking up an NFS-e by number. NumeroNfse is a string, so it is written as
    /// given and omitted when null.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IsNullable = false)]
    public class ConsultarNfseEnvio
    {
        private tcIdentificacaoPrestador prestadorField;
        private string numeroNfseField;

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
        public string NumeroNfse
        {
            get
            {
                return this.numeroNfseField;
            }
            set
            {
                this.numeroNfseField = value;
            }
        }
    }

    /// <summary>
    /// The root for a cancellation. The nesting runs CancelarNfseEnvio, then Pedido, then
    /// InfPedidoCancelamento. Only the innermost of these carries an id attribute.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", IsNullable = false)]
    public class CancelarNfseEnvio
    {
        private tcPedidoCancelamento pedidoField;

        public tcPedidoCancelamento Pedido
        {
            get
            {
                return this.pedidoField;
            }
            set
            {
                this.pedidoField = value;
            }
        }
    }

    /// <summary>
    /// A single-child wrapper. A null InfPedidoCancelamento leaves an empty Pedido element.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcPedidoCancelamento
    {
        private tcInfPedidoCancelamento infPedidoCancelamentoField;

        public tcInfPedidoCancelamento InfPedidoCancelamento
        {
            get
            {
                return this.infPedidoCancelamentoField;
            }
            set
            {
                this.infPedidoCancelamentoField = value;
            }
        }
    }

    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcInfPedidoCancelamento
    {
        /// <summary>
        /// Written as the id attribute of InfPedidoCancelamento, and omitted when null.
        /// </summary>
        private string idField;
        private tcIdentificacaoNfse identificacaoNfseField;
        /// <summary>
        /// Stored as a string, so the code is written exactly as given, with no numeric conversion.
        /// </summary>
        private string codigoCancelamentoField;

        [XmlAttribute]
        public string id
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
        public tcIdentificacaoNfse IdentificacaoNfse
        {
            get
            {
                return this.identificacaoNfseField;
            }
            set
            {
                this.identificacaoNfseField = value;
            }
        }
        public string CodigoCancelamento
        {
            get
            {
                return this.codigoCancelamentoField;
            }
            set
            {
                this.codigoCancelamentoField = value;
            }
        }
    }

    /// <summary>
    /// Identifies the NFS-e to cancel. Unlike the customer type, it carries Cnpj directly as a
    /// string, with no CPF choice.
    /// </summary>
    [XmlType(Namespace = "http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class tcIdentificacaoNfse
    {
        private string numeroField;
        private string cnpjField;
        private string inscricaoMunicipalField;
        /// <summary>
        /// Has no Specified flag, so it is always written; an instance left unset sends 0.
        /// </summary>
        private int codigoMunicipioField;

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
        public string Cnpj
        {
            get
            {
                return this.cnpjField;
            }
            set
            {
                this.cnpjField = value;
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
    }
}
