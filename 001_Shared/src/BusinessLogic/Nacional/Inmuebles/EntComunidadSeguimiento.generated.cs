/*
 * Describes EntComunidadSeguimiento records in two shapes. EntComunidadSeguimientoModel is a flat
 * carrier whose properties are tagged with the DGTINMCSE and INTEMPLEA columns they take.
 * EntComunidadSeguimientoRequest, built on GenericModel, declares one Field per column with
 * validation attributes on the exposed Fields. Its constructor links DGTINMCSE.ICSCODUSU to
 * INTEMPLEA.EMLCODUSU, so the Usuario Field, built from INTEMPLEA columns, has a related table to
 * draw from.
 */
using System;
using System.Data;

using System.Collections.Generic;

using System.Runtime.Serialization;

using Generic;
using Generic.ErrorsHandler;
using Generic.ModeledBusiness;

using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
	[Serializable]
	[DataContract]
	public class EntComunidadSeguimientoModel
	{
		
		#region Campos Privados
		
		private long _Codigo = 0;
		private long _CodigoComunidad = 0;
		private string _Descripcion = "";
		private long _TipoVisibilidad = 0;
		private DateTime _Fecha = DateTime.MinValue;
		private long _CodigoUsuario = 0;
		private string _Usuario = "";
		#endregion 

		#region Sets Gets

		[DataTableColumnAssignation("ICSCODIGO")]
		[DataMember]
		public long Codigo
		{
			get { return _Codigo; }			
			set{ _Codigo = value; }
		}

		[DataTableColumnAssignation("ICSCODCOM")]
		[DataMember]
		public long CodigoComunidad
		{
			get { return _CodigoComunidad; }			
			set{ _CodigoComunidad = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ICSDESCRI")]
		public string Descripcion
		{
			get { return _Descripcion; }			
			set{ _Descripcion = value; }
		}

		[DataTableColumnAssignation("ICSTIPVIS")]
		[DataMember]
		public long TipoVisibilidad
		{
			get { return _TipoVisibilidad; }			
			set{ _TipoVisibilidad = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ICS_FECHA")]
		public DateTime Fecha
		{
			get { return _Fecha; }			
			set{ _Fecha = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("ICSCODUSU")]
		public long CodigoUsuario
		{
			get { return _CodigoUsuario; }			
			set{ _CodigoUsuario = value; }
		}

		/// <summary>
		/// EMLNOMAPE is the alias defined inside the text of the Request's Usuario Field, not one
		/// of the plain column names used by the other Fields.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("EMLNOMAPE")]
		public string Usuario
		{
			get { return _Usuario; }			
			set{ _Usuario = value; }
		}
		#endregion

	}

	
	[Serializable]
	[DataContract]
	public class EntComunidadSeguimientoRequest : GenericModel
	{
		#region Campos Privados
		
		/// <summary>
		/// Codigo is the only Field with its first three flags true. CodigoComunidad, Descripcion
		/// and Fecha also set the fourth flag, and they are the three properties below that carry
		/// RequiredFieldValidator.
		/// </summary>
		private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("ICSCODIGO", DbType.Int32, TipoTablaBD.DGTINMCSE, "Código", true, true, true, true, false, false  );
		private Generic.ModeledBusiness.Field _CodigoComunidad = new Generic.ModeledBusiness.Field("ICSCODCOM", DbType.Int32, TipoTablaBD.DGTINMCSE, "Código Comunidad", false, false, false, true  );
		private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("ICSDESCRI", DbType.String, TipoTablaBD.DGTINMCSE, "Descripción", false, false, false, true  );
		private Generic.ModeledBusiness.Field _TipoVisibilidad = new Generic.ModeledBusiness.Field("ICSTIPVIS", DbType.Int32, TipoTablaBD.DGTINMCSE, "Tipo Visibilidad", false, false, false, false  );
		private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field("ICS_FECHA", DbType.DateTime, TipoTablaBD.DGTINMCSE, "Fecha", false, false, false, true  );
		private Generic.ModeledBusiness.Field _CodigoUsuario = new Generic.ModeledBusiness.Field("ICSCODUSU", DbType.Int32, TipoTablaBD.DGTINMCSE, "Código Usuario", false, false, false, false  );
		/// <summary>
		/// string.Format builds the column text "EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE": two
		/// columns joined by a space and aliased EMLNOMAPE, the name the Model's Usuario reads. The
		/// alias is embedded in this text, so it and the Model attribute must change together.
		/// </summary>
		private Generic.ModeledBusiness.Field _Usuario = new Generic.ModeledBusiness.Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false,false,false  );
		#endregion

		public EntComunidadSeguimientoRequest() : base()
		{
			#region Relaciones Hijo - Padre 
			// The only relation here sets DGTINMCSE.ICSCODUSU equal to INTEMPLEA.EMLCODUSU with
			// RelationType.Normal. It ties each entry to the table the Usuario expression comes
			// from.
			List<Condition> listRelaDGTINMCSE_INTEMPLEA_EMLCODUSU_ICSCODUSU = new List<Condition>();
			listRelaDGTINMCSE_INTEMPLEA_EMLCODUSU_ICSCODUSU.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMCSE, "ICSCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
			Relation relationDGTINMCSE_INTEMPLEA_EMLCODUSU_ICSCODUSU = new Relation(TipoTablaBD.DGTINMCSE, TipoTablaBD.INTEMPLEA, Generic.ModeledBusiness.RelationType.Normal, listRelaDGTINMCSE_INTEMPLEA_EMLCODUSU_ICSCODUSU );
			RelationList.Add(relationDGTINMCSE_INTEMPLEA_EMLCODUSU_ICSCODUSU);
			#endregion
			
		}
		#region Sets Gets
		[DataMember]
		public Generic.ModeledBusiness.Field Codigo
		{
			get { return _Codigo; }			
			set{ _Codigo = value; }
		}
		
		[RequiredFieldValidator]
		[IsNumericValidator]
		[DataMember]
		public Generic.ModeledBusiness.Field CodigoComunidad
		{
			get { return _CodigoComunidad; }			
			set{ _CodigoComunidad = value; }
		}
		
		/// <summary>
		/// Descripcion's limit of 5000 and Usuario's limit of 101 are the only length limits on
		/// this request.
		/// </summary>
		[DataMember]
		[StringLengthValidator( 5000 )]
		[RequiredFieldValidator]
		public Generic.ModeledBusiness.Field Descripcion
		{
			get { return _Descripcion; }			
			set{ _Descripcion = value; }
		}
		
		[IsNumericValidator]
		[DataMember]
		public Generic.ModeledBusiness.Field TipoVisibilidad
		{
			get { return _TipoVisibilidad; }			
			set{ _TipoVisibilidad = value; }
		}
		
		/// <summary>
		/// Fecha carries DateFormatValidator as well as RequiredFieldValidator. CodigoComunidad,
		/// TipoVisibilidad and CodigoUsuario carry IsNumericValidator, matching their Int32 Fields.
		/// </summary>
		[DataMember]
		[DateFormatValidator]
		[RequiredFieldValidator]
		public Generic.ModeledBusiness.Field Fecha
		{
			get { return _Fecha; }			
			set{ _Fecha = value; }
		}
		
		[DataMember]
		[IsNumericValidator]
		public Generic.ModeledBusiness.Field CodigoUsuario
		{
			get { return _CodigoUsuario; }			
			set{ _CodigoUsuario = value; }
		}
		/// <summary>
		/// The limit of 101 applies to the Field whose column is the concatenated name expression.
		/// </summary>
		[DataMember]
		[StringLengthValidator( 101 )]
		public Generic.ModeledBusiness.Field Usuario
		{
			get { return _Usuario; }			
			set{ _Usuario = value; }
		}
		#endregion

	}
}
