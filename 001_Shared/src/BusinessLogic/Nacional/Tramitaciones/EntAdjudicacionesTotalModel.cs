/*
 * Holds four Int32 counts in a serializable data object, each exposed through a get/set property
 * with no checks, so any int, negative included, is stored as given. Each property is a DataMember
 * and carries a DataTableColumnAssignation naming a column: ADJ_INS, ADJ_NO_INS, ADJ_RECHAZ and
 * ADJ_NO_CERT.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntAdjudicacionesTotalModel
    {
        /// <summary>
        /// The counts start at 0. DataContractSerializer runs neither constructors nor
        /// initializers, but an int missing from the payload still ends up 0, so new and
        /// deserialized instances agree.
        /// </summary>
        int _totalesInscritas = 0;
        int _totalesNoInscritas = 0;
        int _totalesRechazadas = 0;
        int _totalesNoCertificadas = 0;

        public EntAdjudicacionesTotalModel()
        {
        }

        [DataMember()]
        [DataTableColumnAssignation("ADJ_INS")]
        public Int32 totalesInscritas
        {
            get { return _totalesInscritas; }
            set { _totalesInscritas = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("ADJ_NO_INS")]
        public Int32 totalesNoInscritas
        {
            get { return _totalesNoInscritas; }
            set { _totalesNoInscritas = value; }
        }
        [DataTableColumnAssignation("ADJ_RECHAZ")]
        [DataMember()]
        public Int32 totalesRechazadas
        {
            get { return _totalesRechazadas; }
            set { _totalesRechazadas = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("ADJ_NO_CERT")]
        public Int32 totalesNoCertificadas
        {
            get { return _totalesNoCertificadas; }
            set { _totalesNoCertificadas = value; }
        }
    }
}
