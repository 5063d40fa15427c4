/*
 * Describes one row of the UTIEXCCFG table as a GenericModel. Each Field pairs a column name and a
 * DbType with that table and a display label. The Generic.Validation attributes on the public
 * properties add required, length and range rules. The text columns hold values labelled as the
 * request, model and BAL types and as the pre-processing, post-processing and create functions,
 * each capped at 100 characters. CamposMapeo carries a list of EntExcelMapeoRequest entries with
 * the configuration, outside the table's columns, and every public member is a DataMember so the
 * configuration and its mappings serialize together.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [Serializable]
    [DataContract]
    public class EntExcelConfRequest : GenericModel
    {
        /// <summary>
        /// _Codigo is the only Field here whose first three flags after the label are true, and its
        /// Codigo property carries no validator.
        /// </summary>
        Field _Codigo = new Field("EXCFGCOD", DbType.Int32, Tipos.TipoTablaBD.UTIEXCCFG, "Código", true, true, true, true, false, false);
        Field _Nombre = new Field("EXCFGNOM", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Nombre", false, false, false, true);
        Field _Observaciones = new Field("EXCFGOBSV", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Observaciones", false, false, false, false, false, false);
        /// <summary>
        /// Stored as Int16, and the RangeValidator on PrimeraFilaEncabezados limits it to the range
        /// 0 to 1, so it behaves as a yes/no value for the first row holding headers, as its label
        /// says.
        /// </summary>
        private Field _PrimeraFilaEncabezados = new Field("EXCFGENCA", DbType.Int16, Tipos.TipoTablaBD.UTIEXCCFG, "Primera fila con encabezados", false, false, false, true, false, false);
        private Field _Request = new Field("EXCFGREQ", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Tipo Request", false, false, false, true);
        private Field _Model = new Field("EXCFGMOD", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Tipo Model", false, false, false, false, false, false);
        private Field _BAL = new Field("EXCFGBAL", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Tipo BAL", false, false, false, false, false, false);
        private Field _FuncPre = new Field("EXCFGFPRE", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Función Preprocesado", false, false, false, false, false, false);
        private Field _FuncPost = new Field("EXCFGFPOS", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Función Postprocesado", false, false, false, false, false, false);
        private Field _FuncAdd = new Field("EXCFGFADD", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Función Crear", false, false, false, false, false, false);

        public EntExcelConfRequest()
        {

        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre must be present and is limited to 50 characters. Observaciones, below, is
        /// optional but allows up to 500.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [StringLengthValidator(500)]
        [DataMember]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [RangeValidator(0,1)]
        [RequiredFieldValidator]
        [DataMember]
        public Field PrimeraFilaEncabezados
        {
            get { return _PrimeraFilaEncabezados; }
            set { _PrimeraFilaEncabezados = value; }
        }

        /// <summary>
        /// Request, Model and BAL each require a value of at most 100 characters. FuncPre and
        /// FuncPost are optional with the same limit, while FuncAdd is required.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Request
        {
            get { return _Request; }
            set { _Request = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Model 
        {
            get { return _Model; }
            set { _Model = value; }
        }

        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        [DataMember]
        public Field BAL
        {
            get { return _BAL; }
            set { _BAL = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field FuncPre
        {
            get { return _FuncPre; }
            set { _FuncPre = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field FuncPost
        {
            get { return _FuncPost; }
            set { _FuncPost = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field FuncAdd
        {
            get { return _FuncAdd; }
            set { _FuncAdd = value; }
        }

        /// <summary>
        /// CamposMapeo is not a Field, so it maps to no column of UTIEXCCFG. It starts as an empty
        /// list, so entries can be added without a null check unless the setter has been given
        /// null.
        /// </summary>
        [DataMember]
        public List<EntExcelMapeoRequest> CamposMapeo { get { return _CamposMapeo; } set { _CamposMapeo = value; } }
        private List<EntExcelMapeoRequest> _CamposMapeo = new List<EntExcelMapeoRequest>();
    }
}
