/*
 * Describes a DGTVACDEE row for the generic model layer. Each Field pairs a column name, such as
 * VDECODEMP, with a DbType and the table. The constructor adds to the inherited RelationList a
 * relation that links DGTVACDEE to INTEMPLEA, so the employee's name can be read with the row. The
 * Fields are exposed through DataMember properties that carry validator attributes.
 * EntDevengoRequest holds a list of these instances in DevengoEmpleado.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntDevengoEmpleadoRequest : GenericModel
    {

        Field _Codigo = new Field("VDECODIGO", DbType.Int32, TipoTablaBD.DGTVACDEE, "Código", true, true, true, true);

        Field _CodigoEmpleado = new Field("VDECODEMP", DbType.Int32, TipoTablaBD.DGTVACDEE, "Código Empleado", false, false, false, true);

        Field _CodigoDevengo = new Field("VDECODVDV", DbType.Int32, TipoTablaBD.DGTVACDEE, "Código Devengo", false, false, false, true);

        /// <summary>
        /// Unlike the other fields, the first argument is an expression rather than a column. It
        /// concatenates EMLNOMBRE, a space and EMLAPELLI under the alias EMPLEADO, and depends on
        /// the relation built in the constructor to bring INTEMPLEA in.
        /// </summary>
        Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMPLEADO"), DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false, false, false, false, false);

        /// <summary>
        /// Información del item
        /// </summary>
        public EntDevengoEmpleadoRequest()
        {
            List<Condition> conditions2 = new List<Condition>();

            // Matches DGTVACDEE.VDECODEMP, the column behind _CodigoEmpleado, against
            // INTEMPLEA.EMLCODIGO. Both sides are built as table.column strings.
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACDEE, "VDECODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODIGO")));

            Relation relAuxiliar2 = new Relation(TipoTablaBD.DGTVACDEE, TipoTablaBD.INTEMPLEA, RelationType.AInnerToB, conditions2);

            RelationList.Add(relAuxiliar2);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoDevengo
        {
            get { return _CodigoDevengo; }
            set { _CodigoDevengo = value; }
        }
    }
}
