using System;
using System.Data;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Generic.Exceptions;
using Generic.ModeledBusiness;
using Generic;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
	/// <summary>
	/// Capa de Entidad de negocio para la tabla DGTRECLAM.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntReclamacionRequest : GenericModel
	{
		#region Miembros
		/// <summary>
		/// Codigo, CodigoExpediente and Delegacion are the fields here with the second flag set,
		/// which sets them apart from the optional columns.
		/// </summary>
		Field _Codigo = new Field(@"RECCODINT", DbType.Int32, @"DGTRECLAM", @"Código", false, true, true, true);
		Field _CodigoExpediente = new Field(@"RECCODEXP", DbType.Int32, @"DGTRECLAM", @"Código Expediente", false, true, false, true);
		Field _Delegacion = new Field(@"RECDELEGA", DbType.String, @"DGTRECLAM", @"Delegación", false, true, false, true);
		Field _Fecha = new Field(@"RECFECHA", DbType.DateTime, @"DGTRECLAM", @"Fecha", false, false, false, false);
		Field _Concepto = new Field(@"RECCONCEP", DbType.String, @"DGTRECLAM", @"Concepto", false, false, false, false);
		Field _FechaSolucion = new Field(@"RECFECSOL", DbType.DateTime, @"DGTRECLAM", @"Fecha Solución", false, false, false, false);
		Field _Clave = new Field(@"RECCLAVE", DbType.String, @"DGTRECLAM", @"Clave", false, false, false, false);
		Field _Tipo = new Field(@"RECTIPO", DbType.String, @"DGTRECLAM", @"Tipo", false, false, false, false);
		Field _Observacion = new Field(@"RECOBSERV", DbType.String, @"DGTRECLAM", @"Observación", false, false, false, false);
		Field _Usuario = new Field(@"USUCODINT", DbType.Int32, @"DGTRECLAM", @"Usuario", false, false, false, false);

		#endregion

		#region Constructor
		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public EntReclamacionRequest()
		{
			// No hay relaciones con otras tablas.
		}
		/// <summary>
		/// Constructor que crea la entidad a partir de un SerializationInfo y un StreamingContext. 
		/// </summary>
		public EntReclamacionRequest(SerializationInfo info, StreamingContext context)
		{
			// Unlike the registro entity, this deserialization constructor is public; the base
			// class restores all field values from info.
			base.SetSerializedValues(info, this);			
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Propiedad: Codigo 
		/// </summary>
		[DataMember()]
		public Field Codigo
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
		/// <summary>
		/// Propiedad: CodigoExpediente 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field CodigoExpediente
		{
			get
			{
				return _CodigoExpediente;
			}
			set
			{
				_CodigoExpediente = value;
			}
		}
		/// <summary>
		/// Propiedad: Delegacion 
		/// </summary>
		[StringLengthValidator(3)]
		[RequiredFieldValidator()]
		[IsBranchProperty()]
		[DataMember()]
		public Field Delegacion
		{
			get
			{
				return _Delegacion;
			}
			set
			{
				_Delegacion = value;
			}
		}
		/// <summary>
		/// Propiedad: Fecha 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				_Fecha = value;
			}
		}
		/// <summary>
		/// Propiedad: Concepto 
		/// </summary>
		[StringLengthValidator(255)]
		[DataMember()]
		public Field Concepto
		{
			get
			{
				return _Concepto;
			}
			set
			{
				_Concepto = value;
			}
		}
		/// <summary>
		/// Propiedad: FechaSolucion 
		/// </summary>
		[DateFormatValidator()]
		[DataMember()]
		public Field FechaSolucion
		{
			get
			{
				return _FechaSolucion;
			}
			set
			{
				_FechaSolucion = value;
			}
		}
		/// <summary>
		/// Propiedad: Clave 
		/// </summary>
		[StringLengthValidator(5)]
		[DataMember()]
		public Field Clave
		{
			get
			{
				return _Clave;
			}
			set
			{
				_Clave = value;
			}
		}
		/// <summary>
		/// Propiedad: Tipo 
		/// </summary>
		[StringLengthValidator(1)]
		[DataMember()]
		public Field Tipo
		{
			get
			{
				return _Tipo;
			}
			set
			{
				_Tipo = value;
			}
		}
		/// <summary>
		/// Propiedad: Observacion 
		/// </summary>
		[StringLengthValidator(512)]
		[DataMember()]
		public Field Observacion
		{
			get
			{
				return _Observacion;
			}
			set
			{
				_Observacion = value;
			}
		}
		/// <summary>
		/// Propiedad: Usuario 
		/// </summary>
		[IsNumericValidator()]
		[DataMember()]
		public Field Usuario
		{
			get
			{
				return _Usuario;
			}
			set
			{
				_Usuario = value;
			}
		}
		#endregion
		#region Metodos Generados
		/// <summary>
		/// Procedimiento que almacena la entidad en un objeto SerializationInfo.
		/// </summary>
		/// <param name="info">SerializationInfo donde se guarda la entidad.</param>
		/// <param name="context">Contexo de Streaming donde se guarda la entidad.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			base.Serialize(info, this);
		}

		/// <summary>
		/// Método para castear un tipo base <see cref="Generic.ModeledBusiness.GenericModel"/> a un   <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntReclamacionRequest"/>.
		/// </summary>
		/// <param name="o"><see cref="Generic.ModeledBusiness.GenericModel"/> que se castea a <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntReclamacionRequest"/>.</param>
		/// <returns><see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntReclamacionRequest"/></returns>
		public EntReclamacionRequest CastBaseType(GenericModel o) {
			// This is a direct cast, so it throws InvalidCastException when o is another
			// GenericModel type; a null o returns null.
			return (EntReclamacionRequest)o;
		}

		/// <summary>
		/// Método para castear un <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntReclamacionRequest"/> a <see cref="Generic.ModeledBusiness.GenericModel"/>.
		/// </summary>
		/// <param name="o">tipo <see cref="Shared.BusinessLogic.Nacional.Tramitaciones.EntReclamacionRequest"/> a castear.</param>
		/// <returns>devuelve el tipo <see cref="Generic.ModeledBusiness.GenericModel"/> casteado.</returns>
		public GenericModel CastToBaseType(EntReclamacionRequest o) {
			return o;
		}
		#endregion
	}
}
