/*
 * Carries one notarial office record as plain serializable values. Each scalar property wraps a
 * private field with a non-null default and is tagged with a column name through
 * DataTableColumnAssignation, and two lists hold related child records. The NOA-prefixed names
 * match the DGTNOTARA columns declared in EntNotariaRequest. The MUN, PRO, ZON, PRV and TAR names
 * match the name columns that EntNotariaRequest declares on the five tables it relates to in its
 * constructor. The class has no behaviour of its own: it is filled and read only through its
 * setters and getters, and it is marked both Serializable and DataContract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntNotariaModel
    {
        #region Atributos
        /// <summary>
        /// Numeric codes start at 0 and strings at string.Empty, so an instance that was never
        /// filled returns zero and empty text rather than null. A setter can still store null in
        /// any string or list.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = string.Empty;
        private string _Contacto = string.Empty;
        private string _Direccion = string.Empty;
        private string _CodigoPostal = string.Empty;
        private string _Telefono1 = string.Empty;
        private string _Telefono2 = string.Empty;
        private string _Fax = string.Empty;
        private string _Email = string.Empty;
        private string _Observaciones = string.Empty;
        private string _NIF = string.Empty;
        /// <summary>
        /// A new instance reports DateTime.MinValue here until a value is assigned, so code that
        /// compares this property with MinValue sees that result for any record whose date was
        /// never set.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CodigoCGN = string.Empty;
        private string _CodigoINEMunicipio = string.Empty;
        private string _CodigoINEProvincia = string.Empty;
        private int _CodigoZonaNotarial = 0;
        private int _CodigoProveedorMensajeria = 0;
        private int _CodigoTarifaProveedor = 0;
        private int _CodigoSkynet = 0;
        /// <summary>
        /// These five names do not belong to DGTNOTARA. In EntNotariaRequest their columns are
        /// declared on INTMUNICI, INTPROVIN, DGTZONNOT, INTPROVEE and INTPRVTAR respectively.
        /// </summary>
        private string _Municipio = string.Empty;
        private string _Provincia = string.Empty;
        private string _ZonaNotarial = string.Empty;
        private string _ProveedorMensajería = string.Empty;
        private string _TarifaProveedor = string.Empty;
        /// <summary>
        /// Both child lists start empty, so callers can add to them without a null check unless a
        /// setter has replaced them.
        /// </summary>
        private List<EntNotarioNotariaModel> _NotarioNotaria = new List<EntNotarioNotariaModel>();
        private List<EntNotariaExcepcionesMensajeriaModel> _NotariaExcepcionesMensajeria = new List<EntNotariaExcepcionesMensajeriaModel>();
        #endregion

        #region Propiedades
        /// <summary>
        /// The attribute argument is the column name this property is paired with. The same name is
        /// given to the matching Field in EntNotariaRequest, so a rename must change both to keep
        /// them aligned.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOANOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACONTAC")]
        [DataMember]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOADIRECI")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOATELEF1")]
        [DataMember]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOATELEF2")]
        [DataMember]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOATELFAX")]
        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOAEMAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOAOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOANUMNIF")]
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        /// <summary>
        /// The property is a non-nullable DateTime, so a missing date can only appear as the
        /// MinValue default, never as null.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOAFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODCGN")]
        [DataMember]
        public string CodigoCGN
        {
            get { return _CodigoCGN; }
            set { _CodigoCGN = value; }
        }
        /// <summary>
        /// INE municipality and province codes are kept as text. EntNotariaRequest caps them at 4
        /// and 2 characters and uses both of them in its municipality relation.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOAINEPOB")]
        [DataMember]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOAINEPRO")]
        [DataMember]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODZON")]
        [DataMember]
        public int CodigoZonaNotarial
        {
            get { return _CodigoZonaNotarial; }
            set { _CodigoZonaNotarial = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODPRV")]
        [DataMember]
        public int CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODPTA")]
        [DataMember]
        public int CodigoTarifaProveedor
        {
            get { return _CodigoTarifaProveedor; }
            set { _CodigoTarifaProveedor = value; }
        }
        /// <summary>
        /// MUNNOMBRE belongs to INTMUNICI, which EntNotariaRequest relates to DGTNOTARA through
        /// both the INE municipality code and the INE province code.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("ZONNOMBRE")]
        [DataMember]
        public string ZonaNotarial
        {
            get { return _ZonaNotarial; }
            set { _ZonaNotarial = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string ProveedorMensajería
        {
            get { return _ProveedorMensajería; }
            set { _ProveedorMensajería = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        /// <summary>
        /// No column attribute is applied here, so this list is not paired with any column name. It
        /// holds EntNotarioNotariaModel items as a separate collection.
        /// </summary>
        [DataMember]
        public List<EntNotarioNotariaModel> NotarioNotaria
        {
            get { return _NotarioNotaria; }
            set { _NotarioNotaria = value; }
        }
        /// <summary>
        /// Like NotarioNotaria, this is a collection without a column attribute; it holds
        /// EntNotariaExcepcionesMensajeriaModel items.
        /// </summary>
        [DataMember]
        public List<EntNotariaExcepcionesMensajeriaModel> NotariaExcepcionesMensajeria
        {
            get { return _NotariaExcepcionesMensajeria; }
            set { _NotariaExcepcionesMensajeria = value; }
        }
        /// <summary>
        /// Declared after the lists, but mapped to NOACODSKY in the same way as the other NOA
        /// columns; its field starts at 0.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOACODSKY")]
        [DataMember]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }
        #endregion
    }
}
