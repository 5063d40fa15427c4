/*
 * Describes the absence table DGTVACCBA for GenericModel. Each Field binds a VCB column to its
 * DbType, table and label, and the validator attributes state which values must be present,
 * numeric, date-formatted or at most 250 characters. The constructor adds one inner relation from
 * VCBCODEMP to INTEMPLEA.EMLCODIGO. That relation ties the Empleado expression, read from
 * INTEMPLEA, to the absence row. Column names and the EMPLEADO alias match the attributes on
 * EntControlAusenciasModel.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Personal.Vacaciones;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntControlAusenciasRequest : GenericModel
    {
        #region Declaration

            private Field _Codigo = new Field("VCBCODIGO", DbType.Int32, TipoTablaBD.DGTVACCBA, "Código", true, true, true, true);
            private Field _CodigoEmpleado = new Field("VCBCODEMP", DbType.Int32, TipoTablaBD.DGTVACCBA, "Código Empleado", false, false, false, true, null, TipoBusqueda.Empleado);
            private Field _FechaInicio = new Field("VCBFECINI", DbType.DateTime, TipoTablaBD.DGTVACCBA, "Fecha Inicio", false, false);
            private Field _FechaFin = new Field("VCBFECFIN", DbType.DateTime, TipoTablaBD.DGTVACCBA, "Fecha Fin", false, false);
            /// <summary>
            /// Besides four false flags, this Field passes typeof(TipoAusencia), linking the stored
            /// integer to that enum type, and it carries no TipoBusqueda value.
            /// </summary>
            private Field _TipoAusencia = new Field("VCBTIPBAJ", DbType.Int32, TipoTablaBD.DGTVACCBA, "Tipo Ausencia", false, false, false, false, typeof(TipoAusencia));
            private Field _Observaciones = new Field("VCBOBSERV", DbType.String, TipoTablaBD.DGTVACCBA, "Observaciones", false, false);
            /// <summary>
            /// Same joined-name expression as in EntCalendarioEmpleadoRequest: EMLNOMBRE + ' ' +
            /// EMLAPELLI AS EMPLEADO, taken from INTEMPLEA.
            /// </summary>
            private Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMPLEADO"), DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false);
        #endregion

        #region Constructor

            public EntControlAusenciasRequest()
            {
                // Formats to the condition DGTVACCBA.VCBCODEMP against INTEMPLEA.EMLCODIGO, the
                // only relation this class registers.
                List<Condition> listaColumnasRelacion = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACCBA.ToString(), "VCBCODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA.ToString(), "EMLCODIGO")) };
                Relation relation = new Relation(TipoTablaBD.DGTVACCBA, TipoTablaBD.INTEMPLEA, RelationType.Inner, listaColumnasRelacion);
                this.RelationList.Add(relation);
            }

        #endregion

        #region Propiedades
            [DataMember()]
            public Field Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }
            
            [DataMember()]
            [RequiredFieldValidator()]
            [IsNumericValidator()]
            public Field CodigoEmpleado
            {
                get { return _CodigoEmpleado; }
                set { _CodigoEmpleado = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field TipoAusencia
            {
                get { return _TipoAusencia; }
                set { _TipoAusencia = value; }
            }

            /// <summary>
            /// Empleado is marked required here, whereas the same expression in
            /// EntCalendarioEmpleadoRequest carries only a length rule.
            /// </summary>
            [DataMember()]
            [RequiredFieldValidator()]
            public Field Empleado
            {
                get { return _Empleado; }
                set { _Empleado = value; }
            }
            
            /// <summary>
            /// FechaInicio is both required and date-checked, while FechaFin below carries only the
            /// date-format rule.
            /// </summary>
            [DataMember()]
            [RequiredFieldValidator()]
            [DateFormatValidator()]
            public Field FechaInicio
            {
                get { return _FechaInicio; }
                set { _FechaInicio = value; }
            }
            
            [DataMember()]
            [DateFormatValidator()]
            public Field FechaFin
            {
                get { return _FechaFin; }
                set { _FechaFin = value; }
            }
            
            /// <summary>
            /// Observaciones allows 250 characters, the longest limit among these requests.
            /// </summary>
            [DataMember()]
            [StringLengthValidator(250)]
            public Field Observaciones
            {
                get { return _Observaciones; }
                set { _Observaciones = value; }
            }

        #endregion
    }
}
