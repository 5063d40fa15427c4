/*
 * Holds one TipoFacturacionBelralor row: an Id, a Nombre, a Referencia and a FechaBaja date. It is
 * the plain counterpart of EntTipoFacturacionBelralorRequest, which declares the same four columns
 * as Field objects. Each property is tagged with its column name and marked as a data member. The
 * class applies no rules, so the length limits on the request class are not checked here.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using System;
    using Generic.ModeledBusiness;
    using Generic.Interfaces;

    #region EntTipoFacturacionBelralorModel
	[Serializable()]
	[System.Runtime.Serialization.DataContract]
    public class EntTipoFacturacionBelralorModel
    {

		#region Propiedades

		int _Id = 0;
        /// <summary>
        /// Id
        ///</summary>
		[DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMember]
		public int Id
		{
			get {
				return _Id;
			}
			set {
				 _Id = value;
			}
		}

		string _Nombre = "";
        /// <summary>
        /// Nombre
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
			get {
				return _Nombre;
			}
			set {
				 _Nombre = value;
			}
		}

		string _Referencia = "";
        /// <summary>
        /// Referencia
        ///</summary>
		[DataTableColumnAssignation("Referencia")]
        [System.Runtime.Serialization.DataMember]
		public string Referencia
		{
			get {
				return _Referencia;
			}
			set {
				 _Referencia = value;
			}
		}

		/// <summary>
		/// DateTime cannot be null, so an unset FechaBaja reads as DateTime.MinValue. Any check for
		/// a missing date must compare against that value rather than null.
		/// </summary>
		DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// FechaBaja
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("FechaBaja")]
		public DateTime FechaBaja
		{
			get {
				return _FechaBaja;
			}
			set {
				 _FechaBaja = value;
			}
		}

		#endregion
		#region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntTipoFacturacionBelralorModel()
        {
        }

        #endregion
    }//fin clase
    #endregion
}
