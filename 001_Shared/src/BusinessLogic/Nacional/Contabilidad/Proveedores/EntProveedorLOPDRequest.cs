/*
 * Describes one row of table DGTPROLOP as a set of Field descriptors for the inherited
 * GenericModel layer. Each descriptor pairs a column name with its DbType, its table and a display
 * label. The validation attributes on each property mark which values are checked. The public
 * setters let a caller replace a whole descriptor, not only its value.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;





namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    [Serializable][DataContract]
    public class EntProveedorLOPDRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only column here built with its first four flags set to true, and it is
        /// the only one with no validator attribute.
        /// </summary>
        private Field _Codigo = new Field("PLOCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTPROLOP, "Código", true, true, true, true, false, false);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private Field _CodigoProveedor = new Field("PLOCODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTPROLOP, "Código Proveedor", false, false, false, true);
        [DataMember][IsNumericValidator][RequiredFieldValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        /// <summary>
        /// TipoTratamiento has IsNumericValidator but no RequiredFieldValidator, unlike
        /// CodigoProveedor and Evaluacion, so it is the one optional integer column apart from
        /// Codigo.
        /// </summary>
        private Field _TipoTratamiento = new Field("PLOTIPTRA", System.Data.DbType.Int32, TipoTablaBD.DGTPROLOP, "Tipo Tratamiento", false, false, false, false);
        [DataMember][IsNumericValidator]
        public Field TipoTratamiento
        {
            get { return _TipoTratamiento; }
            set { _TipoTratamiento = value; }
        }
        private Field _Evaluacion = new Field("PLOEVALUA", System.Data.DbType.Int32, TipoTablaBD.DGTPROLOP, "Evaluación", false, false, false, true);
        [DataMember][IsNumericValidator][RequiredFieldValidator]
        public Field Evaluacion
        {
            get { return _Evaluacion; }
            set { _Evaluacion = value; }
        }
        /// <summary>
        /// Both date columns carry only DateFormatValidator and no required check, so either may be
        /// left empty.
        /// </summary>
        private Field _FechaEstimadaEvaluacion = new Field("PLOFECEEV", System.Data.DbType.DateTime, TipoTablaBD.DGTPROLOP, "Fecha Estimada Evaluación", false, false, false, false);
        [DataMember][DateFormatValidator]
        public Field FechaEstimadaEvaluacion
        {
            get { return _FechaEstimadaEvaluacion; }
            set { _FechaEstimadaEvaluacion = value; }
        }
        private Field _FechaRealEvaluacion = new Field("PLOFECREV", System.Data.DbType.DateTime, TipoTablaBD.DGTPROLOP, "Fecha Real Evaluación", false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaRealEvaluacion
        {
            get { return _FechaRealEvaluacion; }
            set { _FechaRealEvaluacion = value; }
        }
        public EntProveedorLOPDRequest()
        {
        }
    }
}
