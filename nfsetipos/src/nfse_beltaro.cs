// The provider envelopes (http://www.beltaro.com.br/nfse_beltaro.xsd): an ABRASF 2 message with its complements, credentials and environment.
using System;
using System.Xml.Serialization;

namespace nfsetipos
{
    /// <summary>
    /// Root envelope in the beltaro namespace. It carries the ABRASF batch message as a child
    /// element, followed by batch, Rps and service complements, then credentials and two plain
    /// string fields.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    [XmlRoot(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd", IsNullable = false)]
    public class BeltaroEnviarLoteRpsEnvio
    {
        /// <summary>
        /// The only member whose element is placed in the ABRASF namespace, through the XmlElement
        /// on its property. A null value omits it.
        /// </summary>
        private EnviarLoteRpsEnvio enviarLoteRpsEnvioField;
        private tcComplementoLote complementoLoteField;
        /// <summary>
        /// ComplementoRps and ComplementoServicos arrays are written without wrapper elements,
        /// unlike ListaRps in the ABRASF message.
        /// </summary>
        private tcComplementoRps[] complementoRpsField;
        private tcComplementoServico[] complementoServicosField;
        private tcCredenciais credenciaisField;
        private string ambienteField;
        private string arquivoField;

        /// <summary>
        /// Overrides the element namespace, so the EnviarLoteRpsEnvio element lands in the ABRASF
        /// namespace while its siblings stay in the beltaro namespace. Removing the override would
        /// put this element in the beltaro namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio
        {
            get
            {
                return this.enviarLoteRpsEnvioField;
            }
            set
            {
                this.enviarLoteRpsEnvioField = value;
            }
        }
        public tcComplementoLote ComplementoLote
        {
            get
            {
                return this.complementoLoteField;
            }
            set
            {
                this.complementoLoteField = value;
            }
        }
        /// <summary>
        /// Flattened: each array entry becomes its own ComplementoRps element directly under the
        /// root, with no wrapper. A null or empty array writes nothing.
        /// </summary>
        [XmlElement("ComplementoRps")]
        public tcComplementoRps[] ComplementoRps
        {
            get
            {
                return this.complementoRpsField;
            }
            set
            {
                this.complementoRpsField = value;
            }
        }
        /// <summary>
        /// The element name is the plural ComplementoServicos, while the item type is
        /// tcComplementoServico, so each entry appears as a separate ComplementoServicos element.
        /// </summary>
        [XmlElement("ComplementoServicos")]
        public tcComplementoServico[] ComplementoServicos
        {
            get
            {
                return this.complementoServicosField;
            }
            set
            {
                this.complementoServicosField = value;
            }
        }
        /// <summary>
        /// Written as ordinary child elements of the envelope, in the same XML as the message,
        /// using whatever values were assigned.
        /// </summary>
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }
        /// <summary>
        /// Plain string written as given; nothing in this class restricts its values.
        /// </summary>
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        /// <summary>
        /// Plain string, written after Ambiente. A null value omits it.
        /// </summary>
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
    }

    /// <summary>
    /// Same envelope pattern without complements: the payload element under the ABRASF namespace,
    /// then Credenciais, Ambiente and Arquivo in the beltaro namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    [XmlRoot(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd", IsNullable = false)]
    public class BeltaroConsultarLoteRpsEnvio
    {
        private ConsultarLoteRpsEnvio consultarLoteRpsEnvioField;
        private tcCredenciais credenciaisField;
        private string ambienteField;
        private string arquivoField;

        /// <summary>
        /// As in BeltaroEnviarLoteRpsEnvio, this override alone moves the payload element into the
        /// ABRASF namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio
        {
            get
            {
                return this.consultarLoteRpsEnvioField;
            }
            set
            {
                this.consultarLoteRpsEnvioField = value;
            }
        }
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
    }

    /// <summary>
    /// Same envelope shape as BeltaroConsultarLoteRpsEnvio, differing only in the type and name of
    /// the payload element.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    [XmlRoot(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd", IsNullable = false)]
    public class BeltaroConsultarNfseRpsEnvio
    {
        private ConsultarNfseRpsEnvio consultarNfseRpsEnvioField;
        private tcCredenciais credenciaisField;
        private string ambienteField;
        private string arquivoField;

        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio
        {
            get
            {
                return this.consultarNfseRpsEnvioField;
            }
            set
            {
                this.consultarNfseRpsEnvioField = value;
            }
        }
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
    }

    /// <summary>
    /// The root is named BeltaroConsultarNfseEnvio, but the payload property and element are
    /// ConsultarNfseFaixaEnvio, because the element name comes from the property name.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    [XmlRoot(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd", IsNullable = false)]
    public class BeltaroConsultarNfseEnvio
    {
        private ConsultarNfseFaixaEnvio consultarNfseFaixaEnvioField;
        private tcCredenciais credenciaisField;
        private string ambienteField;
        private string arquivoField;

        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio
        {
            get
            {
                return this.consultarNfseFaixaEnvioField;
            }
            set
            {
                this.consultarNfseFaixaEnvioField = value;
            }
        }
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
    }

    /// <summary>
    /// The same envelope shape again, with CancelarNfseEnvio as the payload element.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    [XmlRoot(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd", IsNullable = false)]
    public class BeltaroCancelarNfseEnvio
    {
        private CancelarNfseEnvio cancelarNfseEnvioField;
        private tcCredenciais credenciaisField;
        private string ambienteField;
        private string arquivoField;

        [XmlElement(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
        public CancelarNfseEnvio CancelarNfseEnvio
        {
            get
            {
                return this.cancelarNfseEnvioField;
            }
            set
            {
                this.cancelarNfseEnvioField = value;
            }
        }
        public tcCredenciais Credenciais
        {
            get
            {
                return this.credenciaisField;
            }
            set
            {
                this.credenciaisField = value;
            }
        }
        public string Ambiente
        {
            get
            {
                return this.ambienteField;
            }
            set
            {
                this.ambienteField = value;
            }
        }
        public string Arquivo
        {
            get
            {
                return this.arquivoField;
            }
            set
            {
                this.arquivoField = value;
            }
        }
    }

    /// <summary>
    /// Batch-level complement: provider details, two free strings, and any number of name and value
    /// pairs.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcComplementoLote
    {
        private tcDadosPrestador dadosPrestadorField;
        private string nomeMunicipioPrestadorField;
        private string observacaoField;
        private tcComplemento[] complementoField;

        public tcDadosPrestador DadosPrestador
        {
            get
            {
                return this.dadosPrestadorField;
            }
            set
            {
                this.dadosPrestadorField = value;
            }
        }
        public string NomeMunicipioPrestador
        {
            get
            {
                return this.nomeMunicipioPrestadorField;
            }
            set
            {
                this.nomeMunicipioPrestadorField = value;
            }
        }
        public string Observacao
        {
            get
            {
                return this.observacaoField;
            }
            set
            {
                this.observacaoField = value;
            }
        }
        /// <summary>
        /// Each entry becomes its own Complemento element with no wrapper; a null array writes
        /// none.
        /// </summary>
        [XmlElement("Complemento")]
        public tcComplemento[] Complemento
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
    }

    /// <summary>
    /// Its child elements take this type's beltaro namespace, while the contents of each child take
    /// the namespace declared by that child's own type.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcDadosPrestador
    {
        private tcIdentificacaoPrestador identificacaoPrestadorField;
        private string razaoSocialField;
        private tcEndereco enderecoField;
        private tcContato contatoField;

        public tcIdentificacaoPrestador IdentificacaoPrestador
        {
            get
            {
                return this.identificacaoPrestadorField;
            }
            set
            {
                this.identificacaoPrestadorField = value;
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
    /// Per-Rps complement. It carries its own IdentificacaoRps value; nothing in this class ties it
    /// to an entry in ListaRps.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcComplementoRps
    {
        private tcIdentificacaoRps identificacaoRpsField;
        private string nomeMunicipioTomadorField;
        private string inscricaoEstadualTomadorField;
        private string observacaoField;
        /// <summary>
        /// Repeated Complemento elements, written after Observacao.
        /// </summary>
        private tcComplemento[] complementoField;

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
        public string NomeMunicipioTomador
        {
            get
            {
                return this.nomeMunicipioTomadorField;
            }
            set
            {
                this.nomeMunicipioTomadorField = value;
            }
        }
        public string InscricaoEstadualTomador
        {
            get
            {
                return this.inscricaoEstadualTomadorField;
            }
            set
            {
                this.inscricaoEstadualTomadorField = value;
            }
        }
        public string Observacao
        {
            get
            {
                return this.observacaoField;
            }
            set
            {
                this.observacaoField = value;
            }
        }
        [XmlElement("Complemento")]
        public tcComplemento[] Complemento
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
    }

    /// <summary>
    /// Per-service complement holding a full tcDadosServico. Quantidade and ValorUnitario are
    /// written only when their Specified flags are true. Nothing multiplies them: Quantidade 2 and
    /// ValorUnitario 5 leave Servico.Valores untouched.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcComplementoServico
    {
        private tcIdentificacaoRps identificacaoRpsField;
        /// <summary>
        /// String, so the sequence is written exactly as assigned; a null value omits it.
        /// </summary>
        private string seqServicoField;
        private tcDadosServico servicoField;
        private decimal quantidadeField;
        private bool quantidadeSpecifiedField;
        private decimal valorUnitarioField;
        private bool valorUnitarioSpecifiedField;
        private string observacaoField;
        private tcComplemento[] complementoField;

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
        public string SeqServico
        {
            get
            {
                return this.seqServicoField;
            }
            set
            {
                this.seqServicoField = value;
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
        public decimal Quantidade
        {
            get
            {
                return this.quantidadeField;
            }
            set
            {
                this.quantidadeField = value;
            }
        }
        /// <summary>
        /// Without this flag set to true, Quantidade is not written, even when nonzero.
        /// </summary>
        [XmlIgnore]
        public bool QuantidadeSpecified
        {
            get
            {
                return this.quantidadeSpecifiedField;
            }
            set
            {
                this.quantidadeSpecifiedField = value;
            }
        }
        public decimal ValorUnitario
        {
            get
            {
                return this.valorUnitarioField;
            }
            set
            {
                this.valorUnitarioField = value;
            }
        }
        [XmlIgnore]
        public bool ValorUnitarioSpecified
        {
            get
            {
                return this.valorUnitarioSpecifiedField;
            }
            set
            {
                this.valorUnitarioSpecifiedField = value;
            }
        }
        public string Observacao
        {
            get
            {
                return this.observacaoField;
            }
            set
            {
                this.observacaoField = value;
            }
        }
        [XmlElement("Complemento")]
        public tcComplemento[] Complemento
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
    }

    /// <summary>
    /// A free name and value pair. Both are strings written as given, and either is omitted when
    /// null.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcComplemento
    {
        private string nomeField;
        private string valorField;

        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }
        public string Valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }
    }

    /// <summary>
    /// Usuario and Senha are written as element text, exactly as assigned, inside each envelope
    /// that carries Credenciais.
    /// </summary>
    [XmlType(Namespace = "http://www.beltaro.com.br/nfse_beltaro.xsd")]
    public class tcCredenciais
    {
        private string usuarioField;
        private string senhaField;

        public string Usuario
        {
            get
            {
                return this.usuarioField;
            }
            set
            {
                this.usuarioField = value;
            }
        }
        public string Senha
        {
            get
            {
                return this.senhaField;
            }
            set
            {
                this.senhaField = value;
            }
        }
    }
}
