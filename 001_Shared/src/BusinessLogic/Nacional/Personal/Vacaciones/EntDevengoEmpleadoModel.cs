/*
 * Carries one link between an employee and a CodigoDevengo value as a serializable object. Codigo,
 * CodigoEmpleado and CodigoDevengo map to VDE columns, and Empleado maps to a column named
 * EMPLEADO, the alias the other requests give the joined employee name. Like the other models it
 * holds no logic.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntDevengoEmpleadoModel
    {
        #region Declaration

            /// <summary>
            /// All fields start at 0 or an empty string, so an unfilled instance returns zero or
            /// empty rather than null.
            /// </summary>
            private int _Codigo = 0;
            private int _CodigoEmpleado = 0;
            private int _CodigoDevengo = 0;
            private string _Empleado = "";

        #endregion

        #region Constructor

            public EntDevengoEmpleadoModel()
            {
                
            }
        #endregion

        #region Propiedades

            [DataTableColumnAssignation("VDECODIGO")]
            [DataMember()]
            public Int32 Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }

            [DataTableColumnAssignation("VDECODEMP")]
            [DataMember()]
            public Int32 CodigoEmpleado
            {
                get { return _CodigoEmpleado; }
                set { _CodigoEmpleado = value; }
            }

            [DataTableColumnAssignation("EMPLEADO")]
            [DataMember()]
            public string Empleado
            {
                get { return _Empleado; }
                set { _Empleado = value; }
            }

            [DataTableColumnAssignation("VDECODVDV")]
            [DataMember()]
            public Int32 CodigoDevengo
            {
                get { return _CodigoDevengo; }
                set { _CodigoDevengo = value; }
            }


        #endregion
    }
}
