/*
 * Holds a recovery state, its code and description from DGTRECEST, in two forms: a typed model and
 * a Field-based GenericModel request. Each form carries a list of the matching
 * procedencia-per-state objects.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionEstadoModel
    {
        #region Variables
        public EntRecuperacionEstadoModel() { }

        private int _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// This list field is public, so it can be read or replaced both directly and through
        /// ProcedenciasEstado; it starts empty, not null, and has no DataTableColumnAssignation,
        /// unlike Codigo and Descripcion.
        /// </summary>
        public List<EntProcedenciaRecuperacionEstadoModel> _ProcedenciasEstado = new List<EntProcedenciaRecuperacionEstadoModel>();
        #endregion
        #region Propiedades
        [DataTableColumnAssignation("RESCODIGO")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("RESDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [System.Runtime.Serialization.DataMember]
        public List<EntProcedenciaRecuperacionEstadoModel> ProcedenciasEstado { get { return _ProcedenciasEstado; } set { _ProcedenciasEstado = value; } }

        #endregion
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionEstadoRequest : GenericModel
    {
        #region Variables
        private Field _Codigo = new Field("RESCODIGO", DbType.Int32, TipoTablaBD.DGTRECEST, "Código", true, true, true,true);
        private Field _Descripcion = new Field("RESDESCRI", DbType.String, TipoTablaBD.DGTRECEST, "Descripción", false,false,false,true);
        /// <summary>
        /// The request's list also starts empty and carries no validator, so its items are not
        /// checked by attributes on this class.
        /// </summary>
        private List<EntProcedenciaRecuperacionEstadoRequest> _ProcedenciasEstado = new List<EntProcedenciaRecuperacionEstadoRequest>();

        #endregion
        #region Constructor
        public EntRecuperacionEstadoRequest() { }

        #endregion
        #region Propiedades
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(20)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [System.Runtime.Serialization.DataMember]
        public List<EntProcedenciaRecuperacionEstadoRequest> ProcedenciasEstado { get { return _ProcedenciasEstado; } set { _ProcedenciasEstado = value; } }

        #endregion
    }
}
