/*
 * Carries one incident row of a sanitation file as a plain property bag. It links to a procedure
 * through ReferenciaProcedimiento and to a property through ReferenciaFinca. Both references are
 * ints that default to 0. The other fields, including the opening and closing dates, are strings
 * that default to empty and are stored without parsing.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    public class EntFicheroSaneamientoIncidenciasModel
    {
        private int _ReferenciaProcedimiento = 0;
        private int _ReferenciaFinca = 0;
        private string _FechaApertura = "";
        /// <summary>
        /// An empty FechaCierre looks the same as one that was never assigned, because the field
        /// starts as the empty string.
        /// </summary>
        private string _FechaCierre = "";
        private string _Familia = "";
        private string _Tipologia = "";
        private string _SituacionActual = "";
        /// <summary>
        /// Free text, returned exactly as set. Assigning null here replaces the empty default.
        /// </summary>
        private string _ObservacionesIncidencia = "";

        public EntFicheroSaneamientoIncidenciasModel()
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
        public string FechaApertura
        {
          get { return this._FechaApertura; }
          set { this._FechaApertura = value; }
        }

        [DataMember]
        public string FechaCierre
        {
          get { return this._FechaCierre; }
          set { this._FechaCierre = value; }
        }


        [DataMember]
        public string Familia
        {
          get { return this._Familia; }
          set { this._Familia = value; }
        }

        [DataMember]
        public string Tipologia
        {
          get { return this._Tipologia; }
          set { this._Tipologia = value; }
        }

        [DataMember]
        public string SituacionActual
        {
          get { return this._SituacionActual; }
          set { this._SituacionActual = value; }
        }

        [DataMember]
        public string ObservacionesIncidencia
        {
          get { return this._ObservacionesIncidencia; }
          set { this._ObservacionesIncidencia = value; }
        }
    }
}
