/*
 * Holds one record of a management case, for moving it between the database and callers of a
 * service. Each simple property wraps a private field and carries two attributes. DataMember puts
 * it in the DataContract form used when the object is serialized. DataTableColumnAssignation gives
 * the column name the value is read from. The class has no logic of its own. Two lists carry the
 * follow-up entries and the holders that belong to the case, so one instance moves the case
 * together with its child rows.
 */
#region  "Tabla de EMBARGO_GESTION"
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Embargos
{
    /// <summary>
    /// Clase con getters y setters para guardar los datos de la tabla de EMBARGOS_GESTION
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntEmbargoGestionModel
    {
        #region  Listado de propiedades

        #region  Fields

        /// <summary>
        /// Identifier and foreign-key fields start at 0, so an int with no assigned value reads as
        /// zero, not as a missing value. Callers cannot tell "not set" from a real key of 0 unless
        /// the keys never use 0.
        /// </summary>
        private int _Id = 0; //PK (IDENT)
        private int _IdGrupoServicioProcedencia = 0; ///FK
        /// <summary>
        /// Text fields start as empty strings, so reading them on a fresh instance never gives
        /// null. A setter can still store null.
        /// </summary>
        private string _NumExpediente = "";
        private string _NumExpedienteCliente = "";
        private string _NumExpedienteOrganismo = "";
        /// <summary>
        /// DateTime.MinValue marks a date that has not been set, because DateTime cannot be null.
        /// Code that shows or saves these dates has to treat MinValue as empty.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private DateTime _FechaFinPlazo = DateTime.MinValue;
        private int _IdUsuarioAsignado = 0; //FK
        private int _IdTipologiaGestion = 0; //FK
        private int _IdSubTipologiaGestion = 0; //FK
        /// <summary>
        /// OrganismoOrigen and Organismo have no Id prefix, unlike the other foreign keys, but they
        /// are still ints holding keys. The property names keep the same spelling.
        /// </summary>
        private int _OrganismoOrigen = 0; //FK
        private int _Organismo =0; //FK
        private int _IdComunidadAutonoma = 0; //fk
        private int _IdProvincia = 0; //FK
        private int _IdEstadoGestion = 0; //FK
        private int _IdSubEstadoGestion = 0; //FK
        private int _IdCliente = 0; //fk
        private DateTime _FechaFactura = DateTime.MinValue;
        private string _NumeroFactura = "";

        /// <summary>
        /// These strings hold display text from related tables, such as names for the keys above.
        /// They are kept beside the numeric keys, and nothing here keeps a text in step with its
        /// key.
        /// </summary>
        private string _Procedencia = "";
        private string _Servicio = "";
        private string _UsuarioAsignado = "";
        private string _EstadoGestion = "";
        private string _TipologiaGestion = "";
        private string _Provincia = "";
        private string _CCAA = "";
        private string _Cliente = "";

        /// <summary>
        /// Both lists start empty on a newly built instance, so Add works at once.
        /// DataContractSerializer does not run field initializers when it deserializes, so a list
        /// left out of the payload comes back as null.
        /// </summary>
        private System.Collections.Generic.List<EntEmbargoGestionSeguimientoModel> _GestionSeguimiento = new System.Collections.Generic.List<EntEmbargoGestionSeguimientoModel>();
        private System.Collections.Generic.List<EntEmbargoGestionTitularModel> _Titulares = new System.Collections.Generic.List<EntEmbargoGestionTitularModel>();


        #endregion

        #region  Getters y Setters

        #region  Simples

        /// <summary>
        /// Id is the identity primary key of the record, so it takes its value from the database,
        /// not from the caller.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get => _Id; set => _Id = value; }

        [DataMember]
        [DataTableColumnAssignation("IdGrupoServicioProcedencia")]
        public int IdGrupoServicioProcedencia { get => _IdGrupoServicioProcedencia; set => _IdGrupoServicioProcedencia = value; }

        [DataMember]
        [DataTableColumnAssignation("NumExpediente")]
        public string NumExpediente { get => _NumExpediente; set => _NumExpediente = value; }

        [DataMember]
        [DataTableColumnAssignation("NumExpedienteCliente")]
        public string NumExpedienteCliente { get => _NumExpedienteCliente; set => _NumExpedienteCliente = value; }

        [DataMember]
        [DataTableColumnAssignation("NumExpedienteOrganismo")]
        public string NumExpedienteOrganismo { get => _NumExpedienteOrganismo; set => _NumExpedienteOrganismo = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion { get => _FechaCreacion; set => _FechaCreacion = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaRecepcion")]
        public DateTime FechaRecepcion { get => _FechaRecepcion; set => _FechaRecepcion = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaInicio")]
        public DateTime FechaInicio { get => _FechaInicio; set => _FechaInicio = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime FechaFin { get => _FechaFin; set => _FechaFin = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaFinPlazo")]
        public DateTime FechaFinPlazo { get => _FechaFinPlazo; set => _FechaFinPlazo = value; }

        [DataMember]
        [DataTableColumnAssignation("IdUsuarioAsignado")]
        public int IdUsuarioAsignado { get => _IdUsuarioAsignado; set => _IdUsuarioAsignado = value; }

        [DataMember]
        [DataTableColumnAssignation("IdTipologiaGestion")]
        public int IdTipologiaGestion { get => _IdTipologiaGestion; set => _IdTipologiaGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("IdSubTipologiaGestion")]
        public int IdSubTipologiaGestion { get => _IdSubTipologiaGestion; set => _IdSubTipologiaGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("OrganismoOrigen")]
        public int OrganismoOrigen { get => _OrganismoOrigen; set => _OrganismoOrigen = value; }

        [DataMember]
        [DataTableColumnAssignation("Organismo")]
        public int Organismo { get => _Organismo; set => _Organismo = value; }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma { get => _IdComunidadAutonoma; set => _IdComunidadAutonoma = value; }

        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia { get => _IdProvincia; set => _IdProvincia = value; }

        [DataMember]
        [DataTableColumnAssignation("IdEstadoGestion")]
        public int IdEstadoGestion { get => _IdEstadoGestion; set => _IdEstadoGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("IdSubEstadoGestion")]
        public int IdSubEstadoGestion { get => _IdSubEstadoGestion; set => _IdSubEstadoGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("IdCliente")]
        public int IdCliente { get => _IdCliente; set => _IdCliente = value; }

        [DataMember]
        [DataTableColumnAssignation("FechaFactura")]
        public DateTime FechaFactura { get => _FechaFactura; set => _FechaFactura = value; }

        /// <summary>
        /// The column name "NumFactura" is not the same as the property name NumeroFactura.
        /// Renaming the property has no effect on the mapping, but changing the attribute string
        /// does.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NumFactura")]
        public string NumeroFactura { get => _NumeroFactura; set => _NumeroFactura = value; }

        [DataMember]
        [DataTableColumnAssignation("Procedencia")]
        public string Procedencia { get => _Procedencia; set => _Procedencia = value; }
        /// <summary>
        /// Servicio is filled from the column "SERDESCRI", not from a column with its own name. A
        /// query that feeds this model must return that exact column name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio { get => _Servicio; set => _Servicio = value; }

        [DataMember]
        [DataTableColumnAssignation("UsuarioAsignado")]
        public string UsuarioAsignado { get => _UsuarioAsignado; set => _UsuarioAsignado = value; }

        [DataMember]
        [DataTableColumnAssignation("EstadoGestion")]
        public string EstadoGestion { get => _EstadoGestion; set => _EstadoGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("TipologiaGestion")]
        public string TipologiaGestion { get => _TipologiaGestion; set => _TipologiaGestion = value; }

        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia { get => _Provincia; set => _Provincia = value; }
        
        [DataMember]
        [DataTableColumnAssignation("CCAA")]
        public string CCAA { get => _CCAA; set => _CCAA = value; }
      
        [DataMember]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente { get => _Cliente; set => _Cliente = value; }
        #endregion
        #region  Compuestas

        /// <summary>
        /// The composite lists have no DataTableColumnAssignation, so reading one row cannot fill
        /// them from a column. They are still serialized through DataMember.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<EntEmbargoGestionSeguimientoModel> GestionSeguimiento
        {
            get
            {
                return _GestionSeguimiento;
            }
            // The setter replaces the whole list without copying it, so the caller and this object
            // then share the same list. It also accepts null, and a later get would then return
            // null.
            set
            {
                _GestionSeguimiento = value;
            }
        }

        /// <summary>
        /// Titulares works like GestionSeguimiento. The getter returns the stored list itself, so
        /// changes made by callers go straight into this object.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<EntEmbargoGestionTitularModel> Titulares
        {
            get
            {
                return _Titulares;
            }
            set
            {
                // Assigning here replaces the whole list. Entries added to the earlier list are
                // not kept.
                _Titulares = value;
            }
        }

        #endregion
        #endregion

        #endregion

    }
    #endregion

}
