/*
 * Carries one task type as a serializable data contract: its code, origin code, name and origin
 * name, each tied to a column through DataTableColumnAssignation.
 */
#region Using

using System;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

#endregion

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract( )]
    [Serializable( )]
    public class EntTipoTareaModel
    {

		#region Variables

		private int _Codigo = 0;
		private int _CodigoProcedencia = 0;
		private string _Nombre = "";
		private string _Procedencia = "";

		#endregion

		#region Constructores

		public EntTipoTareaModel()
		{

		}

		#endregion

		#region Propiedades

		[DataTableColumnAssignation( "TTACODIGO" )]
		[DataMember( )]
		public int Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation( "TTACODPRO" )]
		[DataMember( )]
		public int CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "TTANOMBRE" )]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}

		/// <summary>
		/// Unlike the other properties, it reads a PRO column rather than a TTA one, so the query
		/// that fills this model has to supply PRONOMBRE alongside the task type columns.
		/// </summary>
		[DataMember( )]
		[DataTableColumnAssignation( "PRONOMBRE" )]
		public string Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}


		#endregion

	}
}
