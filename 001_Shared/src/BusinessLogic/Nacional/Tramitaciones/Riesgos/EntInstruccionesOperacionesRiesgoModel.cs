/*
 * Row model for a risk operation's instructions. Properties map to columns with the prefixes OPD
 * and COD; the query that fills it must return all six names. The operation code is kept as text,
 * while the row's own code and the family code are integers. Unfilled values default to 0 or an
 * empty string.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Riesgos
{
    [System.Serializable]
    [DataContract]
    public class EntInstruccionesOperacionesRiesgoModel
    {
        private int _Codigo = 0;
        /// <summary>
        /// A string, so codes keep any leading zeros or letters, unlike the integer Codigo.
        /// </summary>
        private string _CodigoCodificadorOperacionRiesgo = "";
        private string _Instrucciones = "";
        private int _CodigoFamilia = 0;
        private string _ValorAdicional1 = "";
        private string _Descripcion_ES = "";

        public EntInstruccionesOperacionesRiesgoModel()
        {  
        }

        [DataMember]
        [DataTableColumnAssignation("OPDCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("OPDCODOPE")]
        public string CodigoCodificadorOperacionRiesgo
        {
            get { return _CodigoCodificadorOperacionRiesgo; }
            set { _CodigoCodificadorOperacionRiesgo = value; }
        }
        [DataTableColumnAssignation("OPDINSTRU")]
        [DataMember]
        public string Instrucciones
        {
            get { return _Instrucciones; }
            set { _Instrucciones = value; }
        }
        /// <summary>
        /// The CODCODFAM column fills this property, and it defaults to 0 when the property is not
        /// set.
        /// </summary>
        [DataTableColumnAssignation("CODCODFAM")]
        [DataMember]
        public int CodigoFamilia
        {
            get { return _CodigoFamilia; }
            set { _CodigoFamilia = value; }
        }
        /// <summary>
        /// The property name does not follow the column name CODVALFIC, so renaming either one
        /// needs the mapping attribute updated by hand.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODVALFIC")]
        public string ValorAdicional1
        {
            get { return _ValorAdicional1; }
            set { _ValorAdicional1 = value; }
        }
        /// <summary>
        /// Mapped to CODDES_01. The query must select that exact column for the description to be
        /// filled.
        /// </summary>
        [DataTableColumnAssignation("CODDES_01")]
        [DataMember]
        public string Descripcion_ES
        {
            get { return _Descripcion_ES; }
            set { _Descripcion_ES = value; }
        }
    }
}
