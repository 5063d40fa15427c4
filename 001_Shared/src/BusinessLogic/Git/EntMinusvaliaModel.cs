/*
 * Holds one Minusvalia row as plain typed values. Each property wraps a private field that starts
 * at a default: 0, an empty string, null for the province id, or DateTime.MinValue for both
 * validity dates. Each property also carries DataMember for data-contract serialization and a
 * DataTableColumnAssignation with its column name. The IVigenciaModel members are implemented
 * explicitly and return VigenciaDesde and VigenciaHasta, so code that holds the object as that
 * interface reads the same two dates under other names.
 */
using System;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
	/// <summary>
    /// Modelo de vista MinusvaliaRequest.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntMinusvaliaModel: IVigenciaModel
    {       
        /// <summary>
        /// The defaults stand until a setter runs, so a model that is never filled keeps Id 0 and
        /// empty strings rather than null.
        /// </summary>
        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        /// <summary>
        /// Nullable, unlike IdComunidadAutonoma, so a row without a province can be held as null
        /// instead of 0.
        /// </summary>
        private int? _IdProvincia = null;
        private string _Nombre = "";
        private DateTime _VigenciaDesde = DateTime.MinValue;
        /// <summary>
        /// Starts at DateTime.MinValue, the same as VigenciaDesde, so the model cannot tell an end
        /// date that was never set from that value.
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// MinusvaliaDesde and MinusvaliaHasta are plain ints here, and the 0 to 100 bounds are
        /// declared only on the matching fields of EntMinusvaliaRequest.
        /// </summary>
        private int _MinusvaliaDesde = 0;
        private int _MinusvaliaHasta = 0;
        private Decimal _ImporteReduccion = 0;
        /// <summary>
        /// ComunidadAutonoma and Provincia hold names rather than ids, and their column names match
        /// the AS aliases that EntMinusvaliaRequest gives its joined name fields.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        public EntMinusvaliaModel() {
        }

		[System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("IdComunidadAutonoma")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("IdProvincia")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("VigenciaDesde")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("VigenciaHasta")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("MinusvaliaDesde")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinusvaliaDesde
        {
            get { return _MinusvaliaDesde; }
            set { _MinusvaliaDesde = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("MinusvaliaHasta")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinusvaliaHasta
        {
            get { return _MinusvaliaHasta; }
            set { _MinusvaliaHasta = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("ImporteReduccion")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("ComunidadAutonoma")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
		[Generic.ModeledBusiness.DataTableColumnAssignation("Provincia")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
		
		/// <summary>
		/// The explicit implementation is reachable only through an IVigenciaModel reference and is
		/// read-only there, and it always returns VigenciaDesde, so setting VigenciaDesde changes
		/// what it returns.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        /// <summary>
        /// Same pattern for the end date: it returns VigenciaHasta, including the DateTime.MinValue
        /// default when no end date was set.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }
    }
}
