/*
 * Wraps a list of VNifV2EntContribuyente entries, each a Nif and Nombre pair.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Shared.BusinessLogic.Plataformas.AEAT.Common
{
	[DebuggerStepThrough]
	public class VNifV2Ent
	{
		private List<VNifV2EntContribuyente> _contribuyente;

		public List<VNifV2EntContribuyente> Contribuyente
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
		public VNifV2Ent()
		{
			this._contribuyente = new List<VNifV2EntContribuyente>();
		}
	}
}
