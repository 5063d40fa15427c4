/*
 * Describes the employee calendar table DGTVACCEM for the GenericModel base. Each Field names a
 * column, its DbType, its owning table and a display label, and the validator attributes on the
 * public properties state which inputs must be present, numeric or length-bounded. The constructor
 * registers three inner relations from DGTVACCEM to the calendar, employee and restriction tables.
 * The Calendario, Empleado and Restriccion fields read from those tables, and these relations are
 * what tie them to a DGTVACCEM row. Column names and the EMPLEADO alias line up with the
 * attributes on EntCalendarioEmpleadoModel.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntCalendarioEmpleadoRequest : GenericModel
    {
        #region Declaration

            /// <summary>
            /// Codigo is the only field here passing true for all four flags; the three foreign
            /// codes and Ano pass false, false, false, true, and the codes also carry a
            /// TipoBusqueda value, while the day counts pass only two false flags.
            /// </summary>
            private Field _Codigo = new Field("VCECODIGO", DbType.Int32, TipoTablaBD.DGTVACCEM, "Código", true, true, true, true);
            private Field _CodigoCalendario = new Field("VCECODVCL", DbType.Int32, TipoTablaBD.DGTVACCEM, "Código Calendario", false, false, false, true, null, TipoBusqueda.CalendarioVacaciones);
            private Field _CodigoEmpleado = new Field("VCECODEML", DbType.Int32, TipoTablaBD.DGTVACCEM, "Código Empleado", false, false, false, true, null, TipoBusqueda.Empleado);
            private Field _CodigoRestriccion = new Field("VCECODVCR", DbType.Int32, TipoTablaBD.DGTVACCEM, "Código Restricción", false, false, false, true, null, TipoBusqueda.RestriccionVacaciones);
            private Field _Ano = new Field("VCEANOCAL", DbType.Int32, TipoTablaBD.DGTVACCEM, "Año", false, false, false, true);
            private Field _Saldo = new Field("VCEDIASAL", DbType.Int32, TipoTablaBD.DGTVACCEM, "Saldo", false, false);
            private Field _DiasAsuntosPropios = new Field("VCEDIAPRO", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Asuntos Propios", false, false);
            private Field _DiasConvenio = new Field("VCEDIACON", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Convenio", false, false);
            private Field _DiasDevengados = new Field("VCEDIADEV", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Devengados", false, false);
            private Field _DiasExtra = new Field("VCEDIAEXT", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Extra", false, false);
            private Field _DiasVacaciones = new Field("VCEDIAVAC", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Vacaciones", false, false);
            private Field _DiasAnoAnterior = new Field("VCEDIAANT", DbType.Int32, TipoTablaBD.DGTVACCEM, "Días Año anterior", false, false);
            /// <summary>
            /// The formatted name is the select expression EMLNOMBRE + ' ' + EMLAPELLI AS EMPLEADO:
            /// for values X and Y it yields X Y under the alias EMPLEADO, which
            /// EntCalendarioEmpleadoModel.Empleado names, and its table is INTEMPLEA, not
            /// DGTVACCEM.
            /// </summary>
            private Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMPLEADO"), DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false);
            private Field _Restriccion = new Field("VCRNOMBRE", DbType.String, TipoTablaBD.DGTVACRES, "Restricción", false, false);
            private Field _Calendario = new Field("VCLNOMBRE", DbType.String, TipoTablaBD.DGTVACCAL, "Calendario", false, false);

        #endregion

        #region Constructor

            public EntCalendarioEmpleadoRequest()
            {
                // The variable is given a new List for each relation instead of being cleared and
                // refilled, so each Relation is built with its own condition list.
                List<Condition> listaColumnasRelacion;

                // Each Condition pairs two qualified names built from the enum member name:
                // DGTVACCEM with VCECODVCL formats to DGTVACCEM.VCECODVCL, matched against
                // DGTVACCAL.VCLCODIGO.
                listaColumnasRelacion = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACCEM.ToString(), "VCECODVCL"), string.Format("{0}.{1}", TipoTablaBD.DGTVACCAL.ToString(), "VCLCODIGO")) };
                // Marked Inner, so under inner-join rules a DGTVACCEM row whose VCECODVCL has no
                // calendar row gets no match; the employee and restriction relations below behave
                // the same way.
                Relation relation = new Relation(TipoTablaBD.DGTVACCEM, TipoTablaBD.DGTVACCAL, RelationType.Inner, listaColumnasRelacion);
                this.RelationList.Add(relation);

                // Employee link: VCECODEML to INTEMPLEA.EMLCODIGO, the table the Empleado
                // expression reads from.
                listaColumnasRelacion = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACCEM.ToString(), "VCECODEML"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA.ToString(), "EMLCODIGO")) };
                relation = new Relation(TipoTablaBD.DGTVACCEM, TipoTablaBD.INTEMPLEA, RelationType.Inner, listaColumnasRelacion);
                this.RelationList.Add(relation);

                // Restriction link: VCECODVCR to DGTVACRES.VCRCODIGO, the table that supplies the
                // Restriccion name.
                listaColumnasRelacion = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACCEM.ToString(), "VCECODVCR"), string.Format("{0}.{1}", TipoTablaBD.DGTVACRES.ToString(), "VCRCODIGO")) };
                relation = new Relation(TipoTablaBD.DGTVACCEM, TipoTablaBD.DGTVACRES, RelationType.Inner, listaColumnasRelacion);
                this.RelationList.Add(relation);

            }

        #endregion

        #region Propiedades
            /// <summary>
            /// Codigo carries no validator, so the attribute rules do not check it.
            /// </summary>
            [DataMember()]
            public Field Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }
            
            /// <summary>
            /// The calendar, employee and restriction codes and Ano are the properties marked both
            /// required and numeric.
            /// </summary>
            [DataMember()]
            [RequiredFieldValidator()]
            [IsNumericValidator()]
            public Field CodigoCalendario
            {
                get { return _CodigoCalendario; }
                set { _CodigoCalendario = value; }
            }
           
            [DataMember()]
            [IsNumericValidator()]
            [RequiredFieldValidator()]
            public Field Ano
            {
                get { return _Ano; }
                set { _Ano = value; }
            }
            
            [DataMember()]
            [StringLengthValidator(50)]
            public Field Calendario
            {
                get { return _Calendario; }
                set { _Calendario = value; }
            }
            
            [DataMember()]
            [RequiredFieldValidator()]
            [IsNumericValidator()]
            public Field CodigoEmpleado
            {
                get { return _CodigoEmpleado; }
                set { _CodigoEmpleado = value; }
            }

            /// <summary>
            /// Empleado allows up to 100 characters, against 50 for the Calendario and Restriccion
            /// names; its value is two columns joined by a space.
            /// </summary>
            [DataMember()]
            [StringLengthValidator(100)]
            public Field Empleado
            {
                get { return _Empleado; }
                set { _Empleado = value; }
            }

            [DataMember()]
            [RequiredFieldValidator()]
            [IsNumericValidator()]
            public Field CodigoRestriccion
            {
                get { return _CodigoRestriccion; }
                set { _CodigoRestriccion = value; }
            }
            
            [DataMember()]
            [StringLengthValidator(50)]
            public Field Restriccion
            {
                get { return _Restriccion; }
                set { _Restriccion = value;}
            }
            
            /// <summary>
            /// The day counts and Saldo carry only the numeric rule, and none of them is required.
            /// </summary>
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasAsuntosPropios
            {
                get { return _DiasAsuntosPropios; }
                set { _DiasAsuntosPropios = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasConvenio
            {
                get { return _DiasConvenio; }
                set { _DiasConvenio = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasDevengados
            {
                get { return _DiasDevengados; }
                set { _DiasDevengados = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasExtra
            {
                get { return _DiasExtra; }
                set { _DiasExtra = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasAnoAnterior
            {
                get { return _DiasAnoAnterior; }
                set { _DiasAnoAnterior = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasVacaciones
            {
                get { return _DiasVacaciones; }
                set { _DiasVacaciones = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field Saldo
            {
                get { return _Saldo; }
                set { _Saldo = value; }
            }
    
        #endregion
    }
}
