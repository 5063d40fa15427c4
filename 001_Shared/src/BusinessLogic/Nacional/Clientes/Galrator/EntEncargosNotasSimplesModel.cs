/*
 * Holds a single record as a flat, serializable data contract. Most properties are filled by name
 * from SIV-prefixed columns through DataTableColumnAssignation, and a few come from unprefixed
 * columns such as PROVINCIA or MUNICIPIOINMUEBLE. Two properties, F_Solicitud_Nota and UnidadesNS,
 * have no column mapping, so the code that builds the object must set them. Address data comes in
 * pairs: a property on a SIVDCL column and an Inmueble counterpart on the SIVDIN column with the
 * same suffix. No member validates or derives anything, since every property reads and writes its
 * backing field directly.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Clientes.Galrator;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntEncargosNotasSimplesModel
    {
        /// <summary>
        /// String fields start as empty text, not null, so a property that no column or caller sets
        /// reads back as "".
        /// </summary>
        private string _Territorial = "";
        private string _Estado = "";
        /// <summary>
        /// DateTime.MinValue is the starting value for each date field here. A date still equal to
        /// it was never given another value by the mapping or a caller.
        /// </summary>
        private DateTime _F_Recepcion_Correo = DateTime.MinValue;
        private string _Codigo = "";
        private string _Cliente = "";
        private string _Entidad = "";
        private string _Unidad = "";
        private string _Email = "";
        private string _Numero_Propuesta = "";
        private string _NombreVia = "";
        private string _NombreViaInmueble = "";
        private string _Municipio = "";
        private string _MunicipioInmueble = "";
        private string _Pais = "";
        private string _PaisInmueble = "";
        private string _NumExpediente = "";
        private string _NIF = "";
        private string _Numero = "";
        private string _NumeroInmueble = "";
        private string _Puerta = "";
        private string _PuertaInmueble = "";
        private string _Provincia = "";
        private string _ProvinciaInmueble = "";
        private string _Cuenta = "";
        private string _Encargo = "";
        private string _CP = "";
        private string _CPInmueble = "";
        private string _Planta = "";
        private string _PlantaInmueble = "";
        private string _Oficina = "";
        private string _Usuario = "";
        private string _TipoVia = "";
        private string _NombreEncargante = "";
        private string _NombreCliente = "";
        private string _Asunto = "";
        /// <summary>
        /// Unlike the other dates, this one is a string, so the SIVFECKOP value is kept as text
        /// with no parsing or format check in this class.
        /// </summary>
        private string _FechaParcialKO = "";
        /// <summary>
        /// These name fields sit beside Municipio, Provincia and Pais and their Inmueble versions,
        /// but they are separate values. They are filled from the unprefixed columns MUNICIPIO,
        /// PROVINCIA, PAIS and their INMUEBLE forms, not from SIV columns.
        /// </summary>
        private string _MunicipioNombre = "";
        private string _MunicipioNombreInmueble = "";
        private string _ProvinciaNombre = "";
        private string _ProvinciaNombreInmueble = "";
        private string _PaisNombre = "";
        private string _PaisNombreInmueble = "";
        private DateTime _F_Envio = DateTime.MinValue;
        private DateTime _F_Solicitud_Nota = DateTime.MinValue;
        /// <summary>
        /// Starts as an empty list so callers can add items without a null check. The setter
        /// replaces the whole list and accepts null, which the getter then returns.
        /// </summary>
        private List<EntUnidadesNSModel> _UnidadesNS = new List<EntUnidadesNSModel>();


        /// <summary>
        /// Member order here differs from field order and does not matter for mapping, since each
        /// property is tied to its column by name. DataContractSerializer also writes members
        /// without an explicit Order alphabetically, not in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVCODTER")]
        public string Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }
        /// <summary>
        /// Estado keeps the SIVCODEST value as text, and this class puts no restriction on which
        /// values appear.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVCODEST")]
        [System.Runtime.Serialization.DataMember]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVFECRMA")]
        [System.Runtime.Serialization.DataMember]
        public DateTime F_Recepcion_Correo
        {
            get { return _F_Recepcion_Correo; }
            set { _F_Recepcion_Correo = value; }
        }
        /// <summary>
        /// The record code is a string here, held as text rather than as a number.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVCODIGO")]
        [System.Runtime.Serialization.DataMember]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVAPPCLI")]
        [System.Runtime.Serialization.DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVENTDES")]
        [System.Runtime.Serialization.DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVUNIENC")]
        public string Unidad
        {
            get { return _Unidad; }
            set { _Unidad = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVEMAUEN")]
        [System.Runtime.Serialization.DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVNUMPRO")]
        [System.Runtime.Serialization.DataMember]
        public string Numero_Propuesta
        {
            get { return _Numero_Propuesta; }
            set { _Numero_Propuesta = value; }
        }
        /// <summary>
        /// This pair shows the pattern used throughout: the plain property reads a SIVDCL column
        /// and the Inmueble one reads the SIVDIN column with the same suffix, here NOV. The two are
        /// independent, so filling one never fills the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLNOV")]
        public string NombreVia
        {
            get { return _NombreVia; }
            set { _NombreVia = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINNOV")]
        public string NombreViaInmueble
        {
            get { return _NombreViaInmueble; }
            set { _NombreViaInmueble = value; }
        }
        /// <summary>
        /// Municipio and MunicipioInmueble follow the same DCL/DIN pairing. The separate
        /// MunicipioNombre properties further down come from other columns and are not derived from
        /// these.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLMUN")]
        [System.Runtime.Serialization.DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINMUN")]
        public string MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        /// <summary>
        /// Pais reads SIVDCLPAI, while PaisNombre reads the separate PAIS column. The class never
        /// derives one from the other, so the two hold whatever values the query returns, even if
        /// they disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLPAI")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINPAI")]
        [System.Runtime.Serialization.DataMember]
        public string PaisInmueble
        {
            get { return _PaisInmueble; }
            set { _PaisInmueble = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVNUMEXP")]
        [System.Runtime.Serialization.DataMember]
        public string NumExpediente
        {
            get { return _NumExpediente; }
            set { _NumExpediente = value; }
        }
        /// <summary>
        /// NIF is stored as plain text with no format or check-digit validation in this class.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVNIFCLI")]
        [System.Runtime.Serialization.DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLNUV")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINNUV")]
        public string NumeroInmueble
        {
            get { return _NumeroInmueble; }
            set { _NumeroInmueble = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLPUE")]
        [System.Runtime.Serialization.DataMember]
        public string Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINPUE")]
        [System.Runtime.Serialization.DataMember]
        public string PuertaInmueble
        {
            get { return _PuertaInmueble; }
            set { _PuertaInmueble = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLPRO")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINPRO")]
        [System.Runtime.Serialization.DataMember]
        public string ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVCUECLI")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVAPEENC")]
        [System.Runtime.Serialization.DataMember]
        public string Encargo
        {
            get { return _Encargo; }
            set { _Encargo = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLCPO")]
        [System.Runtime.Serialization.DataMember]
        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINCPO")]
        public string CPInmueble
        {
            get { return _CPInmueble; }
            set { _CPInmueble = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDCLPLA")]
        public string Planta
        {
            get { return _Planta; }
            set { _Planta = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINPLA")]
        [System.Runtime.Serialization.DataMember]
        public string PlantaInmueble
        {
            get { return _PlantaInmueble; }
            set { _PlantaInmueble = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVOFICLI")]
        [System.Runtime.Serialization.DataMember]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVUSUARI")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// TipoVia has a single form, and it reads the SIVDIN column. It therefore belongs with the
        /// Inmueble address fields, and no SIVDCL street-type property exists in this class.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVDINTIV")]
        [System.Runtime.Serialization.DataMember]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }
        /// <summary>
        /// NombreEncargante and NombreCliente come from two different columns, SIVNOMENC and
        /// SIVNOMCLI, and are kept apart even when they hold the same name.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVNOMENC")]
        [System.Runtime.Serialization.DataMember]
        public string NombreEncargante
        {
            get { return _NombreEncargante; }
            set { _NombreEncargante = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVNOMCLI")]
        [System.Runtime.Serialization.DataMember]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVASUNTO")]
        public string Asunto
        {
            get { return _Asunto; }
            set { _Asunto = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVFECKOP")]
        public string FechaParcialKO
        {
            get { return _FechaParcialKO; }
            set { _FechaParcialKO = value; }
        }
        /// <summary>
        /// These columns have no SIV prefix, so the query that fills this model must return them
        /// under exactly these names for the attribute mapping to find them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROVINCIA")]
        public string ProvinciaNombre
        {
            get { return _ProvinciaNombre; }
            set { _ProvinciaNombre = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROVINCIAINMUEBLE")]
        public string ProvinciaNombreInmueble
        {
            get { return _ProvinciaNombreInmueble; }
            set { _ProvinciaNombreInmueble = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAIS")]
        [System.Runtime.Serialization.DataMember]
        public string PaisNombre
        {
            get { return _PaisNombre; }
            set { _PaisNombre = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAISINMUEBLE")]
        public string PaisNombreInmueble
        {
            get { return _PaisNombreInmueble; }
            set { _PaisNombreInmueble = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MUNICIPIO")]
        public string MunicipioNombre
        {
            get { return _MunicipioNombre; }
            set { _MunicipioNombre = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MUNICIPIOINMUEBLE")]
        public string MunicipioNombreInmueble
        {
            get { return _MunicipioNombreInmueble; }
            set { _MunicipioNombreInmueble = value; }
        }
        /// <summary>
        /// F_Envio is mapped to SIVFECENV and, like the other mapped dates, reads DateTime.MinValue
        /// until a value is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SIVFECENV")]
        public DateTime F_Envio 
        {
            get { return _F_Envio; }
            set { _F_Envio = value; }
        }
        /// <summary>
        /// Has no DataTableColumnAssignation, so no column is tied to it. It stays at
        /// DateTime.MinValue unless code assigns it directly.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime F_Solicitud_Nota
        {
            get { return _F_Solicitud_Nota; }
            set { _F_Solicitud_Nota = value; }
        }
        /// <summary>
        /// Also unmapped: the EntUnidadesNSModel items are built and attached by the caller.
        /// Because the property is a DataMember, the list travels with the record when it is
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<EntUnidadesNSModel> UnidadesNS
        {
            get { return _UnidadesNS; }
            set { _UnidadesNS = value; }
        }
    }
}
