/*
 * Holds a TipoPagoGet value together with a Codigo string as two plain read/write properties, with
 * no defaults or validation.
 */
using System;

namespace Shared.BusinessLogic.Gen.SEPA.V3
{
    public class InformacionTipoPago
    {
        private TipoPagoGet tipoPago;
        private String sCodigo;

        public TipoPagoGet TipoPago
        { 
        get { return tipoPago; }
        set { tipoPago = value; }
        }

        public String Codigo
        {
            get { return sCodigo; }
            set { sCodigo = value; }
        }

    }
}
