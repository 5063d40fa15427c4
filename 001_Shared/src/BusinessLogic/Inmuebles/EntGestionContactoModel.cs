/*
 * Holds three integer values as a serializable data contract. Each property is tagged with its
 * column name: COGCODIGO, COGCODGIN or COGCODDEU.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Conversors;

namespace Shared.BusinessLogic.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntGestionContactoModel
    {
        /// <summary>
        /// All three start at 0, so an instance from the empty constructor reads as zeros until
        /// each property is assigned.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoGestion = 0;
        private Int32 _CodigoDeudor = 0;

        public EntGestionContactoModel()
        {
        }
        [DataMember()]
        [DataTableColumnAssignation("COGCODIGO")]
        public Int32 Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [DataMember()]
        [DataTableColumnAssignation("COGCODGIN")]
        public Int32 CodigoGestion { get { return this._CodigoGestion; } set { this._CodigoGestion = value; } }

        [DataMember()]
        [DataTableColumnAssignation("COGCODDEU")]
        public Int32 CodigoDeudor { get { return this._CodigoDeudor; } set { this._CodigoDeudor = value; } }
    }
}
