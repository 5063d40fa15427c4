/*
 * Holds one Excel import configuration. Each scalar property carries a DataTableColumnAssignation
 * naming the EXCFG column it is assigned from. The CamposMapeo list of EntExcelMapeoModel has no
 * column attribute, so it is filled separately from the row. Unlike the expediente models, the
 * class is marked only [DataContract] and not [Serializable].
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [DataContract]
    public class EntExcelConfModel
    {

        private Int32 _Codigo = 0;
        private String _Nombre = "";
        private String _Observaciones = "";
        /// <summary>
        /// PrimeraFilaEncabezados is an Int32 that defaults to 0 and is stored as given; nothing
        /// here checks it against the sheet.
        /// </summary>
        private Int32 _PrimeraFilaEncabezados = 0;
        private String _Request = "";
        private String _Model = "";
        private String _BAL = "";
        private String _FuncPre = "";
        private String _FuncPost = "";
        private String _FuncAdd = "";

        private List<EntExcelMapeoModel> _CamposMapeo = new List<EntExcelMapeoModel>();

        public EntExcelConfModel() { }

        [DataTableColumnAssignation("EXCFGCOD")]
        [DataMember]
        public Int32 Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataTableColumnAssignation("EXCFGNOM")]
        [DataMember]
        public String Nombre
        {
            set { _Nombre = value; }
            get { return _Nombre; }
        }
        [DataTableColumnAssignation("EXCFGOBSV")]
        [DataMember]
        public String Observaciones
        {
            set { _Observaciones = value; }
            get { return _Observaciones; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXCFGENCA")]
        public Int32 PrimeraFilaEncabezados
        {
            set { _PrimeraFilaEncabezados = value; }
            get { return _PrimeraFilaEncabezados; }
        }
        /// <summary>
        /// Request, Model, BAL and the three Func strings are kept as plain text from their
        /// columns; this class neither resolves nor runs them.
        /// </summary>
        [DataTableColumnAssignation("EXCFGREQ")]
        [DataMember]
        public String Request
        {
            set { _Request = value; }
            get { return _Request; }
        }
        [DataTableColumnAssignation("EXCFGMOD")]
        [DataMember]
        public String Model
        {
            set { _Model = value; }
            get { return _Model; }
        }
        [DataTableColumnAssignation("EXCFGBAL")]
        [DataMember]
        public String BAL
        {
            set { _BAL = value; }
            get { return _BAL; }
        }
        [DataTableColumnAssignation("EXCFGFPRE")]
        [DataMember]
        public String FuncPre
        {
            set { _FuncPre = value; }
            get { return _FuncPre; }
        }
        [DataTableColumnAssignation("EXCFGFPOS")]
        [DataMember]
        public String FuncPost
        {
            set { _FuncPost = value; }
            get { return _FuncPost; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXCFGFADD")]
        public String FuncAdd
        {
            set { _FuncAdd = value; }
            get { return _FuncAdd; }
        }

        /// <summary>
        /// The setter stores the caller's list reference as is. DataContractSerializer leaves the
        /// list null when it is missing from a payload.
        /// </summary>
        [DataMember]
        public List<EntExcelMapeoModel> CamposMapeo
        {
            set { _CamposMapeo = value; }
            get { return _CamposMapeo; }
        }
    }
}
