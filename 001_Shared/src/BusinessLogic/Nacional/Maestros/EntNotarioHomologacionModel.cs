/*
 * Plain data carrier for one notary–origin pairing, holding two integer codes and two names. Each
 * property is tagged with the same column name used by the matching Field of
 * EntNotarioHomologacionRequest.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;
	using Generic;
	using Generic.ModeledBusiness;
	using Generic.Types;
	using Generic.Validation;
	using Shared;
	using Shared.BusinessLogic;
	using Shared.Tipos;
	
	[Serializable]
	[DataContract]
	public class EntNotarioHomologacionModel
	{
		/// <summary>
		/// Codes start at 0 and names at an empty string, so the name properties hold no null until
		/// a caller assigns one.
		/// </summary>
		private int _CodigoNotario = 0;
		private int _CodigoProcedencia = 0;
		private string _Notario = "";
		private string _Procedencia = "";
		
		public EntNotarioHomologacionModel()
		{
		}
		
		[DataMember]
		[DataTableColumnAssignation("NHOCODNOT")]
		public int CodigoNotario
		{
			get { return this._CodigoNotario; }
			set { this._CodigoNotario = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("NHOCODPRO")]
		public int CodigoProcedencia
		{
			get { return this._CodigoProcedencia; }
			set { this._CodigoProcedencia = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("NOTNOMBRE")]
		public string Notario
		{
			get { return this._Notario; }
			set { this._Notario = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("PRONOMBRE")]
		public string Procedencia
		{
			get { return this._Procedencia; }
			set { this._Procedencia = value; }
		}
	}
}
