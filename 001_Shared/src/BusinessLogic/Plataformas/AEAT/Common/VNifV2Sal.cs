/*
 * Wraps a list of VNifV2SalContribuyente entries, each a Nif, Nombre and Resultado.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Shared.BusinessLogic.Plataformas.AEAT.Common
{
	[DebuggerStepThrough]
	public class VNifV2Sal
	{
		private List<VNifV2SalContribuyente> _contribuyente;

		public List<VNifV2SalContribuyente> Contribuyente
		{
			get
			{
				return this._contribuyente;
			}
			set
			{
				this._contribuyente = value;
			}
		}

		/// <summary>
		/// Starts with an empty list, so Contribuyente is non-null until a caller sets null.
		/// </summary>
		public VNifV2Sal()
		{
			this._contribuyente = new List<VNifV2SalContribuyente>();
		}
	}
}
