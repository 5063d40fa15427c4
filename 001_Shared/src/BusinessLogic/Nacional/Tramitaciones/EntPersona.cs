/*
 * Defines a person record in two forms. EntPersonaModel is a plain serializable data holder, with
 * one typed property per column of a person row. EntPersonaRequest, a GenericModel, holds a Field
 * per column instead, carrying the column name, DbType, table and label, and adds validation and
 * Anonymize attributes to its properties. Both classes use the same column names, so a value set
 * through a request Field and a value read into the model property of the same name refer to the
 * same column. Both also carry a list of client orders of the matching model or request type.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Descripción breve de EntPersona (-> Codigo, Nombre, etc).
    /// </summary>
    [Serializable, DataContract]
    public class EntPersonaModel
    {
        #region Campos
        /// <summary>
        /// No initializer, so PedidosCliente is null until a caller assigns it, unlike the request
        /// class, which starts with an empty list; check for null before iterating.
        /// </summary>
        private List<EntPedidoClientesModel> _PedidosCliente;
        /// <summary>
        /// Zero is the default before any row is loaded, so a fresh model cannot be told apart from
        /// one holding code 0 by this value alone.
        /// </summary>
        int _Codigo = 0;
        /// <summary>
        /// Every string column starts as an empty string rather than null, so a new model can be
        /// concatenated or measured without null checks.
        /// </summary>
        string _Nombre = "";
        string _NombreDenominacionSocial = "";
        string _Apellido1 = "";
        string _Apellido2 = "";
        string _Nif = "";
        string _Direccion = "";
        string _Poblacion = "";
        string _Telefono = "";
        string _CodigoPostal = "";
        string _CodigoINEMunicipio = "";
        string _Provincia = "";
        string _DireccionPiso = "";
        string _DireccionEscalera = "";
        string _DireccionPortal = "";
        string _DireccionNumero = "";
        string _CodigoINEProvincia = "";
        string _Pais = "";
        string _CodigoPais = "";
        string _EMail = "";
        string _SigVia = "";
        string _MenProvincia = "";
        string _MenMunicipio = "";
        string _MenDireccion = "";
        string _MenCodigoPostal = "";
        string _MenTelefono = "";
        /// <summary>
        /// DateTime cannot be null, so MinValue is the default placed here when no value has been
        /// assigned.
        /// </summary>
        DateTime _FechaNacimiento = DateTime.MinValue;
        /// <summary>
        /// Defaults to 0 like Codigo; the meaning of each ValidacionAEAT value is not defined in
        /// this class.
        /// </summary>
        Int32 _ValidacionAEAT = 0;
        string _MotivoAEAT = "";
        string _TipoViaDescripcion = "";


        /// <summary>
        /// MultiSeleccion has no counterpart column or request Field, so it only travels through
        /// serialization and is never loaded from or written to the person row.
        /// </summary>
        bool _MultiSeleccion = false;
        #endregion
         #region Propiedades
        /// <summary>
        /// Each DataTableColumnAssignation name here matches the first argument of the Field with
        /// the same property name in EntPersonaRequest, e.g. PERCODIGO for Codigo; renaming a
        /// column means changing both places.
        /// </summary>
        [DataTableColumnAssignation("PERCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("PERNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataTableColumnAssignation("PERNOMDES")]
        [DataMember]
        public string NombreDenominacionSocial
        {
            get { return _NombreDenominacionSocial; }
            set { _NombreDenominacionSocial = value; }
        }
        [DataTableColumnAssignation("PERAPELL1")]
        [DataMember]
        public string Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }
        [DataTableColumnAssignation("PERAPELL2")]
        [DataMember]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }
        [DataTableColumnAssignation("PERNUMNIF")]
        [DataMember]
        public string Nif
        {
            get { return _Nif; }
            set { _Nif = value; }
        }
        [DataTableColumnAssignation("PERDIRECC")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataTableColumnAssignation("PERPOBLAC")]
        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        [DataTableColumnAssignation("PERTELEFO")]
        [DataMember]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        [DataTableColumnAssignation("PERCODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataTableColumnAssignation("PERCODMUN")]
        [DataMember]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [DataTableColumnAssignation("PERPROVIN")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataTableColumnAssignation("PERDIRPIS")]
        [DataMember]
        public string DireccionPiso
        {
            get { return _DireccionPiso; }
            set { _DireccionPiso = value; }
        }
        [DataTableColumnAssignation("PERDIRESC")]
        [DataMember]
        public string DireccionEscalera
        {
            get { return _DireccionEscalera; }
            set { _DireccionEscalera = value; }
        }
        [DataTableColumnAssignation("PERDIRPOR")]
        [DataMember]
        public string DireccionPortal
        {
            get { return _DireccionPortal; }
            set { _DireccionPortal = value; }
        }
        [DataTableColumnAssignation("PERDIRNUM")]
        [DataMember]
        public string DireccionNumero
        {
            get { return _DireccionNumero; }
            set { _DireccionNumero = value; }
        }
        [DataTableColumnAssignation("PERCODPRO")]
        [DataMember]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [DataTableColumnAssignation("PER_PAIS")]
        [DataMember]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [DataTableColumnAssignation("PERCODPAI")]
        [DataMember]
        public string CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }
        [DataTableColumnAssignation("PER_EMAIL")]
        [DataMember]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
        [DataTableColumnAssignation("PERSIGVIA")]
        [DataMember]
        public string SigVia
        {
            get { return _SigVia; }
            set { _SigVia = value; }
        }
        [DataTableColumnAssignation("PERMENPRO")]
        [DataMember]
        public string MenProvincia
        {
            get { return _MenProvincia; }
            set { _MenProvincia = value; }
        }
        [DataTableColumnAssignation("PERMENMUN")]
        [DataMember]
        public string MenMunicipio
        {
            get { return _MenMunicipio; }
            set { _MenMunicipio = value; }
        }
        [DataTableColumnAssignation("PERMENDIR")]
        [DataMember]
        public string MenDireccion
        {
            get { return _MenDireccion; }
            set { _MenDireccion = value; }
        }
        [DataTableColumnAssignation("PERMEN_CP")]
        [DataMember]
        public string MenCodigoPostal
        {
            get { return _MenCodigoPostal; }
            set { _MenCodigoPostal = value; }
        }
        [DataTableColumnAssignation("PERMENTEL")]
        [DataMember]
        public string MenTelefono
        {
            get { return _MenTelefono; }
            set { _MenTelefono = value; }
        }
        /// <summary>
        /// The only scalar property without a DataTableColumnAssignation, so any column-to-property
        /// assignment driven by that attribute leaves it at false.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        /// <summary>
        /// FechaNacimiento is filled from PERFECNAC, the same column the request maps. Treat
        /// MinValue as "no date" when reading the model.
        /// </summary>
        [DataTableColumnAssignation("PERFECNAC")]
        [DataMember]
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        /// <summary>
        /// Typed Int32 to match the DbType.Int32 of the ValidacionAEAT Field in the request; Codigo
        /// is the only other integer column.
        /// </summary>
        [DataTableColumnAssignation("PERAEATVA")]
        [DataMember]
        public Int32 ValidacionAEAT
        {
            get { return _ValidacionAEAT; }
            set { _ValidacionAEAT = value; }
        }
        [DataTableColumnAssignation("PERAEATMO")]
        [DataMember]
        public string MotivoAEAT
        {
            get { return _MotivoAEAT; }
            set { _MotivoAEAT = value; }
        }
        [DataTableColumnAssignation("PERVIADES")]
        [DataMember]
        public string TipoViaDescripcion
        {
            get { return _TipoViaDescripcion; }
            set { _TipoViaDescripcion = value; }
        }
        /// <summary>
        /// Carries no column attribute because it is a list of child models, not a column of the
        /// person row.
        /// </summary>
        [DataMember]
        public List<EntPedidoClientesModel> PedidosCliente
        {
            get { return _PedidosCliente; }
            set { _PedidosCliente = value; }
        }

        #endregion
    }
     /// <summary>
     /// Request counterpart of EntPersonaModel, built on GenericModel; each property exposes a
     /// Field object rather than a raw value, and the attributes on the properties declare the
     /// length, format and anonymization rules for those Fields.
     /// </summary>
     [DataContract]
    public class EntPersonaRequest
         : GenericModel
    {
         #region Campos
         /// <summary>
         /// Initialized to an empty list, so callers can add child order requests directly without
         /// first assigning a list.
         /// </summary>
         private List<EntPedidoClientesRequest> _PedidosCliente = new List<EntPedidoClientesRequest>();
         /// <summary>
         /// All fields in this class use TipoTablaBD.DGTPERSON; Codigo is the only one passing true
         /// for any of the flag arguments (the second to fourth), so it is set apart from every
         /// other column here.
         /// </summary>
         Field _Codigo = new Field("PERCODIGO", DbType.Int32, TipoTablaBD.DGTPERSON, "Codigo", false, true, true, true, false, false);
         Field _Nombre = new Field("PERNOMBRE", DbType.String, TipoTablaBD.DGTPERSON, "Nombre", false, false, false, false, false, false);
         /// <summary>
         /// Uses the shorter constructor form with four flags instead of six; the same form is used
         /// for Apellido1, Apellido2, Nif and Telefono.
         /// </summary>
         Field _NombreDenominacionSocial = new Field("PERNOMDES", DbType.String, TipoTablaBD.DGTPERSON, "Nombre Denominacion Social", false, false, false, false);
         Field _Apellido1 = new Field("PERAPELL1", DbType.String, TipoTablaBD.DGTPERSON, "Primer Apellido", false, false, false, false);
         Field _Apellido2 = new Field("PERAPELL2", DbType.String, TipoTablaBD.DGTPERSON, "Segundo Apellido", false, false, false, false);
         Field _Nif = new Field("PERNUMNIF", DbType.String, TipoTablaBD.DGTPERSON, "Nif", false, false, false, false);
         Field _Direccion = new Field("PERDIRECC", DbType.String, TipoTablaBD.DGTPERSON, "Direccion", false, false, false, false, false, false);
         Field _Poblacion = new Field("PERPOBLAC", DbType.String, TipoTablaBD.DGTPERSON, "Poblacion", false, false, false, false, false, false);
         Field _Telefono = new Field("PERTELEFO", DbType.String, TipoTablaBD.DGTPERSON, "Telefono", false, false, false, false);
         Field _CodigoPostal = new Field("PERCODPOS", DbType.String, TipoTablaBD.DGTPERSON, "Codigo Postal", false, false, false, false, false, false);
         /// <summary>
         /// One of two fields that pass null and a TipoBusqueda value in the last two positions
         /// instead of flags, the other being CodigoINEProvincia with ProvinciaINE.
         /// </summary>
         Field _CodigoINEMunicipio = new Field("PERCODMUN", DbType.String, TipoTablaBD.DGTPERSON, "Codigo INE Municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE);
         Field _Provincia = new Field("PERPROVIN", DbType.String, TipoTablaBD.DGTPERSON, "Provincia", false, false, false, false, false, false);
         Field _DireccionPiso = new Field("PERDIRPIS", DbType.String, TipoTablaBD.DGTPERSON, "Direccion Piso", false, false, false, false, false, false);
         Field _DireccionEscalera = new Field("PERDIRESC", DbType.String, TipoTablaBD.DGTPERSON, "Direccion Escalera", false, false, false, false, false, false);
         Field _DireccionPortal = new Field("PERDIRPOR", DbType.String, TipoTablaBD.DGTPERSON, "Direccion Portal", false, false, false, false, false, false);
         Field _DireccionNumero = new Field("PERDIRNUM", DbType.String, TipoTablaBD.DGTPERSON, "Direccion Numero", false, false, false, false, false, false);
         /// <summary>
         /// Pairs with CodigoINEMunicipio: this uses TipoBusqueda.ProvinciaINE where that one uses
         /// MunicipioINE.
         /// </summary>
         Field _CodigoINEProvincia = new Field("PERCODPRO", DbType.String, TipoTablaBD.DGTPERSON, "Codigo INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
         Field _Pais = new Field("PER_PAIS", DbType.String, TipoTablaBD.DGTPERSON, "Pais", false, false, false, false, false, false);
         Field _CodigoPais = new Field("PERCODPAI", DbType.String, TipoTablaBD.DGTPERSON, "Codigo Pais", false, false, false, false, false, false);
         Field _EMail = new Field("PER_EMAIL", DbType.String, TipoTablaBD.DGTPERSON, "EMail", false, false, false, false, false, false);
         Field _SigVia = new Field("PERSIGVIA", DbType.String, TipoTablaBD.DGTPERSON, "SigVia", false, false, false, false, false, false);
         Field _MenProvincia = new Field("PERMENPRO", DbType.String, TipoTablaBD.DGTPERSON, "Mensajeria Provincia", false, false, false, false, false, false);
         Field _MenMunicipio = new Field("PERMENMUN", DbType.String, TipoTablaBD.DGTPERSON, "Mensajeria Municipio", false, false, false, false, false, false);
         Field _MenDireccion = new Field("PERMENDIR", DbType.String, TipoTablaBD.DGTPERSON, "Mensajeria Direccion", false, false, false, false, false, false);
         Field _MenCodigoPostal = new Field("PERMEN_CP", DbType.String, TipoTablaBD.DGTPERSON, "Mensajeria Codigo Postal", false, false, false, false, false, false);
         Field _MenTelefono = new Field("PERMENTEL", DbType.String, TipoTablaBD.DGTPERSON, "Mensajeria Telefono", false, false, false, false, false, false);
         /// <summary>
         /// The request maps PERFECNAC, the same column EntPersonaModel reads the birth date from,
         /// so a birth date entered here is saved and read back.
         /// </summary>
         Field _FechaNacimiento = new Field("PERFECNAC", DbType.DateTime, TipoTablaBD.DGTPERSON, "Fecha Nacimiento", false, false, false, false, false, false);
         /// <summary>
         /// DbType.Int32 here must stay in step with the Int32 ValidacionAEAT property of
         /// EntPersonaModel that reads the same PERAEATVA column.
         /// </summary>
         Field _ValidacionAEAT = new Field("PERAEATVA", DbType.Int32, TipoTablaBD.DGTPERSON, "Validacion AEAT", false, false, false, false, false, false);
         Field _MotivoAEAT = new Field("PERAEATMO", DbType.String, TipoTablaBD.DGTPERSON, "Motivo AEAT", false, false, false, false, false, false);
         Field _TipoViaDescripcion = new Field("PERVIADES", DbType.String, TipoTablaBD.DGTPERSON, "Tipo Via", false, false, false, false, false, false);
         #endregion
         #region Propiedades
       /// <summary>
       /// Carries no validator or Anonymize attribute, unlike the name and contact fields that
       /// follow.
       /// </summary>
       [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Name, company name and both surnames all share the 150-character limit and are marked
        /// Anonymize.
        /// </summary>
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field NombreDenominacionSocial
        {
            get { return _NombreDenominacionSocial; }
            set { _NombreDenominacionSocial = value; }
        }
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }
        /// <summary>
        /// Nif is capped at 25 characters, far shorter than the name fields, and is marked
        /// Anonymize with them.
        /// </summary>
        [StringLengthValidator(25)]
        [Anonymize]
        [DataMember]
        public Field Nif
        {
            get { return _Nif; }
            set { _Nif = value; }
        }
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// Poblacion and Provincia carry length limits (150 and 100) but no Anonymize attribute,
        /// unlike Direccion just above.
        /// </summary>
        [StringLengthValidator(150)]
        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
         [StringLengthValidator(25)]
        [Anonymize]
        [DataMember]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        /// The only field here with IsNumericValidator, so a postal code such as 28001 passes while
        /// one containing letters or spaces fails even within the 10-character limit.
        /// </summary>
        [StringLengthValidator(10)]
        [IsNumericValidator]
        [Anonymize]
        [DataMember]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        /// <summary>
        /// Limited to 4 characters, the same limit as MenMunicipio; CodigoINEProvincia and
        /// MenProvincia share a 2-character limit.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field DireccionPiso
        {
            get { return _DireccionPiso; }
            set { _DireccionPiso = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field DireccionEscalera
        {
            get { return _DireccionEscalera; }
            set { _DireccionEscalera = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field DireccionPortal
        {
            get { return _DireccionPortal; }
            set { _DireccionPortal = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field DireccionNumero
        {
            get { return _DireccionNumero; }
            set { _DireccionNumero = value; }
        }
        /// <summary>
        /// Two characters is the limit; a value such as 280 would fail StringLengthValidator(2).
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [StringLengthValidator(5)]
        [DataMember]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }
        /// <summary>
        /// Carries both a format check through EmailValidator and a 100-character length limit, and
        /// is marked Anonymize.
        /// </summary>
        [EmailValidator]
        [StringLengthValidator(100)]
        [Anonymize]
        [DataMember]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field SigVia
        {
            get { return _SigVia; }
            set { _SigVia = value; }
        }
        /// <summary>
        /// Same 2-character limit as CodigoINEProvincia, and likewise not marked Anonymize;
        /// MenMunicipio below mirrors CodigoINEMunicipio with 4.
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field MenProvincia
        {
            get { return _MenProvincia; }
            set { _MenProvincia = value; }
        }
        [StringLengthValidator(4)]
        [DataMember]
        public Field MenMunicipio
        {
            get { return _MenMunicipio; }
            set { _MenMunicipio = value; }
        }
        [StringLengthValidator(150)]
        [Anonymize]
        [DataMember]
        public Field MenDireccion
        {
            get { return _MenDireccion; }
            set { _MenDireccion = value; }
        }
        /// <summary>
        /// Limited to 5 characters with no IsNumericValidator, unlike CodigoPostal which allows 10
        /// and requires digits, so the two postal code fields accept different inputs.
        /// </summary>
        [StringLengthValidator(5)]
        [Anonymize]
        [DataMember]
        public Field MenCodigoPostal
        {
            get { return _MenCodigoPostal; }
            set { _MenCodigoPostal = value; }
        }
        [StringLengthValidator(25)]
        [Anonymize]
        [DataMember]
        public Field MenTelefono
        {
            get { return _MenTelefono; }
            set { _MenTelefono = value; }
        }
        /// <summary>
        /// The only field checked with DateFormatValidator; it maps a DbType.DateTime column, and
        /// the model receives DateTime.MinValue when no date has been assigned.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        /// <summary>
        /// No validator attribute is applied, so any value the Field holds is accepted at this
        /// level.
        /// </summary>
        [DataMember]
        public Field ValidacionAEAT
        {
            get { return _ValidacionAEAT; }
            set { _ValidacionAEAT = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field MotivoAEAT
        {
            get { return _MotivoAEAT; }
            set { _MotivoAEAT = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field TipoViaDescripcion
        {
            get { return _TipoViaDescripcion; }
            set { _TipoViaDescripcion = value; }
        }
        /// <summary>
        /// Child order requests are kept apart from the Field properties and have no column of
        /// their own in the person row.
        /// </summary>
        [DataMember]
        public List<EntPedidoClientesRequest> PedidosCliente
        {
            get { return _PedidosCliente; }
            set { _PedidosCliente = value; }
        }

        #endregion
    }
}
