/*
 * Carries one row as plain values for the DataContract. Each property names, through
 * DataTableColumnAssignation, the column it is read from. Codigo, CodigoRestriccion, Descripcion
 * and Fecha use VRE columns. Restriccion reads VCRNOMBRE, whose prefix differs from the rest, so
 * the query feeding this class must also supply that column.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntRestriccionDiasModel
    {

        int _Codigo = 0;
        int _CodigoRestriccion = 0;
        string _Descripcion = "";
        /// <summary>
        /// Fecha defaults to DateTime.MinValue and the strings to empty, so Descripcion and
        /// Restriccion hold no null unless a setter assigns one.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        string _Restriccion = "";

        /// <summary>
        /// Informaci&#243;n del item
        /// </summary>
        public EntRestriccionDiasModel()
        {
        }

        [DataMember()]
        [DataTableColumnAssignation("VRECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VRECODVCR")]
        public int CodigoRestriccion
        {
            get { return _CodigoRestriccion; }
            set { _CodigoRestriccion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VREDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VRE_FECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Filled from VCRNOMBRE, while CodigoRestriccion holds the matching code from VRECODVCR.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("VCRNOMBRE")]
        public string Restriccion
        {
            get { return _Restriccion; }
            set { _Restriccion = value; }
        }
    }
}
