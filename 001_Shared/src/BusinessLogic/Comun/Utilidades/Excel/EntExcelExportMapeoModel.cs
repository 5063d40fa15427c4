/*
 * Two plain data contracts whose properties map onto DataTable columns named by their
 * DataTableColumnAssignation attributes. EntExcelExportMapeoModel takes the seven EEXMAP columns,
 * one for each own-table Field of EntExcelExportMapeoRequest, but not that request's joined
 * configuration name and model. EntExcelMapeoModel takes the EXMAP columns. Non-nullable members
 * start at 0 or an empty string, so a property that is never assigned reads as that default rather
 * than null.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    /// <summary>
    /// Each instance holds one EEXMAP row. CodigoConfiguracion carries EEXMAPCFG, the column that
    /// EntExcelExportMapeoRequest joins to EEXCFCOD of the export configuration table.
    /// </summary>
    [DataContract]
    public class EntExcelExportMapeoModel
    {
        private int _Codigo = 0;
        private int _CodigoConfiguracion = 0;
        private string _NombrePropiedad = string.Empty;
        private string _Encabezado = string.Empty;
        private string _TipoConversor = string.Empty;
        /// <summary>
        /// Orden starts at 0, so any entry whose order is never assigned shares the value 0 with
        /// every other unassigned entry.
        /// </summary>
        private int _Orden = 0;
        /// <summary>
        /// Decimal, matching the DbType.Decimal given to the EEXMAPWID Field in
        /// EntExcelExportMapeoRequest.
        /// </summary>
        private decimal _ColumnWidth = 0;

        public EntExcelExportMapeoModel() { }

        [DataTableColumnAssignation("EEXMAPCOD")]
        [DataMember]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataMember]
        [DataTableColumnAssignation("EEXMAPCFG")]
        public int CodigoConfiguracion { get => _CodigoConfiguracion; set => _CodigoConfiguracion = value; }
        
        [DataTableColumnAssignation("EEXMAPPRO")]
        [DataMember]
        public string NombrePropiedad { get => _NombrePropiedad; set => _NombrePropiedad = value; }
        
        [DataTableColumnAssignation("EEXMAPENC")]
        [DataMember]
        public string Encabezado { get => _Encabezado; set => _Encabezado = value; }

        [DataMember]
        [DataTableColumnAssignation("EEXMAPCON")]
        public string TipoConversor { get => _TipoConversor; set => _TipoConversor = value; }
        
        [DataTableColumnAssignation("EEXMAPORD")]
        [DataMember]
        public int Orden { get => _Orden; set => _Orden = value; }
        
        [DataTableColumnAssignation("EEXMAPWID")]
        [DataMember]
        public decimal ColumnWidth { get => _ColumnWidth; set => _ColumnWidth = value; }
    }

    /// <summary>
    /// Each instance holds one EXMAP row. Unlike the export mapping, it keeps both Columna
    /// (EXMAPCOLIDX) and NombreColumna (EXMAPCOLNOM) as strings. It also carries the ClaveAjena,
    /// PropiedadAjena, Request, Model, BAL and FuncGet columns.
    /// </summary>
    [DataContract]
    public class EntExcelMapeoModel
    {
        private int _Codigo = 0;
        private int _CodigoConfiguracion = 0;
        private string _Columna = string.Empty;
        private string _NombreColumna = string.Empty;
        private string _Propiedad = string.Empty;
        private int _ClaveAjena = 0;
        private string _Request = string.Empty;
        private string _Model = string.Empty;
        private string _BAL = string.Empty;
        private string _PropiedadAjena = string.Empty;
        private string _FuncGet = string.Empty;
        /// <summary>
        /// This is the only nullable member in either class. Its default of null stays
        /// distinguishable from a code of 0, which the int members here cannot express.
        /// </summary>
        private int? _CodigoConfiguracionPadre = null;

        public EntExcelMapeoModel() { }

        [DataTableColumnAssignation("EXMAPCOD")]
        [DataMember]
        public int Codigo { get => _Codigo; set => _Codigo = value; }
        
        [DataTableColumnAssignation("EXMAPCFG")]
        [DataMember]
        public int CodigoConfiguracion { get => _CodigoConfiguracion; set => _CodigoConfiguracion = value; }
        
        [DataTableColumnAssignation("EXMAPCOLIDX")]
        [DataMember]
        public string Columna { get => _Columna; set => _Columna = value; }

        [DataTableColumnAssignation("EXMAPCOLNOM")]
        [DataMember]
        public string NombreColumna { get => _NombreColumna; set => _NombreColumna = value; }

        [DataTableColumnAssignation("EXMAPPROP")]
        [DataMember]
        public string Propiedad { get => _Propiedad; set => _Propiedad = value; }

        [DataTableColumnAssignation("EXMAPFKEY")]
        [DataMember]
        public int ClaveAjena { get => _ClaveAjena; set => _ClaveAjena = value; }
        
        [DataTableColumnAssignation("EXMAPREQ")]
        [DataMember]
        public string Request { get => _Request; set => _Request = value; }
        
        [DataTableColumnAssignation("EXMAPMOD")]
        [DataMember]
        public string Model { get => _Model; set => _Model = value; }
        
        [DataTableColumnAssignation("EXMAPBAL")]
        [DataMember]
        public string BAL { get => _BAL; set => _BAL = value; }

        [DataTableColumnAssignation("EXMAPFKPROP")]
        [DataMember]
        public string PropiedadAjena { get => _PropiedadAjena; set => _PropiedadAjena = value; }
        
        [DataTableColumnAssignation("EXMAPFGET")]
        [DataMember]
        public string FuncGet { get => _FuncGet; set => _FuncGet = value; }
        
        [DataTableColumnAssignation("EXMAPEXTCFG")]
        [DataMember]
        public int? CodigoConfiguracionPadre { get => _CodigoConfiguracionPadre; set => _CodigoConfiguracionPadre = value; }
    }

}
