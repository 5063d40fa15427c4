/*
 * Two payment status codes; declaration order makes ACCP 0 and RJCT 1.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3
{
	public enum EstadoPago
	{
		ACCP,
		RJCT
	}
}
