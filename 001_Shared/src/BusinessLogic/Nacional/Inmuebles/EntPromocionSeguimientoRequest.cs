/*
 * Describes the follow-up table DGTINMPMS as a GenericModel. Each Field gives a column, its
 * DbType, its table and a display label, and the validator attributes on the properties mark which
 * values are required or checked. The constructor registers an inner join to INTEMPLEA so that the
 * Usuario field, which reads employee columns, can be selected together with the follow-up rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract( )]
    [Serializable( )]
    public class EntPromocionSeguimientoRequest : GenericModel
    {

		private Field _Codigo = new Field( "IPSCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMPMS, "Código", true, true, true, true, false, false );
		private Field _CodigoPromocion = new Field( "IPSCODPMO", DbType.Int32, Tipos.TipoTablaBD.DGTINMPMS, "Código Promoción", false, false, false, true, false, false );
		private Field _Descripcion = new Field( "IPSDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMPMS, "Descripción", false, false, false, true, false, false );
		private Field _TipoVisibilidad = new Field( "IPSTIPVIS", DbType.Int32, Tipos.TipoTablaBD.DGTINMPMS, "Tipo Visibilidad", false, false, false, false, false, false );
		private Field _Fecha = new Field( "IPSFECHA", DbType.DateTime, Tipos.TipoTablaBD.DGTINMPMS, "Fecha", false, false, false, true, false, false );
		private Field _CodigoUsuario = new Field( "IPSCODUSU", DbType.Int32, Tipos.TipoTablaBD.DGTINMPMS, "Código Usuario", false, false, false, true, false, false );
		/// <summary>
		/// Unlike the other fields, the column text is an SQL expression: first name, a space, then
		/// surname, aliased EMLNOMAPE to match EntPromocionSeguimientoModel.Usuario. It belongs to
		/// INTEMPLEA and depends on the join added in the constructor.
		/// </summary>
		private Field _Usuario = new Field( "EMLNOMBRE" + " + ' ' + " + "EMLAPELLI" + " AS EMLNOMAPE", DbType.String, Tipos.TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false );

		public EntPromocionSeguimientoRequest()
		{
			List<Condition> conditionList = new List<Condition>();
			// Matches each follow-up row's user code to the employee's user code. Because the
			// relation is INNER, rows whose IPSCODUSU has no matching EMLCODUSU drop out of the
			// result.
			conditionList.Add( new Condition( TipoTablaBD.DGTINMPMS + "." + "IPSCODUSU", TipoTablaBD.INTEMPLEA + "." + "EMLCODUSU" ) );
			Relation relacion = new Relation( TipoTablaBD.DGTINMPMS, TipoTablaBD.INTEMPLEA, RelationType.INNER, conditionList );
			// RelationList is inherited from GenericModel, and adding the relation here means
			// every instance carries the join from construction on.
			RelationList.Add( relacion );
		}

		[DataMember( )]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataMember( )]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoPromocion
		{
			get { return _CodigoPromocion; }
			set { _CodigoPromocion = value; }
		}

		[DataMember( )]
		[RequiredFieldValidator]
		[StringLengthValidator(5000)]
		public Field Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}

		/// <summary>
		/// Checked for being numeric but not marked required, unlike the promotion code, date and
		/// user code.
		/// </summary>
		[DataMember( )]
		[IsNumericValidator]
		public Field TipoVisibilidad
		{
			get { return _TipoVisibilidad; }
			set { _TipoVisibilidad = value; }
		}

		[DataMember( )]
		[RequiredFieldValidator]
		[DateFormatValidator]
		public Field Fecha
		{
			get { return _Fecha; }
			set { _Fecha = value; }
		}

		[DataMember( )]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoUsuario
		{
			get { return _CodigoUsuario; }
			set { _CodigoUsuario = value; }
		}

		[DataMember( )]
		public Field Usuario
		{
			get { return _Usuario; }
			set { _Usuario = value; }
		}

	}
}
