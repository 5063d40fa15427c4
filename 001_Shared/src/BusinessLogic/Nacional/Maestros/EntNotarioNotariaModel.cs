/*
 * Plain data carrier for one notary-to-notary-office link, holding two integer codes and two
 * names. Its column tags match the Fields of EntNotarioNotariaRequest, so a row carrying those
 * columns lines up with both classes.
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
	public class EntNotarioNotariaModel
	{
		/// <summary>
		/// Integers default to 0 and strings to an empty string rather than null.
		/// </summary>
		private int _CodigoNotario = 0;
		private int _CodigoNotaria = 0;
		private string _Notario = "";
		private string _Notaria = "";
		
		public EntNotarioNotariaModel()
		{
		}
		
		[DataMember]
		[DataTableColumnAssignation("NONCODNOT")]
		public int CodigoNotario
		{
			get { return this._CodigoNotario; }
			set { this._CodigoNotario = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("NONCODNOA")]
		public int CodigoNotaria
		{
			get { return this._CodigoNotaria; }
			set { this._CodigoNotaria = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("NOTNOMBRE")]
		public string Notario
		{
			get { return this._Notario; }
			set { this._Notario = value; }
		}
		
		/// <summary>
		/// NOANOMBRE is declared in the request class as a column of DGTNOTARA, not of the link
		/// table.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("NOANOMBRE")]
		public string Notaria
		{
			get { return this._Notaria; }
			set { this._Notaria = value; }
		}
	}
}
