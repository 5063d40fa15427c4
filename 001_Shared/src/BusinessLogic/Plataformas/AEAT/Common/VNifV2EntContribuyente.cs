/*
 * Pairs a Nif string with a Nombre string; both stay null until set, as the fields have no
 * initializers.
 */
using System.Diagnostics;

namespace Shared.BusinessLogic.Plataformas.AEAT.Common
{
	[DebuggerStepThrough]
	public class VNifV2EntContribuyente
	{
		private string _nif;

		private string _nombre;

		public string Nif
		{
			get
			{
				return this._nif;
			}
			set
			{
				this._nif = value;
			}
		}

		public string Nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				this._nombre = value;
			}
		}
	}
}
