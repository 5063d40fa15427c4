/*
 * Holds one client-billing row as plain values: every property is a get/set pair over a private
 * backing field, with no validation or logic. Each property carries a DataTableColumnAssignation
 * naming a result column, and those names match the aliases selected by
 * EntClienteFacturacionRequest, so a row read through that request lines up with these properties
 * by name. Unset fields keep the initializer values below: 0 for ids, empty text for strings,
 * DateTime.MinValue for the date and null for the tax-type id.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;
using Shared.BusinessLogic.Skynet.Empresa;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;
using Shared.Tipos.Skynet;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// With DataContract present, only members marked DataMember go through data-contract
    /// serialization, and all twelve properties here are marked. That serializer builds objects
    /// without running constructors or field initializers, so a string absent from the payload
    /// arrives as null rather than the empty string set below.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntClienteFacturacionModel : IDocumentacion
    {
        private int _Id = 0;
        private int _IdClienteOperativo = 0;
        private int _IdSujetoPasivo = 0;
        /// <summary>
        /// DateTime.MinValue is held until FechaBaja is assigned, and code reading it cannot tell
        /// an unset date from an explicitly stored MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _ReferenciaCliente = "";
        /// <summary>
        /// Nullable because the request's IdTipoGravamen column may be null: it is joined with a
        /// Left relation there and is not marked required, so null must survive here instead of
        /// collapsing to 0.
        /// </summary>
        private int? _IdTipoGravamen = null;
        private string _ClienteOperativo = "";
        private string _SujetoPasivo = "";
        /// <summary>
        /// The request fills this from Persona.NumeroDocumentoIdentificativo, the same source
        /// column as SujetoPasivoNumeroDocumento, so both hold the same value when read from that
        /// query.
        /// </summary>
        private string _CifSujetoPasivo = "";
        private string _DireccionSujetoPasivo = "";
        private string _CodigoTipoGravamenNav = "";
        private string _SujetoPasivoNumeroDocumento = "";

        public EntClienteFacturacionModel() { }
        
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        
        [DataTableColumnAssignation("IdClienteOperativo")]
        [DataMember]
        public int IdClienteOperativo
        {
            get { return this._IdClienteOperativo; }
            set { this._IdClienteOperativo = value; }
        }

        [DataTableColumnAssignation("IdSujetoPasivo")]
        [DataMember]
        public int IdSujetoPasivo
        {
            get { return this._IdSujetoPasivo; }
            set { this._IdSujetoPasivo = value; }
        }
        
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }
        
        [DataTableColumnAssignation("ClienteOperativo")]
        [DataMember]
        public string ClienteOperativo
        {
            get { return this._ClienteOperativo; }
            set { this._ClienteOperativo = value; }
        }
        
        [DataTableColumnAssignation("SujetoPasivo")]
        [DataMember]
        public string SujetoPasivo
        {
            get { return this._SujetoPasivo; }
            set { this._SujetoPasivo = value; }
        }
        
        [DataTableColumnAssignation("CifSujetoPasivo")]
        [DataMember]
        public string CifSujetoPasivo
        {
            get { return this._CifSujetoPasivo; }
            set { this._CifSujetoPasivo = value; }
        }

        [DataTableColumnAssignation("DireccionSujetoPasivo")]
        [DataMember]
        public string DireccionSujetoPasivo
        {
            get { return this._DireccionSujetoPasivo; }
            set { this._DireccionSujetoPasivo = value; }
        }

        [DataTableColumnAssignation("ReferenciaCliente")]
        [DataMember]
        public string ReferenciaCliente
        {
            get { return this._ReferenciaCliente; }
            set { this._ReferenciaCliente = value; }
        }

        [DataTableColumnAssignation("IdTipoGravamen")]
        [DataMember]
        public int? IdTipoGravamen
        {
            get { return this._IdTipoGravamen; }
            set { this._IdTipoGravamen = value; }
        }


        /// <summary>
        /// The column name here is CodigoNAV, not the property name, because the request selects
        /// TipoGravamen.CodigoNAV without an alias and the result column keeps that name. Renaming
        /// either side alone breaks the match. When the Left join finds no tax type, the column is
        /// null.
        /// </summary>
        [DataTableColumnAssignation("CodigoNAV")]
        [DataMember]
        public string CodigoTipoGravamenNav
        {
            get { return this._CodigoTipoGravamenNav; }
            set { this._CodigoTipoGravamenNav = value; }
        }

        [DataTableColumnAssignation("SujetoPasivoNumeroDocumento")]
        [DataMember]
        public string SujetoPasivoNumeroDocumento
        {
            get { return this._SujetoPasivoNumeroDocumento; }
            set { this._SujetoPasivoNumeroDocumento = value; }
        }
    }
}
