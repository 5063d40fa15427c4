/*
 * Holds one role row as serializable values, with Id, Nombre and FechaBaja tagged with column
 * names. The nested RolObjetos list has no column tag and starts empty. FechaBaja defaults to
 * DateTime.MinValue because it is not nullable.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
	[DataContract]
	public class EntRolModel : IDocumentacion
	{
		#region Campos
		int _Id = 0;
		string _Nombre = "";
		DateTime _FechaBaja = DateTime.MinValue;
		List<EntRolObjetoModel> _RolObjetos = new List<EntRolObjetoModel>();
		#endregion

		#region Propiedades
		[DataMember]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("FechaBaja")]
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		[DataMember]
		public List<EntRolObjetoModel> RolObjetos
		{
			get { return _RolObjetos; }
			set { _RolObjetos = value; }
		}
		#endregion
	}
}
