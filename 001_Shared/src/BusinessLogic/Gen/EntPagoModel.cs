/*
 * Holds one payment record as a flat set of get/set properties, each backed by a private field
 * with a preset default, so that it can be filled by column name and carried across a
 * serialization boundary. Every scalar property carries both DataMember, for data-contract
 * serialization, and DataTableColumnAssignation, which gives the column name it is paired with.
 * Historico is the only exception: it lacks the column attribute and holds a nested list of
 * EntPagoHistoricoModel. No setter validates, converts or links values, so each identifier
 * property and its matching descriptive text property are set independently.
 */
using System;
using System.Collections.Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// With DataContract, only members tagged DataMember take part in data-contract serialization,
    /// while Serializable lets field-based serializers copy the underscore-prefixed fields
    /// directly. DataContractSerializer creates instances without running constructors or field
    /// initializers. As a result, a member missing from an incoming payload keeps the type default:
    /// null for strings and for Historico, not the empty string or empty list set below.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPagoModel : IDocumentacion
    {


        /// <summary>
        /// Nullable so that an unset value stays null and distinct from 0, unlike the plain int
        /// fields below, which cannot tell "not set" apart from a real 0.
        /// </summary>
        private Nullable<int> _Urgente = null;
        /// <summary>
        /// With no Name given, DataMember uses the property name as the serialized name, so
        /// renaming a property changes the data contract even though the column name in the other
        /// attribute stays the same.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Urgente")]
        public Nullable<int> Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }




        private int _Id = 0;
        /// <summary>
        /// Attribute order varies from property to property in this class; C# gives attribute order
        /// no meaning, so swapping DataMember and DataTableColumnAssignation changes nothing.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdVertical and the Vertical text property further down are separate fields. Setting one
        /// leaves the other unchanged, so code that changes the identifier must also refresh the
        /// text if both are read together.
        /// </summary>
        private int _IdVertical = 0;
        [DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }
        private int _IdUnidadOperativa = 0;
        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        /// <summary>
        /// Identifier-like values stored as strings default to the empty string rather than null,
        /// so a freshly constructed instance can be used with string methods without a null check.
        /// That guarantee does not survive deserialization of a payload lacking the member.
        /// </summary>
        private string _IdMovimientoVertical = "";
        [DataMember]
        [DataTableColumnAssignation("IdMovimientoVertical")]
        public string IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }
        private string _IdMovimientoCliente = "";
        [DataMember]
        [DataTableColumnAssignation("IdMovimientoCliente")]
        public string IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }
        private int _IdDelegacion = 0;
        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        private string _IdExpediente = "";
        [DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }
        private string _IdOperacion = "";
        [DataTableColumnAssignation("IdOperacion")]
        [DataMember]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
        /// <summary>
        /// DateTime is non-nullable, so DateTime.MinValue is what an unset date carries. Code
        /// reading Fecha or FechaPrevista has to compare against MinValue to detect absence, since
        /// null is not possible.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        [DataTableColumnAssignation("Fecha")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private DateTime _FechaPrevista = DateTime.MinValue;
        [DataTableColumnAssignation("FechaPrevista")]
        [DataMember]
        public DateTime FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }
        /// <summary>
        /// IdEstado defaults to 0, and nothing here restricts it to a known set of values; whatever
        /// the loader or caller assigns is kept as is.
        /// </summary>
        private int _IdEstado = 0;
        [DataTableColumnAssignation("IdEstado")]
        [DataMember]
        public int IdEstado
        {
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }
        private int _IdTipoMovimiento = 0;
        [DataTableColumnAssignation("IdTipoMovimiento")]
        [DataMember]
        public int IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }
        private int _IdSubtipoMovimiento = 0;
        [DataMember]
        [DataTableColumnAssignation("IdSubtipoMovimiento")]
        public int IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }
        private int _IdMetodoPago = 0;
        [DataTableColumnAssignation("IdMetodoPago")]
        [DataMember]
        public int IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }
        /// <summary>
        /// Importe is a decimal, so amounts keep exact base-10 digits: 0.10 plus 0.20 gives exactly
        /// 0.30, which a double would not. It defaults to 0, and the setter accepts any value,
        /// negative included.
        /// </summary>
        private decimal _Importe = 0;
        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private string _Concepto = "";
        [DataTableColumnAssignation("Concepto")]
        [DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        private string _Emisora = "";
        [DataTableColumnAssignation("Emisora")]
        [DataMember]
        public string Emisora
        {
            get { return _Emisora; }
            set { _Emisora = value; }
        }
        private string _Referencia = "";
        [DataTableColumnAssignation("Referencia")]
        [DataMember]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        private string _Identificacion = "";
        [DataTableColumnAssignation("Identificacion")]
        [DataMember]
        public string Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }
        private string _EntidadPago = "";
        [DataTableColumnAssignation("EntidadPago")]
        [DataMember]
        public string EntidadPago
        {
            get { return _EntidadPago; }
            set { _EntidadPago = value; }
        }
        private string _MotivoError = "";
        [DataMember]
        [DataTableColumnAssignation("MotivoError")]
        public string MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }
        private string _NumeroTalon = "";
        [DataTableColumnAssignation("NumeroTalon")]
        [DataMember]
        public string NumeroTalon
        {
            get { return _NumeroTalon; }
            set { _NumeroTalon = value; }
        }
        /// <summary>
        /// IdCuentaContableOrigen and the later CuentaContableOrigen text are independent fields,
        /// both left at their defaults (0 and empty string) until assigned.
        /// </summary>
        private int _IdCuentaContableOrigen = 0;
        [DataMember]
        [DataTableColumnAssignation("IdCuentaContableOrigen")]
        public int IdCuentaContableOrigen
        {
            get { return _IdCuentaContableOrigen; }
            set { _IdCuentaContableOrigen = value; }
        }
        private int _IdClienteFacturacion = 0;
        [DataTableColumnAssignation("IdClienteFacturacion")]
        [DataMember]
        public int IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }
        private int _IdTipoObjeto = 0;
        [DataMember]
        [DataTableColumnAssignation("IdTipoObjeto")]
        public int IdTipoObjeto
        {
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }
        private int _IdObjeto = 0;
        [DataMember]
        [DataTableColumnAssignation("IdObjeto")]
        public int IdObjeto
        {
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }
        private string _Beneficiario = "";
        [DataMember]
        [DataTableColumnAssignation("Beneficiario")]
        public string Beneficiario
        {
            get { return _Beneficiario; }
            set { _Beneficiario = value; }
        }
        private string _DocumentoIdentificativo = "";
        [DataMember]
        [DataTableColumnAssignation("DocumentoIdentificativo")]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }
        /// <summary>
        /// IBAN is stored as whatever text is assigned. The setter does no format or checksum
        /// check, and the default is the empty string.
        /// </summary>
        private string _IBAN = "";
        [DataTableColumnAssignation("IBAN")]
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        /// <summary>
        /// IdCuentaContableDestino pairs with the CuentaContableDestino text further down only by
        /// convention; nothing in this class keeps the two consistent.
        /// </summary>
        private int _IdCuentaContableDestino = 0;
        [DataTableColumnAssignation("IdCuentaContableDestino")]
        [DataMember]
        public int IdCuentaContableDestino
        {
            get { return _IdCuentaContableDestino; }
            set { _IdCuentaContableDestino = value; }
        }
        /// <summary>
        /// FicheroSEPA holds text only, defaulting to the empty string; this class itself neither
        /// reads nor writes any file.
        /// </summary>
        private string _FicheroSEPA = "";
        [DataTableColumnAssignation("FicheroSEPA")]
        [DataMember]
        public string FicheroSEPA
        {
            get { return _FicheroSEPA; }
            set { _FicheroSEPA = value; }
        }
       
        private string _Vertical = "";
        [DataTableColumnAssignation("Vertical")]
        [DataMember]
        public string Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }
        private string _UnidadOperativa = "";
        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        /// <summary>
        /// The column name given here is NombreDelegacion, not Delegacion, making this the one
        /// property whose attribute argument differs from its own name. Renaming the property does
        /// not change the column it is paired with, but editing the attribute argument does.
        /// </summary>
        private string _Delegacion = "";
        [DataMember]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        private string _TipoMovimiento = "";
        [DataMember]
        [DataTableColumnAssignation("TipoMovimiento")]
        public string TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }
        private string _SubtipoMovimiento = "";
        [DataMember]
        [DataTableColumnAssignation("SubtipoMovimiento")]
        public string SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }
        private string _MetodoPago = "";
        [DataTableColumnAssignation("MetodoPago")]
        [DataMember]
        public string MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }
        private string _CuentaContableOrigen = "";
        [DataTableColumnAssignation("CuentaContableOrigen")]
        [DataMember]
        public string CuentaContableOrigen
        {
            get { return _CuentaContableOrigen; }
            set { _CuentaContableOrigen = value; }
        }
        private string _TipoObjeto = "";
        [DataTableColumnAssignation("TipoObjeto")]
        [DataMember]
        public string TipoObjeto
        {
            get { return _TipoObjeto; }
            set { _TipoObjeto = value; }
        }
        private string _CuentaContableDestino = "";
        [DataMember]
        [DataTableColumnAssignation("CuentaContableDestino")]
        public string CuentaContableDestino
        {
            get { return _CuentaContableDestino; }
            set { _CuentaContableDestino = value; }
        }
        private string _ClienteFacturacion = "";
        [DataTableColumnAssignation("ClienteFacturacion")]
        [DataMember]
        public string ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }
        private string _Objeto = "";
        [DataMember]
        [DataTableColumnAssignation("Objeto")]
        public string Objeto
        {
            get { return _Objeto; }
            set { _Objeto = value; }
        }

        /// <summary>
        /// Historico is the only member without DataTableColumnAssignation, so it is not paired
        /// with a column and has to be filled separately. It starts as an empty list on
        /// construction, and the setter replaces the list reference outright, including with null.
        /// </summary>
        private List<EntPagoHistoricoModel> _Historico = new List<EntPagoHistoricoModel>();
        [DataMember]
        public List<EntPagoHistoricoModel> Historico
        {
            get { return _Historico; }
            set { _Historico = value; }
        }
        /// <summary>
        /// Like Urgente, this is nullable, so null means no related payment is recorded, while any
        /// integer, 0 included, is a stored value.
        /// </summary>
        private Nullable<int> _IdMovimientoPagoRelacionado = null;
        [DataMember]
        [DataTableColumnAssignation("IdMovimientoPagoRelacionado")]
        public Nullable<int> IdMovimientoPagoRelacionado
        {
            get { return _IdMovimientoPagoRelacionado; }
            set { _IdMovimientoPagoRelacionado = value; }
        }
        /// <summary>
        /// CuentaCorrienteDestino, like CuentaCorrienteOrigen later on, is free text with an
        /// empty-string default and has no int identifier counterpart in this class.
        /// </summary>
        private string _CuentaCorrienteDestino = "";

        [DataTableColumnAssignation("CuentaCorrienteDestino")]
        [DataMember]
        public string CuentaCorrienteDestino
        {
            get { return _CuentaCorrienteDestino; }
            set { _CuentaCorrienteDestino = value; }
        }
        private string _Empresa = "";
        [DataMember]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        private string _CIFEmpresa = "";
        [DataMember]
        [DataTableColumnAssignation("CIFEmpresa")]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }
        /// <summary>
        /// Same MinValue default as Fecha. Together with the person id, person name and subject id
        /// fields that follow, it stays at its defaults (MinValue, 0, empty string) on a new
        /// instance until each is assigned.
        /// </summary>
        private DateTime _FechaVolcadoDynamics = DateTime.MinValue;
        [DataTableColumnAssignation("FechaVolcadoDynamics")]
        [DataMember]
        public DateTime FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }
        private int _IdPersonaVolcadoDynamics = 0;
        [DataMember]
        [DataTableColumnAssignation("IdPersonaVolcadoDynamics")]
        public int IdPersonaVolcadoDynamics
        {
            get { return _IdPersonaVolcadoDynamics; }
            set { _IdPersonaVolcadoDynamics = value; }
        }
        private string _PersonaVolcadoDynamics = "";
        [DataMember]
        [DataTableColumnAssignation("PersonaVolcadoDynamics")]
        public string PersonaVolcadoDynamics
        {
            get { return _PersonaVolcadoDynamics; }
            set { _PersonaVolcadoDynamics = value; }
        }
        private int _IdSujetoPasivoVolcadoDynamics = 0;
        [DataTableColumnAssignation("IdSujetoPasivoVolcadoDynamics")]
        [DataMember]
        public int IdSujetoPasivoVolcadoDynamics
        {
            get { return _IdSujetoPasivoVolcadoDynamics; }
            set { _IdSujetoPasivoVolcadoDynamics = value; }
        }
        /// <summary>
        /// The abbreviation text is stored apart from both TipoMovimiento and IdTipoMovimiento. A
        /// change to the movement type has to update all three if they are read together.
        /// </summary>
        private string _TipoMovimientoAbreviatura = "";
        [DataMember]
        [DataTableColumnAssignation("TipoMovimientoAbreviatura")]
        public string TipoMovimientoAbreviatura
        {
            get { return _TipoMovimientoAbreviatura; }
            set { _TipoMovimientoAbreviatura = value; }
        }
        private string _SubtipoMovimientoAbreviatura = "";
        [DataTableColumnAssignation("SubtipoMovimientoAbreviatura")]
        [DataMember]
        public string SubtipoMovimientoAbreviatura
        {
            get { return _SubtipoMovimientoAbreviatura; }
            set { _SubtipoMovimientoAbreviatura = value; }
        }
        private string _Cliente = "";
        [DataMember]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        private string _DocumentoIdentificativoContribuyente = "";
        [DataMember]
        [DataTableColumnAssignation("DocumentoIdentificativoContribuyente")]
        public string DocumentoIdentificativoContribuyente
        {
            get { return _DocumentoIdentificativoContribuyente; }
            set { _DocumentoIdentificativoContribuyente = value; }
        }

        private string _CuentaCorrienteOrigen = "";
        [DataTableColumnAssignation("CuentaCorrienteOrigen")]
        [DataMember]
        public string CuentaCorrienteOrigen
        {
            get { return _CuentaCorrienteOrigen; }
            set { _CuentaCorrienteOrigen = value; }
        }
        private string _Abonare = "";
        [DataMember]
        [DataTableColumnAssignation("Abonare")]
        public string Abonare
        {
            get { return _Abonare; }
            set { _Abonare = value; }
        }


        /// <summary>
        /// IdEmpresa is kept apart from the Empresa and CIFEmpresa text fields above; as with the
        /// other identifier and text pairs, no code here keeps them consistent.
        /// </summary>
        private int _IdEmpresa = 0;
        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
       
    }
}
