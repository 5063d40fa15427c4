/*
 * Carries a Nif and Nombre like VNifV2EntContribuyente, plus a Resultado string; all three stay
 * null until set.
 */
using System.Diagnostics;

namespace Shared.BusinessLogic.Plataformas.AEAT.Common
{
	[DebuggerStepThrough]
	public class VNifV2SalContribuyente
	{
		private string _nif;

		private string _nombre;

		private string _resultado;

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

		/// <summary>
		/// Resultado is free text; nothing here checks or parses its value.
		/// </summary>
		public string Resultado
		{
			get
			{
				return this._resultado;
			}
			set
			{
				this._resultado = value;
			}
		}
	}
}
