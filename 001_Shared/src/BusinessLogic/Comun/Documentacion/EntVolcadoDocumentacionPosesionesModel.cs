/*
 * Holds one documentation dump record as plain values: its code, origin, dump type, service group,
 * path, state, user, and registration and completion dates. Only a Model is declared here, with no
 * Request or Field descriptors. Each property names its column through DataTableColumnAssignation.
 * Most columns use the VOL prefix, but four do not (INGCODGSP, PROCEDENCIA, SERDESCRI, EMLNOMAPE),
 * so whatever fills this model provides columns beyond the VOL set.
 */
using System;

using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Shared;
using Shared.Tipos;
using Shared.BusinessLogic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Documentacion
{
    #region Model
    [Serializable]
    [DataContract]
    public class EntVolcadoDocumentacionPosesionesModel
    {
        #region Variables
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _TipoVolcado = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private string _RutaVolcado = "";
        private int _CodigoEstado = 0;
        private int _CodigoUsuario = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue because DateTime cannot hold null. An unset
        /// FechaRealizacion therefore reads as the earliest representable date.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private DateTime _FechaRealizacion = DateTime.MinValue;
        /// <summary>
        /// Procedencia, Usuario and Servicio are text companions of the numeric CodigoProcedencia,
        /// CodigoUsuario and CodigoGrupoServicioProcedencia. They map to non-VOL columns and
        /// default to the empty string.
        /// </summary>
        private string _Procedencia = "";
        private string _Usuario = "";
        private string _Servicio = "";

        #endregion

        #region Constructores
        public EntVolcadoDocumentacionPosesionesModel()
        {
        }
        #endregion

        #region Propiedades
        [ModeledBusiness.DataTableColumnAssignation("VOLCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLTIPVOL")]
        [DataMember]
        public int TipoVolcado
        {
            get { return _TipoVolcado; }
            set { _TipoVolcado = value;  }
        }

        /// <summary>
        /// INGCODGSP is the one code column here with the ING prefix instead of VOL.
        /// </summary>
        [ModeledBusiness.DataTableColumnAssignation("INGCODGSP")]
        [DataMember]
        public int  CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLRUTVOL")]
        [DataMember]
        public string  RutaVolcado
        {
            get { return _RutaVolcado; }
            set { _RutaVolcado = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLCODEST")]
        [DataMember]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value;  }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLCODUSU")]
        [DataMember]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLFECALT")]
        [DataMember]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("VOLFECREA")]
        [DataMember]
        public DateTime FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }

        /// <summary>
        /// PROCEDENCIA is the only column name in these files without a short prefix.
        /// </summary>
        [ModeledBusiness.DataTableColumnAssignation("PROCEDENCIA")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Usuario maps EMLNOMAPE and Servicio maps SERDESCRI. The properties are declared in the
        /// opposite order from their backing fields, and each attribute names its column directly.
        /// </summary>
        [ModeledBusiness.DataTableColumnAssignation("EMLNOMAPE")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        #endregion
    }
    #endregion
}
