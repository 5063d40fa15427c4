/*
 * Represents one task for a property within a sanitation procedure: two int references plus a task
 * identifier and a task date, both held as strings. Nothing is parsed, and because IdTarea is
 * text, an identifier such as "07" keeps its leading zero.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    public class EntFicheroSaneamientoTareasModel
    {
        private int _ReferenciaProcedimiento = 0;
        private int _ReferenciaFinca = 0;
        private string _IdTarea = "";
        /// <summary>
        /// Empty by default, so a date that was never assigned reads as "".
        /// </summary>
        private string _FechaTarea = "";

        public EntFicheroSaneamientoTareasModel()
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
        public string IdTarea
        {
          get { return this._IdTarea; }
          set { this._IdTarea = value; }
        }

        [DataMember]
        public string FechaTarea
        {
          get { return this._FechaTarea; }
          set { this._FechaTarea = value; }
        }
    }
}
