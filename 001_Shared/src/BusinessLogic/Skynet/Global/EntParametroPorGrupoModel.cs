/*
 * Data carrier for one row of a parameter assigned to a group. It combines the link's own columns
 * (IdGrupo, IdParametro, Operador, Valor, ValorHasta) with columns EntParametroPorGrupoRequest
 * reads from joined tables: the group and parameter names plus the parameter's TipoDato and
 * Propiedad. Each property reads the result column named in its DataTableColumnAssignation
 * attribute, and those names match the request's AS aliases, so both sides must change together.
 * Valor and ValorHasta are held as strings whatever the TipoDato.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntParametroPorGrupoModel
    {
        
        private int _Id = 0;
        
        private int _IdGrupo = 0;
        
        private int _IdParametro = 0;
        
        private int _Operador = 0;
        
        /// <summary>
        /// Valor and ValorHasta both default to an empty string, so an unfilled object returns ""
        /// rather than null.
        /// </summary>
        private string _Valor = "";
        
        private string _ValorHasta = "";
        
        private string _GrupoParametro = "";
        
        private string _Parametro = "";
        
        /// <summary>
        /// TipoDato and Propiedad mirror the same-named fields of EntParametroModel and arrive with
        /// every row from the joined Parametro table.
        /// </summary>
        private int _TipoDato = 0;
        
        private string _Propiedad = "";
        
        public EntParametroPorGrupoModel()
        {
        }
        
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [DataTableColumnAssignation("IdGrupo")]
        [DataMember()]
        public int IdGrupo
        {
            get { return _IdGrupo; }
            set { _IdGrupo = value; }
        }
        
        [DataTableColumnAssignation("IdParametro")]
        [DataMember()]
        public int IdParametro
        {
            get { return _IdParametro; }
            set { _IdParametro = value; }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("Operador")]
        public int Operador
        {
            get { return _Operador; }
            set { _Operador = value; }
        }
        
        [DataTableColumnAssignation("Valor")]
        [DataMember()]
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        
        [DataTableColumnAssignation("GrupoParametro")]
        [DataMember()]
        public string GrupoParametro
        {
            get { return _GrupoParametro; }
            set { _GrupoParametro = value; }
        }
        
        [DataTableColumnAssignation("Parametro")]
        [DataMember()]
        public string Parametro
        {
            get { return _Parametro; }
            set { _Parametro = value; }
        }
        
        [DataTableColumnAssignation("TipoDato")]
        [DataMember()]
        public int TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }
        
        [DataTableColumnAssignation("Propiedad")]
        [DataMember()]
        public string Propiedad
        {
            get { return _Propiedad; }
            set { _Propiedad = value; }
        }
        
        [DataTableColumnAssignation("ValorHasta")]
        [DataMember()]
        public string ValorHasta
        {
            get { return _ValorHasta; }
            set { _ValorHasta = value; }
        }
    }
}
