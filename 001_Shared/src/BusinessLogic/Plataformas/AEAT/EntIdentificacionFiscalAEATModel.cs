/*
 * Holds a Nif, Nombre, Descripcion and a ValidacionCorrecta flag, each exposed as a DataMember for
 * data contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Plataformas.AEAT
{
	[Serializable]
	[DataContract]
	public class EntIdentificacionFiscalAEATModel
	{
		private bool _ValidacionCorrecta;

		/// <summary>
		/// The three strings start empty rather than null, so a fresh instance never reads null
		/// until a setter assigns it; ValidacionCorrecta starts false.
		/// </summary>
		private string _Nombre = "";

		private string _Nif = "";

		private string _Descripcion = "";

		[DataMember]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				this._Nombre = value;
			}
		}

		[DataMember]
		public string Nif
		{
			get
			{
				return this._Nif;
			}
			set
			{
				this._Nif = value;
			}
		}

		[DataMember]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				this._Descripcion = value;
			}
		}

		[DataMember]
		public bool ValidacionCorrecta
		{
			get
			{
				return this._ValidacionCorrecta;
			}
			set
			{
				this._ValidacionCorrecta = value;
			}
		}
	}
}
