/*
 * Holds one activity record of an expedient as plain data. Each private field backs a get/set
 * property that is marked DataMember and tagged with a source column name through
 * DataTableColumnAssignation, so one object can be filled from a table row and also passed through
 * serialization. No property checks or changes its value, so whatever a caller or row assigns is
 * kept as it is.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    
	public class EntExpedienteActividadModel
	{
        /// <summary>
        /// Numbers start at 0 and text at an empty string, so an unfilled instance returns no null
        /// from its properties unless a caller assigns null.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private int _CodigoEstado = 0;
        private int _CodigoActividad = 0;
        private int _CodigoUsuario = 0;
        private string _Observaciones = "";
        /// <summary>
        /// DateTime.MinValue marks a date that has not been set. Code that reads FechaRealizacion
        /// or FechaNotificacion must compare against it instead of null, because a DateTime cannot
        /// be null.
        /// </summary>
        private DateTime _FechaRealizacion = System.DateTime.MinValue;
        private DateTime _FechaNotificacion = System.DateTime.MinValue;
        /// <summary>
        /// ReferenciaActividad and NombreActividad are tagged with ACT-prefixed column names, while
        /// every other property here uses the ACE prefix.
        /// </summary>
        private string _ReferenciaActividad = "";
        private int _CodigoProtocolo = 0;
        private string _NombreActividad	= "";

        #region Constructors

        public EntExpedienteActividadModel()
        {

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The order of DataTableColumnAssignation and DataMember differs from property to property
        /// and means nothing, since attribute order does not change how either attribute applies.
        /// </summary>
        [DataTableColumnAssignation("ACECODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACEDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACECODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataTableColumnAssignation("ACECODEST")]
        [DataMember]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACECODACT")]
        public int CodigoActividad
        {
            get { return _CodigoActividad; }
            set { _CodigoActividad = value; }
        }

        [DataTableColumnAssignation("ACECODUSU")]
        [DataMember]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataTableColumnAssignation("ACEOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataTableColumnAssignation("ACEFECREA")]
        [DataMember]
        public System.DateTime FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACEFECNOT")]
        public DateTime FechaNotificacion
        {
            get { return _FechaNotificacion; }
            set { _FechaNotificacion = value; }
        }

        [DataTableColumnAssignation("ACTREFERE")]
        [DataMember]
        public string ReferenciaActividad
        {
            get { return _ReferenciaActividad; }
            set { _ReferenciaActividad = value; }
        }

        [DataTableColumnAssignation("ACECODPRO")]
        [DataMember]
        public int CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataTableColumnAssignation("ACTNOMBRE")]
        [DataMember]
        public string NombreActividad
        {
            get { return _NombreActividad; }
            set { _NombreActividad = value; }
        }

        #endregion

    }
}
