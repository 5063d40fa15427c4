/*
 * Models a billing series in two ways. EntSerieFacturacionRequest describes its columns as Field
 * objects for a query layer and joins SerieFacturacion to Empresa to read the company name.
 * EntSerieFacturacionModel is a plain data contract that holds one row's values under the same
 * property names. Each DataTableColumnAssignation on the model names a column or alias the request
 * produces, such as Empresa from Empresa.Nombre AS Empresa. The request constructor turns on
 * auditing for the entity and for its Id and FechaBaja fields and sets the inherited HasFiles
 * flag.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic.Interfaces;
using Generic.Validation;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Utils;
namespace Shared.BusinessLogic.Gen
{
	[Serializable]
	[DataContract]
	public class EntSerieFacturacionRequest : GenericModel,IDocumentacion
	{       
		/// <summary>
		/// Field initializers run before this body, so Id and FechaBaja already hold their Field
		/// instances when their Auditar flags are set. Replacing either one through its setter
		/// later drops that flag unless the new Field sets it too.
		/// </summary>
		public EntSerieFacturacionRequest()
		{
			this.HasFiles = true;
			this.Auditar = true;
			this.Id.Auditar = true;
			this.FechaBaja.Auditar = true;
			List<Condition> CondicionesEmpresa = new List<Condition>();
			// The condition lists the Empresa side first, pairing Empresa.Id with
			// SerieFacturacion.IdEmpresa, while the relation runs from SerieFacturacion to
			// Empresa.
			CondicionesEmpresa.Add(new Condition(Tipos.TipoTablaBD.Empresa + "." + "Id", Tipos.TipoTablaBD.SerieFacturacion + "." + "IdEmpresa"));
			Relation r = new Relation(Tipos.TipoTablaBD.SerieFacturacion, Tipos.TipoTablaBD.Empresa, RelationType.Invariable, CondicionesEmpresa);
			this.RelationList.Add(r);

		}
		#region Fields
		
		private Field _Id = new Field("SerieFacturacion.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Id", true, true, true, true, false, false);
		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		/// <summary>
		/// Passes null and a TipoBusqueda value in the last two positions, where most fields pass
		/// false, false.
		/// </summary>
		private Field _IdEmpresa = new Field("SerieFacturacion.IdEmpresa", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Código Empresa", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetEmpresa);
		/// <summary>
		/// Id Empresa
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
		
		/// <summary>
		/// Año, NumeroFactura, NumeroAbono and NumeroPropuesta use the shorter eight-argument Field
		/// constructor, and all four are required and numeric.
		/// </summary>
		private Field _Año = new Field("SerieFacturacion.Año", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Año", false, false, false, true);
		/// <summary>
		/// Año
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field Año
		{
			get { return _Año; }
			set { _Año = value; }
		}
		private Field _NumeroFactura = new Field("SerieFacturacion.NumeroFactura", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Numero Factura", false, false, false, true);
		/// <summary>
		/// NumeroFactura
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field NumeroFactura
		{
			get { return _NumeroFactura; }
			set { _NumeroFactura = value; }
		}
		
		private Field _NumeroAbono = new Field("SerieFacturacion.NumeroAbono", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Numero Abono", false, false, false, true);
		/// <summary>
		/// NumeroAbono
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field NumeroAbono
		{
			get { return _NumeroAbono; }
			set { _NumeroAbono = value; }
		}
		
		private Field _NumeroPropuesta = new Field("SerieFacturacion.NumeroPropuesta", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Numero Propuesta", false, false, false, true);
		/// <summary>
		/// NumeroPropuesta
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field NumeroPropuesta
		{
			get { return _NumeroPropuesta; }
			set { _NumeroPropuesta = value; }
		}
		
		private Field _FechaBaja = new Field("SerieFacturacion.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.SerieFacturacion, "FechaBaja", false, false, false, false, false, false);
		/// <summary>
		/// FechaBaja
		/// </summary>
		[DataMember]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		/// <summary>
		/// Passes the TipoMes type in the position where IdEmpresa passes null.
		/// </summary>
		private Field _Mes = new Field("SerieFacturacion.Mes", DbType.Int32, Shared.Tipos.TipoTablaBD.SerieFacturacion, "Mes", false, false, false, true,typeof(Tipos.TipoMes),null);
		/// <summary>
		/// Mes
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field Mes
		{
			get { return _Mes; }
			set { _Mes = value; }
		}
		/// <summary>
		/// Aliased to Empresa and read through the single relation built in the constructor. The
		/// model's Empresa property maps to this alias.
		/// </summary>
		private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, Tipos.TipoTablaBD.Empresa, "Empresa", false, false, false, false, false, false);
        /// <summary>
        /// Empresa
        /// </summary>
        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
		#endregion
	} 
	#region Datacontract
    /// <summary>
    /// Holds values only, with no query metadata. NumeroFactura, NumeroAbono and NumeroPropuesta
    /// are long here, although the request declares those fields DbType.Int32.
    /// </summary>
    [Serializable]
	[DataContract]
	public class EntSerieFacturacionModel : IDocumentacion
	{
		#region Fields
		public EntSerieFacturacionModel()
		{

		}
		/// <summary>
		/// Numeric fields stay 0 until assigned, so a zero Id or IdEmpresa cannot be told apart
		/// from an unset one.
		/// </summary>
		private int _Id = 0;
		private int _IdEmpresa = 0;
		private int _Año = 0;
		private long _NumeroFactura = 0;
		private long _NumeroAbono = 0;
		/// <summary>
		/// The default is DateTime.MinValue, so a model whose FechaBaja was never assigned carries
		/// that value rather than null.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
		private int _Mes = 0;
		private long _NumeroPropuesta = 0;
		private string _Empresa = "";
		/// <summary>
		/// Id
		/// </summary>
        [DataMember]
		[DataTableColumnAssignation("Id")]
		public int  Id 
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Id Empresa
		/// </summary>
		[DataTableColumnAssignation("IdEmpresa")]
		[DataMember]
		public int  IdEmpresa 
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
		/// <summary>
		/// Año
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("Año")]
		public int  Año 
		{
			get { return _Año; }
			set { _Año = value; }
		}
		/// <summary>
		/// NumeroFactura
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("NumeroFactura")]
		public long  NumeroFactura 
		{
			get { return _NumeroFactura; }
			set { _NumeroFactura = value; }
		}
		/// <summary>
		/// NumeroAbono
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("NumeroAbono")]
		public long  NumeroAbono 
		{
			get { return _NumeroAbono; }
			set { _NumeroAbono = value; }
		}
		/// <summary>
		/// Empresa
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("Empresa")]
		public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
		/// <summary>
		/// FechaBaja
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("FechaBaja")]
		public DateTime  FechaBaja 
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		/// <summary>
		/// Mes
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("Mes")]
		public int  Mes 
		{
			get { return _Mes; }
			set { _Mes = value; }
		}

		/// <summary>
		/// NumeroPropuesta
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("NumeroPropuesta")]
		public long NumeroPropuesta 
		{
			get { return _NumeroPropuesta; }
			set { _NumeroPropuesta = value; }
		}

		#endregion
	}

	#endregion
}
