/*
 * Holds one row of plusvalía import data as a flat DataContract record. It carries province and
 * municipality names with their Int32 codes, and four coefficient-and-rate pairs whose names end
 * in 5, 10, 15 and 20. Three state members follow: Seleccionado, Validado and Aviso. Unlike the
 * other models in this folder it has no DataTableColumnAssignation attributes, so nothing in it
 * names a table column.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
		// -----------------------------------------------------------
		//     						MODELO
		// -----------------------------------------------------------
		#region MODELO

		//................................................. Mínimo

		[Serializable]
		[DataContract]
		public class EntImportacionPlusvaliaModel
		{
				public EntImportacionPlusvaliaModel()
				{}
				/// <summary>
				/// Every string member starts as an empty string and every number as 0, so a new
				/// instance has no nulls before its setters run.
				/// </summary>
				private string _Provincia = "";
				[DataMember]
				public string Provincia
				{
						get { return (_Provincia); }
						set { _Provincia = value; }
				}
				private Int32 _CodigoProvincia = 0;
				[DataMember]
				public Int32 CodigoProvincia
				{
						get { return (_CodigoProvincia); }
						set { _CodigoProvincia = value; }
				}
				private string _Municipio = "";
				[DataMember]
				public string Municipio
				{
						get { return (_Municipio); }
						set { _Municipio = value; }
				}
				private Int32 _CodigoMunicipio = 0;
				[DataMember]
				public Int32 CodigoMunicipio
				{
						get { return (_CodigoMunicipio); }
						set { _CodigoMunicipio = value; }
				}
				/// <summary>
				/// The Coef and Tipo members come in pairs per suffix, both decimal and defaulting
				/// to 0. Code that reads them has to keep each pair together, for example
				/// CoefHasta10 with TipoHasta10.
				/// </summary>
				private decimal _CoefHasta5 = 0;
				[DataMember]
				public decimal CoefHasta5
				{
						get { return (_CoefHasta5); }
						set { _CoefHasta5 = value; }
				}
				private decimal _TipoHasta5 = 0;
				[DataMember]
				public decimal TipoHasta5
				{
						get { return (_TipoHasta5); }
						set { _TipoHasta5 = value; }
				}
				private decimal _CoefHasta10 = 0;
				[DataMember]
				public decimal CoefHasta10
				{
						get { return (_CoefHasta10); }
						set { _CoefHasta10 = value; }
				}
				private decimal _TipoHasta10 = 0;
				[DataMember]
				public decimal TipoHasta10
				{
						get { return (_TipoHasta10); }
						set { _TipoHasta10 = value; }
				}
				private decimal _CoefHasta15 = 0;
				[DataMember]
				public decimal CoefHasta15
				{
						get { return (_CoefHasta15); }
						set { _CoefHasta15 = value; }
				}
				private decimal _TipoHasta15 = 0;
				[DataMember]
				public decimal TipoHasta15
				{
						get { return (_TipoHasta15); }
						set { _TipoHasta15 = value; }
				}
				private decimal _CoefHasta20 = 0;
				[DataMember]
				public decimal CoefHasta20
				{
						get { return (_CoefHasta20); }
						set { _CoefHasta20 = value; }
				}
				private decimal _TipoHasta20 = 0;
				[DataMember]
				public decimal TipoHasta20
				{
						get { return (_TipoHasta20); }
						set { _TipoHasta20 = value; }
				}
				/// <summary>
				/// Seleccionado and Validado start false and Aviso starts empty, so a new record is
				/// neither selected nor validated and carries no message until these are set.
				/// </summary>
				private bool _Seleccionado = false;
				[DataMember]
				public bool Seleccionado
				{
						get { return (_Seleccionado); }
						set { _Seleccionado = value; }
				}
				private bool _Validado = false;
				[DataMember]
				public bool Validado
				{
						get { return (_Validado); }
						set { _Validado = value; }
				}
				private string _Aviso = "";
				[DataMember]
				public string Aviso
				{
						get { return (_Aviso); }
						set { _Aviso = value; }
				}
		}
		#endregion
}
