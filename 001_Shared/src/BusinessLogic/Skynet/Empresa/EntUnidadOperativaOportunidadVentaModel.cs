/*
 * Holds one UnidadOperativaOportunidadVenta row: an operating unit, a sales-opportunity code and
 * the dates between which that code applies. The properties are tagged with the column names
 * selected by EntUnidadOperativaOportunidadVentaRequest and marked as data members. The class also
 * implements IVigenciaModel, so code that checks validity ranges can read the two dates without
 * knowing its concrete type.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using System;
    using Generic.ModeledBusiness;
    using Generic.Interfaces;

    #region EntUnidadOperativaOportunidadVentaModel
	[Serializable()]
	[System.Runtime.Serialization.DataContract]
    public class EntUnidadOperativaOportunidadVentaModel : IVigenciaModel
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

		int _IdUnidadOperativa = 0;
        /// <summary>
        /// IdUnidadOperativa
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("IdUnidadOperativa")]
		public int IdUnidadOperativa
		{
			get {
				return _IdUnidadOperativa;
			}
			set {
				 _IdUnidadOperativa = value;
			}
		}

		/// <summary>
		/// The column is VigenciaDesde, not the property name. Both dates default to
		/// DateTime.MinValue because DateTime has no null, so an unset end date reads as MinValue.
		/// </summary>
		DateTime _FechaVigenciaDesde = DateTime.MinValue;
        /// <summary>
        /// FechaVigenciaDesde
        ///</summary>
		[DataTableColumnAssignation("VigenciaDesde")]
        [System.Runtime.Serialization.DataMember]
		public DateTime FechaVigenciaDesde
		{
			get {
				return _FechaVigenciaDesde;
			}
			set {
				 _FechaVigenciaDesde = value;
			}
		}

		DateTime _FechaVigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// FechaVigenciaHasta
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("VigenciaHasta")]
		public DateTime FechaVigenciaHasta
		{
			get {
				return _FechaVigenciaHasta;
			}
			set {
				 _FechaVigenciaHasta = value;
			}
		}

		/// <summary>
		/// The request class limits this code to 15 characters and requires it, but the model
		/// stores any string it is given.
		/// </summary>
		String _CodigoOportunidad = "";
        /// <summary>
        /// CodigoOportunidad
        ///</summary>
        [System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("CodigoOportunidad")]
		public String CodigoOportunidad
		{
			get {
				return _CodigoOportunidad;
			}
			set {
				 _CodigoOportunidad = value;
			}
		}

		/// <summary>
		/// Both interface members are getters that return the public properties, so they always
		/// agree with them; the interface gives no way to set the dates.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde {
            get { return FechaVigenciaDesde; }
        }

		DateTime IVigenciaModel.FechaVigenciaHasta {
            get { return FechaVigenciaHasta; }
        }

		#endregion
		#region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntUnidadOperativaOportunidadVentaModel()
        {
        }

        #endregion
    }//fin clase
    #endregion

} //fin namespace
