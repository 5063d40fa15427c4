/*
 * Carries one movement as plain get/set properties: an identifier, a decimal amount that starts at
 * 0, a Beneficiario and an array of concept strings, all of which stay null until assigned.
 */
using System;


namespace Shared.BusinessLogic.Gen.SEPA.V3
{
    public class Movimiento
    {
        private String sIdentificadorMovimiento = null;
        private Decimal dImportePagar = 0;
        private Beneficiario beneficiario = null;
        private String[] conceptos = null;

        public String IdentificadorMovimiento
        {
            get { return sIdentificadorMovimiento; }
            set { sIdentificadorMovimiento = value; }
        }

        public Decimal Importe
        {
            get { return dImportePagar; }
            set { dImportePagar = value; }
        }

        public Beneficiario Beneficiario
        {
            get { return beneficiario; }
            set { beneficiario = value; }
        }        

        /// <summary>
        /// The array reference is stored and returned as given, so a caller that changes its
        /// elements after assigning it also changes what this movement holds.
        /// </summary>
        public String[] concepto
        {
            get { return conceptos; }
            set { conceptos = value; }
        }
    }
}
