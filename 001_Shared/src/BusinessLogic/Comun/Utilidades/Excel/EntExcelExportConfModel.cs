/*
 * Holds one Excel export configuration: a code, name, notes, header flag and model name, each
 * tagged with its EEXCF column. It also holds a CamposMapeo list of EntExcelExportMapeoModel,
 * which has no column tag and is filled apart from the row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [DataContract]
    public class EntExcelExportConfModel
    {

        private Int32 _Codigo = 0;
        private String _Nombre = "";
        private String _Observaciones = "";
        /// <summary>
        /// ExportarEncabezados is an Int32 rather than a Boolean. EntExcelExportConfRequest limits
        /// the same column to 0 through 1 with RangeValidator, and this model reads the stored
        /// number as is, without converting it.
        /// </summary>
        private Int32 _ExportarEncabezados = 0;
        private String _Model = "";

        private List<EntExcelExportMapeoModel> _CamposMapeo = new List<EntExcelExportMapeoModel>();

        public EntExcelExportConfModel() { }

        [DataTableColumnAssignation("EEXCFCOD")]
        [DataMember]
        public Int32 Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataTableColumnAssignation("EEXCFNOM")]
        [DataMember]
        public String Nombre
        {
            set { _Nombre = value; }
            get { return _Nombre; }
        }
        [DataTableColumnAssignation("EEXCFOBS")]
        [DataMember]
        public String Observaciones
        {
            set { _Observaciones = value; }
            get { return _Observaciones; }
        }
        [DataTableColumnAssignation("EEXCFENC")]
        [DataMember]
        public Int32 ExportarEncabezados
        {
            set { _ExportarEncabezados = value; }
            get { return _ExportarEncabezados; }
        }
        [DataTableColumnAssignation("EEXCFMOD")]
        [DataMember]
        public String Model
        {
            set { _Model = value; }
            get { return _Model; }
        }

        [DataMember]
        public List<EntExcelExportMapeoModel> CamposMapeo
        {
            set { _CamposMapeo = value; }
            get { return _CamposMapeo; }
        }
    }
}
