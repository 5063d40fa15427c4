/*
 * Holds one DGTVACDEV result as plain values. Codigo, Nombre and MesInicio each name their source
 * column (VDVCODIGO, VDVNOMBRE, VDVMESINI) through DataTableColumnAssignation, the same columns
 * EntDevengoRequest declares as Field objects. DevengoEmpleado carries the related
 * EntDevengoEmpleadoModel items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntDevengoModel
    {

        /// <summary>
        /// The 0 and empty-string defaults are what a new instance reports until its setters run.
        /// </summary>
        int _Codigo = 0;
        string _Nombre = "";
        int _MesInicio = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can iterate or add to it on a new
        /// instance. Unlike the scalar properties, it names no column.
        /// </summary>
        List<EntDevengoEmpleadoModel> _DevengoEmpleado = new List<EntDevengoEmpleadoModel>();

        /// <summary>
        /// Informaci&#243;n del item
        /// </summary>
        public EntDevengoModel()
        {
        }

        [DataMember()]
        [DataTableColumnAssignation("VDVCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VDVNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VDVMESINI")]
        public int MesInicio
        {
            get { return _MesInicio; }
            set { _MesInicio = value; }
        }

        [DataMember()]
        public List<EntDevengoEmpleadoModel> DevengoEmpleado
        {
            get { return _DevengoEmpleado; }
            set { _DevengoEmpleado = value; }
        }
    }
}
