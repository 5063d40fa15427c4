/*
 * Carries one tutor zone assignment as a serializable data contract. It holds the zone code, the
 * service-origin group code, the province code and the tutor code, plus readable tutor, service,
 * province and origin values. Only the four ZOT columns hold stored codes. The other five
 * properties name columns without that prefix, so a query filling this model must also supply them
 * under exactly those names.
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
    public class EntZonaTutorModel
    {

		#region Variables

		private int _Codigo = 0;
		private int _CodigoGrupoServicioProcedencia = 0;
		/// <summary>
		/// A string, unlike the integer codes beside it, so province codes are held and compared as
		/// text.
		/// </summary>
		private string _CodigoProvincia = "";
		private int _CodigoTutor = 0;
		private string _Tutor = "";
		private string _Servicio = "";
		private string _Provincia = "";
		private string _Procedencia = "";
		/// <summary>
		/// Also a string, mapped to CODIGOPROCEDENCIA, while the group code above is an int mapped
		/// to ZOTCODGSP.
		/// </summary>
		private string _CodigoProcedencia = "";

		#endregion

		#region Constructores

		public EntZonaTutorModel()
		{

		}

		#endregion

				#region Propiedades

		[DataMember( )]
		[DataTableColumnAssignation( "ZOTCODIGO" )]
		public int Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation( "ZOTCODGSP" )]
		[DataMember( )]
		public int CodigoGrupoServicioProcedencia
		{
			get { return _CodigoGrupoServicioProcedencia; }
			set { _CodigoGrupoServicioProcedencia = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "ZOTCODPRV" )]
		public string CodigoProvincia
		{
			get { return _CodigoProvincia; }
			set { _CodigoProvincia = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "ZOTCODTUT" )]
		public int CodigoTutor
		{
			get { return _CodigoTutor; }
			set { _CodigoTutor = value; }
		}

		/// <summary>
		/// Reads a single NOMBRECOMPLETO column rather than separate name columns.
		/// </summary>
		[DataMember( )]
		[DataTableColumnAssignation( "NOMBRECOMPLETO" )]
		public string Tutor
		{
			get { return _Tutor; }
			set { _Tutor = value; }
		}

		[DataTableColumnAssignation( "SERDESCRI" )]
		[DataMember( )]
		public string Servicio
		{
			get { return _Servicio; }
			set { _Servicio = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "Provincia" )]
		public string Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "Procedencia" )]
		public string Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "CODIGOPROCEDENCIA" )]
		public string CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		#endregion

	}
}
