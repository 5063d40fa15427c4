/*
 * Carries one catastro request assembled from several column groups: expediente data
 * (EXP-prefixed) and protocolo data (PRO-prefixed, including the 901 state and user). It also
 * holds notary and notary office codes with their Skynet counterparts, the catastral reference,
 * the office delegation and the user's email. Each property is a data-contract member tagged with
 * its source column. Plain codes and text start at 0 or an empty string, while the four
 * notary-related codes are nullable and start as null.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Catastro
{
    [Serializable]
    [DataContract]
    public class EntSolicitudCatastroModel
    {
        private string _Delegacion = "";
        private int _ExpedienteCodigo = 0;
        private string _ExpedienteNumero = "";
        private int _ProcedenciaCodigo = 0;        
        private int _ProtocoloCodigo = 0;
        private string _ProtocoloNumero = "";
        private int _ProtocoloCodigoDocumento = 0;
        private int _ProtocoloEstado901 = 0;
        /// <summary>
        /// Nullable, so a request with no notary keeps null instead of a 0 that would look like a
        /// code; the same holds for the three codes below.
        /// </summary>
        private int? _NotarioCodigo = null;
        private int? _NotarioCodigoSkynet = null;
        private int? _NotariaCodigo = null;
        private int? _NotariaCodigoSkynet = null;
        private string _ReferenciaCatastral = "";
        private string _DespachoDelegacion = "";
        private string _Usuario = "";
        private string _UsuarioMail = "";
        public EntSolicitudCatastroModel()
        {
            
        }
        [DataMember]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion { get => _Delegacion; set => _Delegacion = value; }
        /// <summary>
        /// ExpedienteCodigo holds the integer from EXPCODINT, while ExpedienteNumero below holds
        /// the text from EXPNUMEXP; both are tagged with EXP-prefixed columns.
        /// </summary>
        [DataTableColumnAssignation("EXPCODINT")]
        [DataMember]
        public int ExpedienteCodigo { get => _ExpedienteCodigo; set => _ExpedienteCodigo = value; }
        [DataTableColumnAssignation("EXPPROCOD")]
        [DataMember]
        public int ProcedenciaCodigo { get => _ProcedenciaCodigo; set => _ProcedenciaCodigo = value; }
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string ExpedienteNumero { get => _ExpedienteNumero; set => _ExpedienteNumero = value; }
 
        /// <summary>
        /// ProtocoloCodigo and ProtocoloNumero follow the same split: an integer from PROCODINT and
        /// a string from PRONUMPRO.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROCODINT")]
        public int ProtocoloCodigo { get => _ProtocoloCodigo; set => _ProtocoloCodigo = value; }
        [DataTableColumnAssignation("PRONUMPRO")]
        [DataMember]
        public string ProtocoloNumero { get => _ProtocoloNumero; set => _ProtocoloNumero = value; }
        [DataMember]
        [DataTableColumnAssignation("PRODOCCOD")]
        public int ProtocoloCodigoDocumento { get => _ProtocoloCodigoDocumento; set => _ProtocoloCodigoDocumento = value; }
        [DataMember]
        [DataTableColumnAssignation("PRO901EST")]
        public int ProtocoloEstado901 { get => _ProtocoloEstado901; set => _ProtocoloEstado901 = value; }
        [DataTableColumnAssignation("EXPNOTARI")]
        [DataMember]
        public int? NotarioCodigo { get => _NotarioCodigo; set => _NotarioCodigo = value; }
        [DataMember]
        [DataTableColumnAssignation("NOTCODSKY")]
        public int? NotarioCodigoSkynet { get => _NotarioCodigoSkynet; set => _NotarioCodigoSkynet = value; }
        [DataTableColumnAssignation("EXPNOTARA")]
        [DataMember]
        public int? NotariaCodigo { get => _NotariaCodigo; set => _NotariaCodigo = value; }
        [DataMember]
        [DataTableColumnAssignation("NOACODSKY")]
        public int? NotariaCodigoSkynet { get => _NotariaCodigoSkynet; set => _NotariaCodigoSkynet = value; }
        [DataTableColumnAssignation("NOTREFCAT")]
        [DataMember]
        public string ReferenciaCatastral { get => _ReferenciaCatastral; set => _ReferenciaCatastral = value; }
        /// <summary>
        /// Unlike the nine-character column codes elsewhere in this class, the assigned column name
        /// is identical to the property name.
        /// </summary>
        [DataTableColumnAssignation("DespachoDelegacion")]
        [DataMember]
        public string DespachoDelegacion { get => _DespachoDelegacion; set => _DespachoDelegacion = value; }
        /// <summary>
        /// Usuario comes from PRO901USU, in the same protocolo column group that supplies
        /// ProtocoloEstado901 from PRO901EST.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRO901USU")]
        public string Usuario { get => _Usuario; set => _Usuario = value; }
        [DataMember]
        [DataTableColumnAssignation("EML_EMAIL")]
        public string UsuarioMail { get => _UsuarioMail; set => _UsuarioMail = value; }
    }
}
