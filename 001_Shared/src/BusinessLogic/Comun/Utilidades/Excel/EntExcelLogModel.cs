/*
 * Plain data contract for one log entry. Each property names, through DataTableColumnAssignation,
 * the EXLOG column it maps to, plus the EXCFGNOM configuration name that EntExcelLogRequest
 * obtains by joining the log table to the configuration table. Its ten properties mirror that
 * request's ten Fields one for one, using CLR types instead of Field wrappers.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [DataContract]
    public class EntExcelLogModel
    {
        private int _Codigo = 0;
        private int _CodigoConfiguracion = 0;
        private int _CodigoAccion = 0;
        /// <summary>
        /// Nullable because EntExcelLogRequest puts no required rule on EXLOGLIN, so an entry
        /// without a line number keeps null rather than 0.
        /// </summary>
        private int? _Linea = null;
        private string _Mensaje = string.Empty;
        private string _Operacion = string.Empty;
        private string _Resultado = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue rather than the current time, so an instance not filled from
        /// data carries that minimum date.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _Usuario = string.Empty;
        private string _Configuracion = string.Empty;

        public EntExcelLogModel() { }

        [DataTableColumnAssignation("EXLOGCOD")]
        [DataMember]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataTableColumnAssignation("EXLOGCFG")]
        [DataMember]
        public int CodigoConfiguracion { get => _CodigoConfiguracion; set => _CodigoConfiguracion = value; }
        
        [DataTableColumnAssignation("EXLOGACC")]
        [DataMember]
        public int CodigoAccion { get => _CodigoAccion; set => _CodigoAccion = value; }
        
        [DataTableColumnAssignation("EXLOGLIN")]
        [DataMember]
        public int? Linea { get => _Linea; set => _Linea = value; }
        
        [DataTableColumnAssignation("EXLOGMEN")]
        [DataMember]
        public string Mensaje { get => _Mensaje; set => _Mensaje = value; }
        
        [DataTableColumnAssignation("EXLOGOPE")]
        [DataMember]
        public string Operacion { get => _Operacion; set => _Operacion = value; }
        
        [DataTableColumnAssignation("EXLOGRES")]
        [DataMember]
        public string Resultado { get => _Resultado; set => _Resultado = value; }
        
        [DataTableColumnAssignation("EXLOGDAT")]
        [DataMember]
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        
        [DataTableColumnAssignation("EXLOGUSER")]
        [DataMember]
        public string Usuario { get => _Usuario; set => _Usuario = value; }
        
        /// <summary>
        /// EXCFGNOM is the same column that EntExcelConfRequest.Nombre uses, read here from the
        /// configuration row joined to the log entry.
        /// </summary>
        [DataTableColumnAssignation("EXCFGNOM")]
        [DataMember]
        public string Configuracion { get => _Configuracion; set => _Configuracion = value; }
    }
}
