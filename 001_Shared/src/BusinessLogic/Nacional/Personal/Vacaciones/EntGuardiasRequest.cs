/*
 * Describes DGTVACGEM for the generic model layer and pulls in two employee rows from INTEMPLEA.
 * The constructor adds two relations to the inherited RelationList. The first links the row's
 * VGECODEMP to an INTEMPLEA row aliased INTEMPLEA1. The second links INTEMPLEA1.EMLCODEVD to
 * another INTEMPLEA row aliased INTEMPLEA2. The INTEMPLEA fields use these alias prefixes in their
 * expressions, and their AS names are the columns that EntGuardiasModel reads.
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
    public class EntGuardiasRequest : GenericModel
    {

        Field _Codigo = new Field("VGECODIGO", DbType.Int32, TipoTablaBD.DGTVACGEM, "Código", true, true, true, true, false, false);

        Field _CodigoEmpleado = new Field("VGECODEMP", DbType.Int32, TipoTablaBD.DGTVACGEM, "Código Empleado", false, false, false, true, null, TipoBusqueda.Empleado);

        /// <summary>
        /// Computado is declared as DbType.Int16, unlike the other numeric fields here, which are
        /// Int32.
        /// </summary>
        Field _Computado = new Field("VGECOMPUT", DbType.Int16, TipoTablaBD.DGTVACGEM, "Computado", false, false, false, false, false, false);

        Field _Fecha = new Field("VGE_FECHA", DbType.DateTime, TipoTablaBD.DGTVACGEM, "Fecha", false, false, false, true);

        Field _CodigoTipoCompensacion = new Field("VGETIPCOM", DbType.Int32, TipoTablaBD.DGTVACGEM, "Código Tipo Compensación", false, false, false, false, typeof(Shared.Tipos.Personal.Vacaciones.TipoCompensacion));

        Field _DiasVacaciones = new Field("VGEDIAVAC", DbType.Int32, TipoTablaBD.DGTVACGEM, "Días Vacaciones", false, false, false, false, false, false);

        Field _TipoEstado = new Field("VGETIPEST", DbType.Int32, TipoTablaBD.DGTVACGEM, "Tipo Estado", false, false, false, false, typeof(Shared.Tipos.Personal.Vacaciones.TipoEstadoGuardia));

        Field _Observaciones = new Field("VGEOBSERV", DbType.String, TipoTablaBD.DGTVACGEM, "Observaciones", false, false, false, false, false, false);

        /// <summary>
        /// Prefixed with INTEMPLEA1 because INTEMPLEA appears twice. An unqualified EMLNOMBRE would
        /// be ambiguous between the two aliases.
        /// </summary>
        Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEA1.EMLNOMBRE", "INTEMPLEA1.EMLAPELLI AS EMPLEADO"), DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false, false, false, false, false);

        /// <summary>
        /// Exposes INTEMPLEA1.EMLCODEVD as COD_USUARIO_GUARD. The second relation uses the same
        /// column to reach INTEMPLEA2.
        /// </summary>
        Field _UsuarioValidaGuardias = new Field("INTEMPLEA1.EMLCODEVD AS COD_USUARIO_GUARD", DbType.Int32, TipoTablaBD.INTEMPLEA, "Usuario Valida Guardias", false, false, false, false, false, false);

        /// <summary>
        /// The same concatenation as _Empleado, but on INTEMPLEA2 and aliased EMPLEADO_GUARD, so
        /// both names can sit in one result without clashing.
        /// </summary>
        Field _UsuarioValidaGuardiasNombre = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEA2.EMLNOMBRE", "INTEMPLEA2.EMLAPELLI AS EMPLEADO_GUARD"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Valida Guardias Nombre", false, false, false, false, false, false);

        /// <summary>
        /// Información del item
        /// </summary>
        public EntGuardiasRequest()
        {
            List<Condition> conditions2 = new List<Condition>();

            // The right-hand side uses the literal alias INTEMPLEA1 rather than
            // TipoTablaBD.INTEMPLEA, so it must match the alias written into the relation below.
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACGEM, "VGECODEMP"), string.Format("{0}.{1}", "INTEMPLEA1", "EMLCODIGO")));

            // The second table argument is the table followed by ' INTEMPLEA1', which declares the
            // alias that the fields and the next relation refer to.
            Relation relAuxiliar2 = new Relation(TipoTablaBD.DGTVACGEM, string.Format("{0} INTEMPLEA1", TipoTablaBD.INTEMPLEA), RelationType.AInnerToB, conditions2);

            RelationList.Add(relAuxiliar2);

            List<Condition> conditions = new List<Condition>();

            // Joins on the code in the employee's EMLCODEVD. If employee 15 has EMLCODEVD 7,
            // INTEMPLEA2 is employee 7.
            conditions.Add(new Condition(string.Format("{0}.{1}", "INTEMPLEA1", "EMLCODEVD"), string.Format("{0}.{1}", "INTEMPLEA2", "EMLCODIGO")));

            // Both ends are aliased copies of INTEMPLEA. This relation starts from INTEMPLEA1, the
            // alias the first relation introduced, not from DGTVACGEM.
            Relation relAuxiliar = new Relation(string.Format("{0} INTEMPLEA1", TipoTablaBD.INTEMPLEA), string.Format("{0} INTEMPLEA2", TipoTablaBD.INTEMPLEA), RelationType.AInnerToB, conditions);

            RelationList.Add(relAuxiliar);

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
        [StringLengthValidator(101)]
        public Field Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field Computado
        {
            get { return _Computado; }
            set { _Computado = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoTipoCompensacion
        {
            get { return _CodigoTipoCompensacion; }
            set { _CodigoTipoCompensacion = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field TipoEstado
        {
            get { return _TipoEstado; }
            set { _TipoEstado = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field DiasVacaciones
        {
            get { return _DiasVacaciones; }
            set { _DiasVacaciones = value; }
        }

        [DataMember()]
        [StringLengthValidator(250)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field UsuarioValidaGuardias
        {
            get { return _UsuarioValidaGuardias; }
            set { _UsuarioValidaGuardias = value; }
        }

        [DataMember()]
        [StringLengthValidator(101)]
        public Field UsuarioValidaGuardiasNombre
        {
            get { return _UsuarioValidaGuardiasNombre; }
            set { _UsuarioValidaGuardiasNombre = value; }
        }
    }
}
