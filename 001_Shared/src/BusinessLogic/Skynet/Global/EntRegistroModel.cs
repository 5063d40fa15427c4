/*
 * Carries one Registro row plus its related collections as a serializable data contract. Scalar
 * properties are bound by DataTableColumnAssignation to result columns, including joined values
 * such as TipoRegistro, Persona, CIFPersona, Municipio and Provincia. The four lists of current
 * accounts, contacts, ámbitos competenciales and secciones have no column binding, so a row alone
 * never fills them; they start empty and are filled by assigning them or adding to them.
 * MultiSeleccion is likewise unbound and travels only through serialization. Whatever
 * IDocumentacion requires is met by public members, since none is implemented explicitly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Entidad Registro Model.
    /// </summary>
    [Serializable]
    [DataContract()]

    public class EntRegistroModel : Generic.Interfaces.IDocumentacion
    {
        #region Declaracion de Campos

        /// <summary>
        /// Non-nullable ints default to 0 and strings to empty, so a fresh model has no null text
        /// and 0 in each unset key.
        /// </summary>
        int _Id = 0;
        int _IdDireccion = 0;
        int _IdTipoRegistro = 0;
        string _Nombre = "";
        string _TipoRegistro = "";
        /// <summary>
        /// FechaBaja cannot be null as a DateTime, so it holds DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        string _DomicilioFiscal = "";
        /// <summary>
        /// Numero, IdSeccionTipoRegistro, IdPersona, IdProvincia and IdMunicipio are nullable, so
        /// they can hold no value at all, unlike Id, IdDireccion and IdTipoRegistro, whose default
        /// is 0.
        /// </summary>
        int? _Numero = null;
        string _Telefono = "";
        string _Fax = "";
        string _EMail = "";
        int? _IdSeccionTipoRegistro = null;
        /// <summary>
        /// Digitalizado is an int rather than a bool and starts at 0.
        /// </summary>
        int _Digitalizado = 0;
        string _Observaciones = "";
        /// <summary>
        /// Each list is created empty at construction, so Add works on a new model without a null
        /// check; passing null to a list setter replaces the list with null.
        /// </summary>
        List<EntRegistroCuentaCorrienteModel> _CuentasCorrientes = new List<EntRegistroCuentaCorrienteModel>();
        List<EntContactoModel> _Contactos = new List<EntContactoModel>();
        List<EntRegistroAmbitoCompetencialModel> _AmbitosCompetenciales = new List<EntRegistroAmbitoCompetencialModel>();
        List<EntRegistroSeccionModel> _Secciones = new List<EntRegistroSeccionModel>();
        string _Persona = "";
        int? _IdPersona = null;
        string _SeccionTipoRegistro = "";
        int? _IdProvincia = null;
        string _CIFPersona = "";
        int? _IdMunicipio = null;
        string _Municipio = "";
        string _Provincia = "";
        bool _MultiSeleccion = false;
        #endregion

        #region Constructor

        public EntRegistroModel()
        {
        }
        #endregion

        #region Propiedades

        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdTipoRegistro")]
        public int IdTipoRegistro
        {
            get { return _IdTipoRegistro; }
            set { _IdTipoRegistro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdDireccion")]
        public int IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        /// <summary>
        /// IdPersona is nullable, so a Registro can exist with no person; the Persona and
        /// CIFPersona text that accompany it default to empty.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdPersona")]
        public int? IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Numero")]
        public int? Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TipoRegistro")]
        public string TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("DomicilioFiscal")]
        public string DomicilioFiscal
        {
            get { return _DomicilioFiscal; }
            set { _DomicilioFiscal = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Persona")]
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Fax")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// The column name Email differs in case from the property EMail; binding reads the
        /// attribute string, not the property name.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Email")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdSeccionTipoRegistro")]
        public int? IdSeccionTipoRegistro
        {
            get { return _IdSeccionTipoRegistro; }
            set { _IdSeccionTipoRegistro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("SeccionTipoRegistro")]
        public string SeccionTipoRegistro
        {
            get { return _SeccionTipoRegistro; }
            set { _SeccionTipoRegistro = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("Digitalizado")]
        public int Digitalizado
        {
            get { return _Digitalizado; }
            set { _Digitalizado = value; }
        }

        /// <summary>
        /// The list has no column binding, so the account links never come from the Registro row;
        /// each item is an EntRegistroCuentaCorrienteModel whose IVigenciaModel dates are those of
        /// the linked account.
        /// </summary>
        [DataMember()]
        public List<EntRegistroCuentaCorrienteModel> CuentasCorrientes
        {
            get { return _CuentasCorrientes; }
            set { _CuentasCorrientes = value; }
        }
        [DataMember()]
        public List<EntContactoModel> Contactos
        {
            get { return _Contactos; }
            set { _Contactos = value; }
        }
        [DataMember()]
        public List<EntRegistroAmbitoCompetencialModel> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }
        [DataMember()]
        public List<EntRegistroSeccionModel> Secciones
        {
            get { return _Secciones; }
            set { _Secciones = value; }
        }

        /// <summary>
        /// MultiSeleccion has DataMember but no column binding, so it never comes from a result
        /// row; it only moves with the serialized object and starts as false.
        /// </summary>
        [DataMember()]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        /// <summary>
        /// IdProvincia and IdMunicipio are nullable ids, with Provincia and Municipio holding the
        /// matching names under their own columns.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CIFPersona")]
        public string CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }

        
        /// <summary>
        /// Observaciones is free text bound to its own column and starts empty.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Observaciones")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        #endregion
    }
}
