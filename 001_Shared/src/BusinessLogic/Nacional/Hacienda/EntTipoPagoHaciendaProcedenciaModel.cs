/*
 * Holds one item of the TipoPagoHaciendaProcedencias list in EntTipoPagoHaciendaModel: its own
 * Codigo, the CodigoTipoPagoHacienda and CodigoProcedencia ints, and a Procedencia text, each
 * tagged with a column and marked [DataMember].
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntTipoPagoHaciendaProcedenciaModel
    {
        #region "Constructors"
        public EntTipoPagoHaciendaProcedenciaModel()
        { }
        #endregion "Constructors"

		#region "Fields"
        /// <summary>
        /// Int codes default to 0 and the text to an empty string for constructed objects;
        /// deserialization skips these initializers.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoTipoPagoHacienda = 0;
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
		#endregion "Fields" 

        #region "Properties"
        [DataMember, DataTableColumnAssignation("PAPCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PAPCODPAH")]
        public int CodigoTipoPagoHacienda
        {
            get
            {
                return _CodigoTipoPagoHacienda;
            }
            set
            {
                _CodigoTipoPagoHacienda = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PAPCODPRO")]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        /// <summary>
        /// Tagged PRONOMBRE, the column EntTipoPagoHaciendaProcedenciaRequest reads from table
        /// DGTPROCED through its left join on PAPCODPRO = PROCODIGO.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }
        #endregion "Properties"
    }
}
