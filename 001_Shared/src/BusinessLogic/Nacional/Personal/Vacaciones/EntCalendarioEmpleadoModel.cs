/*
 * Carries one employee calendar row as a plain serializable object. Each scalar property names,
 * through DataTableColumnAssignation, the column whose value it holds. Those names are the ones
 * EntCalendarioEmpleadoRequest selects, including the EMPLEADO alias and the VCLNOMBRE and
 * VCRNOMBRE columns from the joined calendar and restriction tables. The class holds no logic;
 * values go in and out only through the property setters and getters. It is marked both
 * [Serializable] and [DataContract], so field-based formatters read the private fields while
 * DataContractSerializer reads only the [DataMember] properties, and renaming a field or a
 * property affects the two differently.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntCalendarioEmpleadoModel
    {
        #region Declaration

            /// <summary>
            /// Every integer starts at 0 and every string at an empty string, so a fresh instance
            /// reads as zero or empty rather than null; a setter can still store null in the string
            /// fields.
            /// </summary>
            private int _Codigo = 0;
            private int _CodigoCalendario = 0;
            private int _CodigoEmpleado = 0;
            private int _CodigoRestriccion = 0;
            private int _Ano = 0;
            private int _Saldo = 0;
            private int _DiasAsuntosPropios = 0;
            private int _DiasConvenio = 0;
            private int _DiasDevengados = 0;
            private int _DiasExtra = 0;
            private int _DiasVacaciones = 0;
            private int _DiasAnoAnterior = 0;
            private string _Empleado = "";
            private string _Restriccion = "";
            private string _Calendario = "";

        #endregion

        #region Constructor

            public EntCalendarioEmpleadoModel()
            {
                
            }
        #endregion

        #region Propiedades

            [DataTableColumnAssignation("VCECODIGO")]
            [DataMember()]
            public Int32 Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }

            [DataTableColumnAssignation("VCECODVCL")]
            [DataMember()]
            public Int32 CodigoCalendario
            {
                get { return _CodigoCalendario; }
                set { _CodigoCalendario = value; }
            }

            /// <summary>
            /// VCLNOMBRE is not a VCE column: it comes from the calendar table that the request
            /// joins on VCECODVCL, and it is the same column EntCalendarioModel.Nombre maps, for
            /// the calendar whose code is in CodigoCalendario.
            /// </summary>
            [DataTableColumnAssignation("VCLNOMBRE")]
            [DataMember()]
            public string Calendario
            {
                get { return _Calendario; }
                set { _Calendario = value; }
            }

            [DataTableColumnAssignation("VCECODEML")]
            [DataMember()]
            public Int32 CodigoEmpleado
            {
                get { return _CodigoEmpleado; }
                set { _CodigoEmpleado = value; }
            }

            /// <summary>
            /// EMPLEADO is the alias of the concatenated name expression built in
            /// EntCalendarioEmpleadoRequest, not a stored column, so renaming either side breaks
            /// the match.
            /// </summary>
            [DataTableColumnAssignation("EMPLEADO")]
            [DataMember()]
            public string Empleado
            {
                get { return _Empleado; }
                set { _Empleado = value; }
            }

            [DataTableColumnAssignation("VCECODVCR")]
            [DataMember()]
            public Int32 CodigoRestriccion
            {
                get { return _CodigoRestriccion; }
                set { _CodigoRestriccion = value; }
            }

            /// <summary>
            /// VCRNOMBRE likewise comes from the restriction table joined on VCECODVCR, the code
            /// held in CodigoRestriccion.
            /// </summary>
            [DataTableColumnAssignation("VCRNOMBRE")]
            [DataMember()]
            public string Restriccion
            {
                get { return _Restriccion; }
                set { _Restriccion = value; }
            }

            [DataTableColumnAssignation("VCEANOCAL")]
            [DataMember()]
            public Int32 Ano
            {
                get { return _Ano; }
                set { _Ano = value; }
            }

            [DataTableColumnAssignation("VCEDIASAL")]
            [DataMember()]
            public Int32 Saldo
            {
                get { return _Saldo; }
                set { _Saldo = value; }
            }

            [DataTableColumnAssignation("VCEDIAPRO")]
            [DataMember()]
            public Int32 DiasAsuntosPropios
            {
                get { return _DiasAsuntosPropios; }
                set { _DiasAsuntosPropios = value; }
            }

            [DataTableColumnAssignation("VCEDIACON")]
            [DataMember()]
            public Int32 DiasConvenio
            {
                get { return _DiasConvenio; }
                set { _DiasConvenio = value; }
            }

            [DataTableColumnAssignation("VCEDIADEV")]
            [DataMember()]
            public Int32 DiasDevengados
            {
                get { return _DiasDevengados; }
                set { _DiasDevengados = value; }
            }

            [DataTableColumnAssignation("VCEDIAEXT")]
            [DataMember()]
            public Int32 DiasExtra
            {
                get { return _DiasExtra; }
                set { _DiasExtra = value; }
            }

            [DataTableColumnAssignation("VCEDIAVAC")]
            [DataMember()]
            public Int32 DiasVacaciones
            {
                get { return _DiasVacaciones; }
                set { _DiasVacaciones = value; }
            }

            [DataTableColumnAssignation("VCEDIAANT")]
            [DataMember()]
            public Int32 DiasAnoAnterior
            {
                get { return _DiasAnoAnterior; }
                set { _DiasAnoAnterior = value; }
            }

        #endregion
    }
}
