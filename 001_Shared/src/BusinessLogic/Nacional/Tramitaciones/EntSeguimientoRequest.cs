/*
 * Models a follow-up (seguimiento) record as a GenericModel: seven Field members sit on DGTOBSGEN,
 * named by a literal, and two employee name fields sit on the TipoTablaBD.INTEMPLEA table. The
 * constructor joins DGTOBSGEN to INTEMPLEA on the user code, and that join is what ties
 * EmpleadoNombre and EmpleadoApellidos to the user stored in CodigoUsuario. Validation is by
 * attributes only, and no property here carries RequiredFieldValidator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using System.ServiceModel;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Entidades de request para Seguimientos
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSeguimientoRequest : GenericModel
    {
        /// <summary>
        /// Codigo and Delegacion are the only fields here that pass true as the second and fourth
        /// flags. Only Codigo also passes true as the third, matching the pattern
        /// EntTarifaLineaRequest uses for its own Codigo and Delegacion.
        /// </summary>
        private Field _Codigo = new Field("OBGCODIGO", System.Data.DbType.Double, "DGTOBSGEN", "Código", false, true, true, true);
        /// <summary>
        /// Código
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Carries IsBranchProperty and a three-character limit but, unlike the Delegacion in
        /// EntTarifaLineaRequest, has no RequiredFieldValidator.
        /// </summary>
        private Field _Delegacion = new Field("OBGCODDEL", System.Data.DbType.String, "DGTOBSGEN", "Código Delegación", false, true, false, true);
        /// <summary>
        /// Código delegación
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private Field _TipoSeguimiento = new Field("OBGTIPOBS", System.Data.DbType.String, "DGTOBSGEN", "Tipo Seguimiento", false, false, false, false);
        /// <summary>
        /// Tipo de Seguimiento
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field TipoSeguimiento
        {
            get { return _TipoSeguimiento; }
            set { _TipoSeguimiento = value; }
        }

        private Field _CodigoConcepto = new Field("OBGCODAU1", System.Data.DbType.String, "DGTOBSGEN", "Código Concepto", false, false, false, false);
        /// <summary>
        /// Código de Concepto
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        /// <summary>
        /// OBGCODUSU is the left side of the constructor's join condition, so renaming this column
        /// also means changing that Condition string.
        /// </summary>
        private Field _CodigoUsuario = new Field("OBGCODUSU", System.Data.DbType.Double, "DGTOBSGEN", "Código Usuario", false, false, false, false);
        /// <summary>
        /// Código del Usuario
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// The only DateTime column here, and the only property checked by DateFormatValidator
        /// instead of a numeric or length validator.
        /// </summary>
        private Field _FechaSeguimiento = new Field("OBGFECOBS", System.Data.DbType.DateTime, "DGTOBSGEN", "Fecha Seguimiento", false, false, false, false);
        /// <summary>
        /// Fecha Seguimiento
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaSeguimiento
        {
            get { return _FechaSeguimiento; }
            set { _FechaSeguimiento = value; }
        }

        /// <summary>
        /// The longest text here, limited to 4000 characters by its StringLengthValidator.
        /// </summary>
        private Field _DescripcionSeguimiento =  new Field("OBGDESCRI", System.Data.DbType.String, "DGTOBSGEN", "Descripción Seguimiento", false, false, false, false);
        /// <summary>
        /// Descripción del Seguimiento
        /// </summary>
        [StringLengthValidator(4000)]
        [DataMember]
        public Field DescripcionSeguimiento
        {
            get { return _DescripcionSeguimiento; }
            set { _DescripcionSeguimiento = value; }
        }

        /// <summary>
        /// Its table is INTEMPLEA, not DGTOBSGEN, so this value and EmpleadoApellidos reach the
        /// model only through the employee join built in the constructor.
        /// </summary>
        private Field _EmpleadoNombre = new Field("EMLNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Empleado", false, false, false, false);
        /// <summary>
        /// Nombre del Gestor
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field EmpleadoNombre
        {
            get { return _EmpleadoNombre; }
            set { _EmpleadoNombre = value; }
        }

        private Field _EmpleadoApellidos = new Field("EMLAPELLI", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Apellidos", false, false, false, false);
        /// <summary>
        /// Apellidos del Gestor
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field EmpleadoApellidos
        {
            get { return _EmpleadoApellidos; }
            set { _EmpleadoApellidos = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EntSeguimientoRequest()
        {
            List<Condition> ConditionList = new List<Condition>();

            // Matches the follow-up's user code, OBGCODUSU (CodigoUsuario), against EmlCodUsu in
            // the employee table.
            ConditionList.Add(new Condition("DGTOBSGEN.OBGCODUSU", TipoTablaBD.INTEMPLEA + ".EmlCodUsu"));

            // Declared as LeftJoin from DGTOBSGEN to INTEMPLEA, using the same two table names as
            // the condition. It is appended to the inherited RelationList, so every instance built
            // through this constructor carries the link.
            Relation _TablaRelacion = new Relation("DGTOBSGEN", TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, ConditionList);

            this.RelationList.Add(_TablaRelacion);
        }
    }
}
