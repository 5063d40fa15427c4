/*
 * Holds one row linking a tariff code to a parameter group as plain values, with the tariff code
 * text and group name read alongside the ids. Each property's Attribs name matches a column or
 * alias selected by EntGrupoParametroPorCodigoTarifaRequest, for example "Tarifa" for
 * CodigoTarifa.CodigoTarifa AS Tarifa.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Attribs = Generic.ModeledBusiness.DataTableColumnAssignationAttribute;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
    [DataContract]
	public class EntGrupoParametroPorCodigoTarifaModel
	{
		#region "Declaración de variables para propiedades."
		/// <summary>
		/// Almacena el Id (PK)
		/// </summary>
		private int _Id = 0;

		/// <summary>
		/// Almacena el IdCodigoTarifa (FK)
		/// </summary>
		private int _IdCodigoTarifa = 0;

		/// <summary>
		/// Almacena el IdGrupoParametro (FK)
		/// </summary>
		private int _IdGrupoParametro = 0;

		/// <summary>
		/// Almacena la propiedad GrupoParametro(VARCHAR)
		/// </summary>
		private string _GrupoParametro = "";

		/// <summary>
		/// Almacena la propiedad Tarifa(VARCHAR)
		/// </summary>
		private string _Tarifa = "";
		#endregion

		#region "Declaración de propiedades."

		[DataMember()]
		[Attribs("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[Attribs("IdCodigoTarifa")]
		[DataMember()]
		public int IdCodigoTarifa
		{
			get { return _IdCodigoTarifa; }
			set { _IdCodigoTarifa = value; }
		}

		[DataMember()]
		[Attribs("IdGrupoParametro")]
		public int IdGrupoParametro
		{
			get { return _IdGrupoParametro; }
			set { _IdGrupoParametro = value; }
		}

		/// <summary>
		/// GrupoParametro and Tarifa default to empty strings and the ids default to 0, so an
		/// unfilled model looks the same as one read with those values.
		/// </summary>
		[Attribs("GrupoParametro")]
		[DataMember()]
		public string GrupoParametro
		{
			get { return _GrupoParametro; }
			set { _GrupoParametro = value; }
		}

		[DataMember()]
		[Attribs("Tarifa")]
		public string Tarifa
		{
			get { return _Tarifa; }
			set { _Tarifa = value; }
		}

		#endregion
	}
}
