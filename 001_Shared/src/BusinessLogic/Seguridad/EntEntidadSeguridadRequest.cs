/*
 * Describes each security-entity property as a Field object rather than a value. Each Field is
 * built from a column name, a DbType, the table ADMENTIDADSEGURIDAD, a display label and a set of
 * bool flags. The column names match the tags on EntEntidadSeguridadModel. The validator
 * attributes sit on the properties beside those Fields, and this class runs no validation itself.
 */
using System;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.ServiceModel;
using Shared.Tipos;

namespace Shared.BusinessLogic.Seguridad
{
	[DataContract]
	public class EntEntidadSeguridadRequest : GenericModel
	{
		#region VARIABLES
			private Generic.ModeledBusiness.Field         _Id = new Generic.ModeledBusiness.Field(@"ENTID", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD, @"Id", true, true, true, true, false, false);
			private Generic.ModeledBusiness.Field              _Nombre = new Generic.ModeledBusiness.Field(@"ENTNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD, @"Nombre", false, false, false, true);
			private Generic.ModeledBusiness.Field       _Descripcion = new Generic.ModeledBusiness.Field(@"ENTDESCRIPCION", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD, @"Descripción", false, false, false, false);
			/// <summary>
			/// Only this Field passes arguments after the flags: the Shared.Tipos.TipoAplicacion
			/// type and a null. Its label, like that of Descripción, differs from the property name
			/// by spacing or accents.
			/// </summary>
			private Generic.ModeledBusiness.Field    _TipoAplicacion = new Generic.ModeledBusiness.Field(@"EntTipoAplicacion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD, @"Tipo Aplicación", false, false, false, false,typeof(Shared.Tipos.TipoAplicacion),null);

		#endregion
		
		#region CONSTRUCTOR
		public EntEntidadSeguridadRequest() : base()
		{
		}
        #endregion

		#region PROPIEDADES
		
			[IsNumericValidator()]
			[DataMember]
			public Generic.ModeledBusiness.Field Id
			{
					get
					{
						return _Id;
					}
					// Assigning a new Field replaces the one built above, so the column name, type
					// and table then come from whatever the new Field carries.
					set
					{
						_Id = value;
					}
			}
			
			[RequiredFieldValidator()]
			[StringLengthValidator(50)]
			[DataMember]
			public Generic.ModeledBusiness.Field Nombre
			{
					get
					{
						return _Nombre;
					}
					set
					{
						_Nombre = value;
					}
			}
			
			[StringLengthValidator(512)]
			[DataMember]
			public Generic.ModeledBusiness.Field Descripcion
			{
					get
					{
						return _Descripcion;
					}
					set
					{
						_Descripcion = value;
					}
			}
			
			[IsNumericValidator()]
			[RequiredFieldValidator()]
			[DataMember]
			public Generic.ModeledBusiness.Field TipoAplicacion
			{
					get
					{
						return _TipoAplicacion;
					}
					set
					{
						_TipoAplicacion = value;
					}
			}
			
		
		#endregion
	}
}
