/*
 * Describes one row of the DGTCOPSIM table in two forms. EntProtocoloCopiaSimpleRequest extends
 * GenericModel and keeps one Field per column, each built from the column code, its DbType, the
 * table constant and a display label, with validator attributes on the properties.
 * EntProtocoloCopiaSimpleModel keeps the same columns as plain CLR values, each tagged with
 * DataTableColumnAssignation. That attribute names the same column code as the Field. The two
 * classes share no code, so only the column strings tie them together: renaming a column means
 * changing both the Field constructor argument and the matching attribute.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
		// -----------------------------------------------------------
		//     						MODELO
		// -----------------------------------------------------------
		#region MODELO

		//................................................. Real
		[Serializable]
		[DataContract]
		public class EntProtocoloCopiaSimpleRequest : GenericModel
		{
				// PROPIEDADES DEL FORMULARIO ----------------------------------------------------------------------------

				private Field _Delegacion = new Field("CPSDELEGA", DbType.String, TipoTablaBD.DGTCOPSIM, "Delegación", false, true, false, true);
				/// <summary>
				/// Delegacion is the only property here marked IsBranchProperty. It is also the
				/// only one with both RequiredFieldValidator and a StringLengthValidator of 3,
				/// while the Model keeps it as a string that defaults to empty.
				/// </summary>
				[IsBranchProperty]
				[StringLengthValidator(3)]
				[RequiredFieldValidator]
				[DataMember]
				public Field Delegacion
				{
						get { return (_Delegacion); }
						set { _Delegacion = value; }
				}
				/// <summary>
				/// The Field for _Codigo differs from the one for _Delegacion only in its third
				/// boolean flag. Its property carries no validator attributes, so nothing in this
				/// class checks it.
				/// </summary>
				private Field _Codigo = new Field("CPSCODIGO", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Código", false, true, true, true);
				[DataMember]
				public Field Codigo
				{
						get { return (_Codigo); }
						set { _Codigo = value; }
				}
				/// <summary>
				/// The expediente and protocolo codes are DbType.Int32 columns that carry both
				/// IsNumericValidator and RequiredFieldValidator. They use the shorter
				/// four-argument Field constructor, without the boolean flags.
				/// </summary>
				private Field _CodigoExpediente = new Field("CPSCODEXP", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Código Expediente");
				[IsNumericValidator]
				[RequiredFieldValidator]
				[DataMember]
				public Field CodigoExpediente
				{
						get { return (_CodigoExpediente); }
						set { _CodigoExpediente = value; }
				}
				private Field _CodigoProtocolo = new Field("CPSCODPRO", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Código Protocolo");
				[RequiredFieldValidator]
				[IsNumericValidator]
				[DataMember]
				public Field CodigoProtocolo
				{
						get { return (_CodigoProtocolo); }
						set { _CodigoProtocolo = value; }
				}
				/// <summary>
				/// The two DateTime Fields carry no validator attributes.
				/// </summary>
				private Field _FechaEnvio = new Field("CPSFECENV", DbType.DateTime, TipoTablaBD.DGTCOPSIM, "Fecha Envío");
				[DataMember]
				public Field FechaEnvio
				{
						get { return (_FechaEnvio); }
						set { _FechaEnvio = value; }
				}
				private Field _FechaCotejo = new Field("CPSFECCOT", DbType.DateTime, TipoTablaBD.DGTCOPSIM, "Fecha Cotejo");
				[DataMember]
				public Field FechaCotejo
				{
						get { return (_FechaCotejo); }
						set { _FechaCotejo = value; }
				}
				private Field _Observaciones = new Field("CPSOBSERV", DbType.String, TipoTablaBD.DGTCOPSIM, "Observaciones");
				[StringLengthValidator(500)]
				[DataMember]
				public Field Observaciones
				{
						get { return (_Observaciones); }
						set { _Observaciones = value; }
				}
				private Field _NumeroCopias = new Field("CPSNUMCOP", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Numero Copias");
				private Field _CodigoUsuario = new Field("CPSCODUSU", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Código Usuario");
				[IsNumericValidator]
				[DataMember]
				public Field CodigoUsuario
				{
						get { return (_CodigoUsuario); }
						set { _CodigoUsuario = value; }
				}
				private Field _NumeroCopiasRec = new Field("CPSCOPREC", DbType.Int32, TipoTablaBD.DGTCOPSIM, "Numero Copias Rec");
				[IsNumericValidator]
				[DataMember]
				public Field NumeroCopiasRec
				{
						get { return (_NumeroCopiasRec); }
						set { _NumeroCopiasRec = value; }
				}
		}

		//................................................. Mínimo

		[Serializable]
		[DataContract]
		public class EntProtocoloCopiaSimpleModel
		{
				/// <summary>
				/// Every backing field has an initializer, so a model built with this constructor
				/// holds empty strings, zeros and DateTime.MinValue, never nulls.
				/// </summary>
				public EntProtocoloCopiaSimpleModel()
				{}

				private string _Delegacion = "";
				[DataMember]
				[DataTableColumnAssignation("CPSDELEGA")]
				public string Delegacion
				{
						get { return (_Delegacion); }
						set { _Delegacion = value; }
				}
				/// <summary>
				/// The Int32 columns are plain int here, so 0 stands both for a real zero and for a
				/// column that was never filled.
				/// </summary>
				private int _Codigo = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSCODIGO")]
				public int Codigo
				{
						get { return (_Codigo); }
						set { _Codigo = value; }
				}
				private int _CodigoExpediente = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSCODEXP")]
				public int CodigoExpediente
				{
						get { return (_CodigoExpediente); }
						set { _CodigoExpediente = value; }
				}
				private int _CodigoProtocolo = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSCODPRO")]
				public int CodigoProtocolo
				{
						get { return (_CodigoProtocolo); }
						set { _CodigoProtocolo = value; }
				}
				/// <summary>
				/// DateTime is a value type, so an unset date is DateTime.MinValue rather than
				/// null. Code reading FechaEnvio or FechaCotejo has to compare against that value
				/// to tell a missing date from a real one.
				/// </summary>
				private DateTime _FechaEnvio = DateTime.MinValue;
				[DataMember]
				[DataTableColumnAssignation("CPSFECENV")]
				public DateTime FechaEnvio
				{
						get { return (_FechaEnvio); }
						set { _FechaEnvio = value; }
				}
				private DateTime _FechaCotejo = DateTime.MinValue;
				[DataMember]
				[DataTableColumnAssignation("CPSFECCOT")]
				public DateTime FechaCotejo
				{
						get { return (_FechaCotejo); }
						set { _FechaCotejo = value; }
				}
				private string _Observaciones = "";
				[DataMember]
				[DataTableColumnAssignation("CPSOBSERV")]
				public string Observaciones
				{
						get { return (_Observaciones); }
						set { _Observaciones = value; }
				}
				private int _NumeroCopias = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSNUMCOP")]
				public int NumeroCopias
				{
						get { return (_NumeroCopias); }
						set { _NumeroCopias = value; }
				}
				private int _CodigoUsuario = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSCODUSU")]
				public int CodigoUsuario
				{
						get { return (_CodigoUsuario); }
						set { _CodigoUsuario = value; }
				}
				private int _NumeroCopiasRec = 0;
				[DataMember]
				[DataTableColumnAssignation("CPSCOPREC")]
				public int NumeroCopiasRec
				{
						get { return (_NumeroCopiasRec); }
						set { _NumeroCopiasRec = value; }
				}
		}
		#endregion
}
