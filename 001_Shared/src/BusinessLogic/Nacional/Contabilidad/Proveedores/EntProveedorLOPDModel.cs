/*
 * Holds one row linking a supplier code to a treatment type, an evaluation value, and estimated
 * and actual evaluation dates. Each property maps to a PLO column through
 * DataTableColumnAssignation and is serialized as a DataMember. The class carries only values:
 * integers default to 0 and both dates to DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Generic.Utilidades;
using System.Linq.Expressions;
using Generic.ModeledBusiness;
using Generic;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    #region EntProveedorLOPDModel
    [DataContract]
    [Serializable()]
    public class EntProveedorLOPDModel
    {
        int _Codigo = 0;
        int _CodigoProveedor = 0;
        int _TipoTratamiento = 0;
        int _Evaluacion = 0;
        /// <summary>
        /// Both dates start at DateTime.MinValue because DateTime cannot be null, so an unset
        /// evaluation date cannot be told apart from one set to that minimum.
        /// </summary>
        DateTime _FechaEstimadaEvaluacion = DateTime.MinValue;
        DateTime _FechaRealEvaluacion = DateTime.MinValue;

        #region Propiedades y Atributos

        [DataMember()]
        [DataTableColumnAssignation("PLOCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PLOCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PLOTIPTRA")]
        public int TipoTratamiento
        {
            get { return _TipoTratamiento; }
            set { _TipoTratamiento = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PLOEVALUA")]
        public int Evaluacion
        {
            get { return _Evaluacion; }
            set { _Evaluacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PLOFECEEV")]
        public DateTime FechaEstimadaEvaluacion
        {
            get { return _FechaEstimadaEvaluacion; }
            set { _FechaEstimadaEvaluacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PLOFECREV")]
        public DateTime FechaRealEvaluacion
        {
            get { return _FechaRealEvaluacion; }
            set { _FechaRealEvaluacion = value; }
        }

        #endregion

    }
    #endregion

}
