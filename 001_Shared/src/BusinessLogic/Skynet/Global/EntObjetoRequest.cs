/*
 * Defines the query and edit shape of an Objeto record for the GenericModel base. It has one Field
 * per column of the Objeto table, and validator attributes set the input rules.
 */
using System;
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
	public class EntObjetoRequest : GenericModel, IDocumentacion
	{
		#region Campos
		Field _Id = new Field("Objeto.Id", DbType.Int32, TipoTablaBD.Objeto, "Id", true, true, true, true, false, false);
		Field _Nombre = new Field("Objeto.Nombre", DbType.String, TipoTablaBD.Objeto, "Nombre", false, false, false, true);
		Field _Contactos = new Field("Objeto.Contactos", DbType.String, TipoTablaBD.Objeto, "Contactos", false, false, false, true);
		Field _Documentacion = new Field("Objeto.Documentacion", DbType.String, TipoTablaBD.Objeto, "Documentacion", false, false, false, true);
		Field _FechaBaja = new Field("Objeto.FechaBaja", DbType.DateTime, TipoTablaBD.Objeto, "FechaBaja", false, false, false, true, false, false);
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
		/// <summary>
		/// Contactos and Documentacion follow the same rule: both are required, with a length limit
		/// of 1.
		/// </summary>
		[RequiredFieldValidator]
		[StringLengthValidator(1)]
		[DataMember]
		public Field Contactos
		{
			get { return _Contactos; }
			set { _Contactos = value; }
		}
		[RequiredFieldValidator]
		[StringLengthValidator(1)]
		[DataMember]
		public Field Documentacion
		{
			get { return _Documentacion; }
			set { _Documentacion = value; }
		}
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		#endregion
		/// <summary>
		/// Turns on file support and request auditing, then flags Nombre and FechaBaja. The backing
		/// fields are initialized before this body runs, so neither is null here.
		/// </summary>
		public EntObjetoRequest()
		{
			HasFiles = true;
			Auditar = true;
			Nombre.Auditar = true;
			FechaBaja.Auditar = true;
		}
	}
}
