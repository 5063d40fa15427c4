/*
 * Holds one record as plain fields behind get/set properties. Most properties are tagged with a
 * WSE-prefixed column name through DataTableColumnAssignation, a few with unprefixed names, and
 * one collection of EntEncargosAnexosModel items has no column attribute at all. Every property is
 * a [DataMember], so the whole object, list included, travels through a DataContractSerializer.
 * The class holds no logic; values are whatever the caller or filler assigns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    [DataContract]
    public class EntEncargoModel
    {
        #region CONSTRUCTORS
        public EntEncargoModel() { }
        #endregion

        #region FIELDS
        /// <summary>
        /// Numbers start at 0 and strings at an empty string, so reads give no null for objects
        /// made with the constructor; a DataContractSerializer does not run these initializers, so
        /// deserialized objects can still hold null where a member was absent.
        /// </summary>
        private int _Codigo = 0;
        private string _Entidad = "";
        private int _TipoWS = 0;
        private string _ExpedienteBanco = "";
        private string _IDMensaje = "";
        /// <summary>
        /// A DateTime cannot be null, so code reading Fecha has to compare it with
        /// DateTime.MinValue to tell a date that was never assigned.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _Oficina = "";
        private int _Procedencia = 0;
        private int _Tramitado = 0;
        private string _RutaXML = "";
        private string _Delegacion = "";
        private int _CodigoExpedienteDG = 0;
        private string _ExpedienteDG = "";
        private int _TipoEncargo = 0;
        private string _Descripcion = "";
        private int _CodigoExpedienteRelacionadoDG = 0;
        private string _ExpedienteRelacionadoDG = "";
        private string _Provincia = "";
        private string _Poblacion = "";
        private string _DescripcionProcedencia = "";
        /// <summary>
        /// Created empty so callers can Add without a null check; the setter replaces the whole
        /// list, null included, so that guarantee lasts only until something assigns it.
        /// </summary>
        private List<EntEncargosAnexosModel> _Anexos = new List<EntEncargosAnexosModel>();
        #endregion

        #region PROPERTIES
        [DataMember, DataTableColumnAssignation("WSECODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSEENTIDA")]
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                _Entidad = value;
            }
        }

        /// <summary>
        /// TipoWS, Procedencia, Tramitado and TipoEncargo are stored as plain ints; no enum or
        /// range check applies here, so any int value is accepted.
        /// </summary>
        [DataMember, DataTableColumnAssignation("WSETIPWEB")]
        public int TipoWS
        {
            get
            {
                return _TipoWS;
            }
            set
            {
                _TipoWS = value;
            }
        }
       
        [DataMember, DataTableColumnAssignation("WSENEXPED")]
        public string ExpedienteBanco
        {
            get
            {
                return _ExpedienteBanco;
            }
            set
            {
                _ExpedienteBanco = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSESECUEN")]
        public string IDMensaje
        {
            get
            {
                return _IDMensaje;
            }
            set
            {
                _IDMensaje = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSE_FECHA")]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSESOLOFI")]
        public string Oficina
        {
            get
            {
                return _Oficina;
            }
            set
            {
                _Oficina = value;
            }
        }
        

        /// <summary>
        /// Procedencia holds the number while DescripcionProcedencia below holds text from its own
        /// column; the class does not derive one from the other.
        /// </summary>
        [DataMember, DataTableColumnAssignation("WSESOLPRO")]
        public int Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSETRAMIT")]
        public int Tramitado
        {
            get
            {
                return _Tramitado;
            }
            set
            {
                _Tramitado = value;
            }
        }

        /// <summary>
        /// RutaXML is only a stored string; nothing here reads or checks the path.
        /// </summary>
        [DataMember, DataTableColumnAssignation("WSEFICXML")]
        public string RutaXML
        {
            get
            {
                return _RutaXML;
            }
            set
            {
                _RutaXML = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSEDELEGA")]
        public string Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        /// <summary>
        /// CodigoExpedienteDG and ExpedienteDG are two separate columns, an int and a string, and
        /// nothing here keeps them in step; the same holds for the Relacionado pair below.
        /// </summary>
        [DataMember, DataTableColumnAssignation("WSEEXPCOD")]
        public int CodigoExpedienteDG
        {
            get
            {
                return _CodigoExpedienteDG;
            }
            set
            {
                _CodigoExpedienteDG = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSEEXPNUM")]
        public string ExpedienteDG
        {
            get
            {
                return _ExpedienteDG;
            }
            set
            {
                _ExpedienteDG = value;
            }
        }

        [DataTableColumnAssignation("WSETIPENC")]
        [DataMember, ]
        public int TipoEncargo
        {
            get
            {
                return _TipoEncargo;
            }
            set
            {
                _TipoEncargo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("WSEDESCRI"),]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// Provincia, Poblacion and DescripcionProcedencia are the only properties here whose
        /// column names, PRONOMBRE, MUNNOMBRE and PROCEDENCIA, lack the WSE prefix.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember, DataTableColumnAssignation("MUNNOMBRE")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember, DataTableColumnAssignation("PROCEDENCIA")]
        public string DescripcionProcedencia
        {
            get { return _DescripcionProcedencia; }
            set { _DescripcionProcedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("WSEEXRELC")]
        public int CodigoExpedienteRelacionadoDG
        {
            get { return _CodigoExpedienteRelacionadoDG; }
            set { _CodigoExpedienteRelacionadoDG = value; }
        }

        [DataMember, DataTableColumnAssignation("WSEEXRELN")]
        public string ExpedienteRelacionadoDG
        {
            get { return _ExpedienteRelacionadoDG; }
            set { _ExpedienteRelacionadoDG = value; }
        }

        /// <summary>
        /// The only property without DataTableColumnAssignation; serialization carries it, but it
        /// names no column.
        /// </summary>
        [DataMember]
        public List<EntEncargosAnexosModel> Anexos
        {
            get { return _Anexos; }
            set { _Anexos = value; }
        }
        #endregion
    }
}
