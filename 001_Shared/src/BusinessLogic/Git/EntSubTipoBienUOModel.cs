/*
 * Holds one SubTipoBienUO row as typed values. Each property wraps a private field with a default
 * and carries DataMember for data-contract serialization plus a DataTableColumnAssignation that
 * names its column. Besides its own ids, name and FechaBaja, the model keeps the joined
 * SubTipoBien and UnidadOperativa names, whose column names match the AS aliases used in
 * EntSubTipoBienUORequest.
 */
using System;

namespace Shared.BusinessLogic.Git
{
	/// <summary>
    /// Modelo de vista SubTipoBienUORequest.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntSubTipoBienUOModel
    {
        

        private int _Id = 0;
        private int _IdSubTipoBien = 0;
        private int _IdUnidadOperativa = 0;
        private string _Nombre = "";
        /// <summary>
        /// FechaBaja is not nullable, so DateTime.MinValue is what a FechaBaja that was never
        /// assigned reads as.
        /// </summary>
        private System.DateTime _FechaBaja = DateTime.MinValue;
        private string _SubTipoBien = "";
        private string _UnidadOperativa = "";

        public EntSubTipoBienUOModel()
        {
            
        }

		[Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		/// <summary>
		/// The column name is spelled IdSubtipoBien, with a lowercase t, matching the column
		/// expression in EntSubTipoBienUORequest rather than this property's name.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("IdSubtipoBien")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSubTipoBien
        {
            get { return _IdSubTipoBien; }
            set { _IdSubTipoBien = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("IdUnidadOperativa")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
		
		/// <summary>
		/// Holds a name from the SubTipoBien table, read from that table's SubTipo column under the
		/// alias SubTipoBien.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("SubTipoBien")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubTipoBien
        {
            get { return _SubTipoBien; }
            set { _SubTipoBien = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("UnidadOperativa")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
    }
}
