/*
 * Describes rows of DGTACTUSU that link a user code, an activity code and a delegation code, both
 * as a plain model and as a GenericModel request. The request keeps the four codes on DGTACTUSU
 * and the three display names on ADMUSUARIO, DGTACTIVI and INTDELEGA. Its constructor adds one
 * left-type relation from DGTACTUSU to each of those tables, keyed on ACUCODUSU, ACUCODACT and
 * ACUCODDEL. The model tags its properties with the same seven column names, including the
 * mixed-case UsuNombre.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntActividadDelegacionUsuarioModel
    {
        /// <summary>
        /// Codes default to 0 and names to "", so a model built in code has no null members.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoUsuario = 0;
        private int _CodigoActividad = 0;
        private int _CodigoDelegacion = 0;
        private string _UsuarioPreasignado = "";
        private string _Actividad = "";
        private string _Delegacion = "";

        public EntActividadDelegacionUsuarioModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("ACUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACUCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACUCODACT")]
        public int CodigoActividad
        {
            get { return _CodigoActividad; }
            set { _CodigoActividad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACUCODDEL")]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        /// <summary>
        /// UsuarioPreasignado is tagged UsuNombre, which is mixed case unlike the other columns.
        /// The request's Field uses the same spelling, and the two should stay identical.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UsuNombre")]
        public string UsuarioPreasignado
        {
            get { return _UsuarioPreasignado; }
            set { _UsuarioPreasignado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACTNOMBRE")]
        public string Actividad
        {
            get { return _Actividad; }
            set { _Actividad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    }

    [Serializable]
    [DataContract]
    public class EntActividadDelegacionUsuarioRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here with its first four flags true. CodigoUsuario and
        /// CodigoActividad set the last flag; CodigoDelegacion leaves it false.
        /// </summary>
        private Field _Codigo = new Field("ACUCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código", true, true, true, true, false, false);
        private Field _CodigoUsuario = new Field("ACUCODUSU", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código Usuario", false, false, false, true);
        private Field _CodigoActividad = new Field("ACUCODACT", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código Actividad", false, false, false, true);
        private Field _CodigoDelegacion = new Field("ACUCODDEL", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código Delegación", false, false, false, false);
        /// <summary>
        /// The three name Fields point at other tables, so each one depends on a constructor
        /// relation to be tied to a DGTACTUSU row.
        /// </summary>
        private Field _UsuarioPreasignado = new Field("UsuNombre", DbType.String, Tipos.TipoTablaBD.ADMUSUARIO, "Usuario Preasignado", false, false, false, false);
        private Field _Actividad = new Field("ACTNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTACTIVI, "Nombre", false, false, false, false);
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, Tipos.TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false);

        public EntActividadDelegacionUsuarioRequest()
        {
            #region AdmUsuario - Actividad Usuario
            // ACUCODUSU is matched with UsuId on ADMUSUARIO. This is the only target column here
            // that is not upper case, so its spelling has to match exactly.
            List<Condition> conditionListUsuario = new List<Condition>();
            conditionListUsuario.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTUSU, "ACUCODUSU"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.ADMUSUARIO, "UsuId")));

            Relation relationUsuario = new Relation(Tipos.TipoTablaBD.DGTACTUSU, Tipos.TipoTablaBD.ADMUSUARIO, RelationType.left, conditionListUsuario);
            RelationList.Add(relationUsuario);
            #endregion

            #region Actividad Usuario - Actividad
            List<Condition> conditionListActividad = new List<Condition>();
            conditionListActividad.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTUSU, "ACUCODACT"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTIVI, "ACTCODIGO")));

            // ACUCODACT on DGTACTUSU is matched with ACTCODIGO on DGTACTIVI, giving the activity
            // name its link.
            Relation relationActividad = new Relation(Tipos.TipoTablaBD.DGTACTUSU, Tipos.TipoTablaBD.DGTACTIVI, RelationType.left, conditionListActividad);
            RelationList.Add(relationActividad);
            #endregion

            #region Actividad Delegacion - Delegacion
            List<Condition> conditionListDelegacion = new List<Condition>();
            conditionListDelegacion.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTUSU, "ACUCODDEL"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.INTDELEGA, "DELCODIGO")));

            // All three relations start at DGTACTUSU, each with its own condition list, and they
            // enter RelationList in the order of these regions: user, activity, delegation.
            Relation relationDelegacion = new Relation(Tipos.TipoTablaBD.DGTACTUSU, Tipos.TipoTablaBD.INTDELEGA, RelationType.left, conditionListDelegacion);
            RelationList.Add(relationDelegacion);
            #endregion
        }

        /// <summary>
        /// Codigo is checked as numeric but is not required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoActividad
        {
            get { return _CodigoActividad; }
            set { _CodigoActividad = value; }
        }

        /// <summary>
        /// CodigoDelegacion is required and numeric, like the user and activity codes.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        /// <summary>
        /// The three name properties are capped at 50, a smaller limit than the 150 used for the
        /// indicator descriptions.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field UsuarioPreasignado
        {
            get { return _UsuarioPreasignado; }
            set { _UsuarioPreasignado = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Actividad
        {
            get { return _Actividad; }
            set { _Actividad = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    }
}
