/*
 * Holds one employee row as plain values: twenty properties, each a get/set pair over a private
 * backing field, with no validation or logic. Every property carries DataMember and a
 * DataTableColumnAssignation whose column name equals the property name, so a result column must
 * use exactly that name to line up. Next to IdEmpresa, IdPersona, IdGrupoTrabajo and
 * IdCentroTrabajo it keeps matching text values, and it stores the person's name parts and
 * document number as separate fields. Unset ids stay 0, strings stay empty, and both dates stay
 * DateTime.MinValue.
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
    /// Data-contract serialization skips constructors and initializers, so a property missing from
    /// the payload arrives as its type default. That default is 0 for ints and MinValue for
    /// DateTime, the same as the initializers below, but null for strings instead of the empty
    /// string.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEmpleadoModel : IDocumentacion
    {
        /// <summary>
        /// Ids start at 0, the same value default(int) gives, so a 0 cannot show whether a value
        /// was ever assigned.
        /// </summary>
        private int _Id = 0;
        private int _IdEmpresa = 0;
        private int _IdPersona = 0;
        private int _IdGrupoTrabajo = 0;
        private int _IdCentroTrabajo = 0;
        /// <summary>
        /// IdEmpleadoA3 is text, unlike the other Id properties, so it keeps whatever characters
        /// the source column holds, leading zeros included.
        /// </summary>
        private string _IdEmpleadoA3 = "";
        private string _TelefonoFijo = "";
        private string _TelefonoMovil = "";
        private string _Email = "";
        private string _Extension = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue and are plain DateTime rather than nullable, so a
        /// missing date cannot be held as null here.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private DateTime _FechaAlta = DateTime.MinValue;
        private string _Empresa = "";
        private string _Persona = "";
        private string _GrupoTrabajo = "";
        private string _CentroTrabajo = "";
        /// <summary>
        /// The name parts and document number sit beside the Persona text in separate properties.
        /// Nothing here combines them or keeps them in step with Persona, so each one must be
        /// filled on its own.
        /// </summary>
        private string _PersonaNombre = "";
        private string _PersonaPrimerApellido = "";
        private string _PersonaSegundoApellido = "";
        private string _PersonaNumeroDocumento = "";

        public EntEmpleadoModel() { }
        
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        
        [DataTableColumnAssignation("IdPersona")]
        [DataMember]
        public int IdPersona
        {
            get { return this._IdPersona; }
            set { this._IdPersona = value; }
        }

        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int IdEmpresa
        {
            get { return this._IdEmpresa; }
            set { this._IdEmpresa = value; }
        }

        [DataTableColumnAssignation("IdGrupoTrabajo")]
        [DataMember]
        public int IdGrupoTrabajo
        {
            get { return this._IdGrupoTrabajo; }
            set { this._IdGrupoTrabajo = value; }
        }

        [DataTableColumnAssignation("IdCentroTrabajo")]
        [DataMember]
        public int IdCentroTrabajo
        {
            get { return this._IdCentroTrabajo; }
            set { this._IdCentroTrabajo = value; }
        }
        


        /// <summary>
        /// Persona, Empresa, GrupoTrabajo and CentroTrabajo are text values kept alongside the
        /// matching Id properties. Setting an id does not update its text, and setting the text
        /// does not update the id.
        /// </summary>
        [DataTableColumnAssignation("Persona")]
        [DataMember]
        public string Persona
        {
            get { return this._Persona; }
            set { this._Persona = value; }
        }

        [DataTableColumnAssignation("Empresa")]
        [DataMember]
        public string Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }


        [DataTableColumnAssignation("GrupoTrabajo")]
        [DataMember]
        public string GrupoTrabajo
        {
            get { return this._GrupoTrabajo; }
            set { this._GrupoTrabajo = value; }
        }


        [DataTableColumnAssignation("CentroTrabajo")]
        [DataMember]
        public string CentroTrabajo
        {
            get { return this._CentroTrabajo; }
            set { this._CentroTrabajo = value; }
        }

        [DataTableColumnAssignation("IdEmpleadoA3")]
        [DataMember]
        public string IdEmpleadoA3
        {
            get { return this._IdEmpleadoA3; }
            set { this._IdEmpleadoA3 = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        [DataTableColumnAssignation("FechaAlta")]
        [DataMember]
        public DateTime FechaAlta
        {
            get { return this._FechaAlta; }
            set { this._FechaAlta = value; }
        }

        [DataTableColumnAssignation("TelefonoFijo")]
        [DataMember]
        public string TelefonoFijo
        {
            get { return this._TelefonoFijo; }
            set { this._TelefonoFijo = value; }
        }

        [DataTableColumnAssignation("TelefonoMovil")]
        [DataMember]
        public string TelefonoMovil
        {
            get { return this._TelefonoMovil; }
            set { this._TelefonoMovil = value; }
        }

        [DataTableColumnAssignation("Email")]
        [DataMember]
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        [DataTableColumnAssignation("Extension")]
        [DataMember]
        public string Extension
        {
            get { return this._Extension; }
            set { this._Extension = value; }
        }


        [DataTableColumnAssignation("PersonaNombre")]
        [DataMember]
        public string PersonaNombre
        {
            get { return this._PersonaNombre; }
            set { this._PersonaNombre = value; }
        }

        [DataTableColumnAssignation("PersonaPrimerApellido")]
        [DataMember]
        public string PersonaPrimerApellido
        {
            get { return this._PersonaPrimerApellido; }
            set { this._PersonaPrimerApellido = value; }
        }

        [DataTableColumnAssignation("PersonaSegundoApellido")]
        [DataMember]
        public string PersonaSegundoApellido
        {
            get { return this._PersonaSegundoApellido; }
            set { this._PersonaSegundoApellido = value; }
        }


        [DataTableColumnAssignation("PersonaNumeroDocumento")]
        [DataMember]
        public string PersonaNumeroDocumento
        {
            get { return this._PersonaNumeroDocumento; }
            set { this._PersonaNumeroDocumento = value; }
        }
    }
}
