/*
 * Records one service-level entry for a property within a sanitation procedure. It holds two int
 * references that default to 0, plus the SLA type and the stated reason it was not met, both
 * strings that default to empty.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    public class EntFicheroSaneamientoSLAModel
    {
        private int _ReferenciaProcedimiento = 0;
        private int _ReferenciaFinca = 0;
        private string _TipoSLA = "";
        /// <summary>
        /// Returned exactly as set. An empty value is also what an instance holds before any
        /// assignment.
        /// </summary>
        private string _Motivoincumplimiento = "";
        public EntFicheroSaneamientoSLAModel()
            : base()
        {
        }

        [DataMember]
        public int ReferenciaProcedimiento
        {
            get { return this._ReferenciaProcedimiento; }
            set { this._ReferenciaProcedimiento = value; }
        }

        [DataMember]
        public int ReferenciaFinca
        {
          get { return this._ReferenciaFinca; }
          set { this._ReferenciaFinca = value; }
        }

        [DataMember]
        public string TipoSLA
        {
          get { return this._TipoSLA; }
          set { this._TipoSLA = value; }
        }

        [DataMember]
        public string Motivoincumplimiento
        {
          get { return this._Motivoincumplimiento; }
          set { this._Motivoincumplimiento = value; }
        }
    }
}
