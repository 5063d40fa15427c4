/*
 * Holds one TituloSucesorio row as typed values. Each property wraps a private field with a
 * default and carries DataMember plus a DataTableColumnAssignation column name. Alongside its own
 * ids, name, external reference and FechaBaja, the model keeps the ComunidadAutonoma and Provincia
 * names, whose column names match the AS aliases in EntTituloSucesorioRequest.
 */
using System;

namespace Shared.BusinessLogic.Git
{
	/// <summary>
    /// Modelo de vista TituloSucesorioRequest.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntTituloSucesorioModel
    {
        

        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        /// <summary>
        /// Nullable, so a missing province reads as null rather than 0; IdComunidadAutonoma has no
        /// such state and defaults to 0.
        /// </summary>
        private int? _IdProvincia = null;
        private string _Nombre = "";
        /// <summary>
        /// Empty string by default; EntTituloSucesorioRequest limits this value to 10 characters.
        /// </summary>
        private string _ReferenciaExterna = "";
        /// <summary>
        /// DateTime.MinValue marks a FechaBaja that was never assigned, since this type is not
        /// nullable.
        /// </summary>
        private System.DateTime _FechaBaja = DateTime.MinValue;
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        public EntTituloSucesorioModel()
        {
            
        }

		[System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		[System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdComunidadAutonoma")]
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
		[Generic.ModeledBusiness.DataTableColumnAssignation("ReferenciaExterna")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
		
		/// <summary>
		/// Holds the name read through the ComunidadAutonoma AS alias, not an id.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("ComunidadAutonoma")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
		[System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
		[System.Runtime.Serialization.DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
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
    }
}
