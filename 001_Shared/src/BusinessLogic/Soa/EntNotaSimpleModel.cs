/*
 * Holds one nota simple record as plain typed values, with one property per column named in its
 * DataTableColumnAssignation attribute, and is marked for both data-contract and binary
 * serialization. The column names match the names and AS aliases selected by EntNotaSimpleRequest,
 * so values from NotaSimple and from the joined PeticionNotaSimple, Registro and FacturaProveedor
 * tables all land in one flat object. Strings start as empty strings and Id and IdPeticion start
 * at 0. Every nullable member starts as null, so an unset optional value stays distinct from zero.
 */
using System;
using System.Runtime.Serialization;
using Shared.BusinessLogic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Soa
{
    [DataContract, Serializable]
    public class EntNotaSimpleModel
    {
        /// <summary>
        /// Key of the NotaSimple row, 0 until a value is assigned.
        /// </summary>
        int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Links to the PeticionNotaSimple row; in the request class this is the one Field carrying
        /// a required validator.
        /// </summary>
        int _IdPeticion = 0;
        [DataTableColumnAssignation("IdPeticion")]
        [DataMember]
        public int IdPeticion
        {
            get { return _IdPeticion; }
            set { _IdPeticion = value; }
        }

        string _IdFloti = "";
        [DataTableColumnAssignation("IdFloti")]
        [DataMember]
        public string IdFloti
        {
            get { return _IdFloti; }
            set { _IdFloti = value; }
        }

        /// <summary>
        /// Nullable, so a note with no issuing Registro keeps null instead of 0; the request joins
        /// Registro on this value.
        /// </summary>
        int? _IdRegistroEmisor = null;
        [DataTableColumnAssignation("IdRegistroEmisor")]
        [DataMember]
        public int? IdRegistroEmisor
        {
            get { return _IdRegistroEmisor; }
            set { _IdRegistroEmisor = value; }
        }

        string _IdFacturaRegistro = "";
        [DataTableColumnAssignation("IdFacturaRegistro")]
        [DataMember]
        public string IdFacturaRegistro
        {
            get { return _IdFacturaRegistro; }
            set { _IdFacturaRegistro = value; }
        }

        /// <summary>
        /// Real amount as a nullable decimal; null means no amount has been set, which differs from
        /// an amount of 0.
        /// </summary>
        decimal? _ImporteReal = null;
        [DataTableColumnAssignation("ImporteReal")]
        [DataMember]
        public decimal? ImporteReal
        {
            get { return _ImporteReal; }
            set { _ImporteReal = value; }
        }

        /// <summary>
        /// Filled from the PeticionNotaSimple table rather than NotaSimple, through the IdVertical
        /// alias in the request, and held here as a string.
        /// </summary>
        string _IdVertical = "";
        [DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public string IdVertical
        {
            get { return _IdVertical; }
            set
            {
                _IdVertical = value;
            }
        }

        /// <summary>
        /// The column name matches the alias the request gives PeticionNotaSimple.IdReferencia, not
        /// that source column's own name.
        /// </summary>
        string _IdReferenciaPeticion = "";
        [DataMember]
        [DataTableColumnAssignation("IdReferenciaPeticion")]
        public string IdReferenciaPeticion
        {
            get { return _IdReferenciaPeticion; }
            set
            {
                _IdReferenciaPeticion = value;
            }
        }

        string _IdLote = "";
        [DataTableColumnAssignation("IdLote")]
        [DataMember]
        public string IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }

        /// <summary>
        /// Holds the combined text the request builds from Registro.Nombre and Registro.Numero,
        /// such as "Centro 2", not either column alone.
        /// </summary>
        string _RegistroEmisor = "";
        [DataTableColumnAssignation("RegistroEmisor")]
        [DataMember]
        public string RegistroEmisor
        {
            get { return _RegistroEmisor; }
            set { _RegistroEmisor = value; }
        }

        int? _Respuesta = null;
        [DataTableColumnAssignation("Respuesta")]
        [DataMember]
        public int? Respuesta
        {
            get { return _Respuesta; }
            set { _Respuesta = value; }
        }

        /// <summary>
        /// Tax percentage as a nullable decimal, so 0 and unset stay distinct.
        /// </summary>
        decimal? _PorcentajeImpuesto = null;
        [DataTableColumnAssignation("PorcentajeImpuesto")]
        [DataMember]
        public decimal? PorcentajeImpuesto
        {
            get { return _PorcentajeImpuesto; }
            set { _PorcentajeImpuesto = value; }
        }

        /// <summary>
        /// Invoice key on which the request joins FacturaProveedor; NumeroFactura, FechaFactura,
        /// EmisorNombre and EmisorDocumentoIdentificativo come from the row joined this way.
        /// </summary>
        int? _IdFacturaProveedor = null;
        [DataMember]
        [DataTableColumnAssignation("IdFacturaProveedor")]
        public int? IdFacturaProveedor
        {
            get { return _IdFacturaProveedor; }
            set
            {
                _IdFacturaProveedor = value;
            }
        }

        string _NumeroFactura = "";
        [DataMember]
        [DataTableColumnAssignation("NumeroFactura")]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set
            {
                _NumeroFactura = value;
            }
        }

        DateTime? _FechaFactura = null;
        [DataTableColumnAssignation("FechaFactura")]
        [DataMember]
        public DateTime? FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Comes from PeticionNotaSimple, not from the invoice, even though it sits among the
        /// invoice members.
        /// </summary>
        string _Expediente = "";
        [DataTableColumnAssignation("Expediente")]
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        string _EmisorNombre = "";
        [DataTableColumnAssignation("EmisorNombre")]
        [DataMember]
        public string EmisorNombre
        {
            get { return _EmisorNombre; }
            set { _EmisorNombre = value; }
        }

        string _EmisorDocumentoIdentificativo = "";
        [DataTableColumnAssignation("EmisorDocumentoIdentificativo")]
        [DataMember]
        public string EmisorDocumentoIdentificativo
        {
            get { return _EmisorDocumentoIdentificativo; }
            set { _EmisorDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Approval and denial dates are separate nullables, and nothing in this class stops both
        /// from being set.
        /// </summary>
        DateTime? _FechaAprobacion = null;
        [DataMember]
        [DataTableColumnAssignation("FechaAprobacion")]
        public DateTime? FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set
            {
                _FechaAprobacion = value;
            }
        }

        DateTime? _FechaDenegacion = null;
        [DataMember]
        [DataTableColumnAssignation("FechaDenegacion")]
        public DateTime? FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set
            {
                _FechaDenegacion = value;
            }
        }

        /// <summary>
        /// Empty; every default comes from the field initializers above.
        /// </summary>
        public EntNotaSimpleModel()
        {

        }
    }
}
