/*
 * Defines the query and edit shape of a role for the GenericModel base. It has three Fields on the
 * Rol table, a required Nombre of at most 100 characters, and a child list of EntRolObjetoRequest
 * exposed as RolObjetos over the _RolObjeto field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
	[DataContract]
	public class EntRolRequest : GenericModel, IDocumentacion
	{
		#region Campos
		Field _Id = new Field("Rol.Id", DbType.Int32, TipoTablaBD.Rol, "Id", true, true, true, true, false, false);	
		Field _Nombre = new Field("Rol.Nombre", DbType.String, TipoTablaBD.Rol, "Nombre", false, false, false, true);
		Field _FechaBaja = new Field("Rol.FechaBaja", DbType.DateTime, TipoTablaBD.Rol, "Fecha Baja", false, false, false, true, false, false);
		List<EntRolObjetoRequest> _RolObjeto = new List<EntRolObjetoRequest>();
		#endregion


		#region Propiedades
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[RequiredFieldValidator]
		[StringLengthValidator(100)]
		[DataMember]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		[DataMember]
		public List<EntRolObjetoRequest> RolObjetos
		{
			get { return _RolObjeto; }
			set { _RolObjeto = value; }
		}
		#endregion
		/// <summary>
		/// Set up the same way as EntObjetoRequest. No relations are added, since every Field here
		/// comes from the Rol table, and only Nombre and FechaBaja get their own audit flag.
		/// </summary>
		public EntRolRequest()
		{
			HasFiles = true;
			Auditar = true;
			Nombre.Auditar = true;
			FechaBaja.Auditar = true;
		}
	}
}
