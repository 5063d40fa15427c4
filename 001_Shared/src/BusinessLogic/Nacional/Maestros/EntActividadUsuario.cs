/*
 * Describes DGTACTUSU rows that link a user code and an activity code, as a plain model and as a
 * GenericModel request. This shape is the same as the delegation variant with ACUCODDEL left out.
 * The request keeps its codes on DGTACTUSU and reads the user and activity names from ADMUSUARIO
 * and DGTACTIVI. Its constructor adds two left-type relations from DGTACTUSU, one for each name
 * table. Column names match the delegation variant, so both variants describe the same DGTACTUSU
 * columns.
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
    public class EntActividadUsuarioModel
    {
        /// <summary>
        /// Codes default to 0 and names to "", so a model created in code has no null members.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoUsuario = 0;
        private int _CodigoActividad = 0;
        private string _UsuarioPreasignado = "";
        private string _Actividad = "";

        public EntActividadUsuarioModel()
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

        /// <summary>
        /// The mixed-case UsuNombre tag matches the request Field for the same column and must stay
        /// spelled the same.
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
    }

    [Serializable]
    [DataContract]
    public class EntActividadUsuarioRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field with its first four flags true; the user and activity codes set
        /// only the last flag.
        /// </summary>
        private Field _Codigo = new Field("ACUCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código", true, true, true, true, false, false);
        private Field _CodigoUsuario = new Field("ACUCODUSU", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código Usuario", false, false, false, true);
        private Field _CodigoActividad = new Field("ACUCODACT", DbType.Int32, Tipos.TipoTablaBD.DGTACTUSU, "Código Actividad", false, false, false, true);
        /// <summary>
        /// These two name Fields sit on ADMUSUARIO and DGTACTIVI, so they depend on the
        /// constructor's relations to reach a DGTACTUSU row.
        /// </summary>
        private Field _UsuarioPreasignado = new Field("UsuNombre", DbType.String, Tipos.TipoTablaBD.ADMUSUARIO, "Usuario Preasignado", false, false, false, false);
        private Field _Actividad = new Field("ACTNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTACTIVI, "Nombre", false, false, false, false);

        public EntActividadUsuarioRequest()
        {
            #region AdmUsuario - Actividad Usuario
            // ACUCODUSU is matched with the mixed-case UsuId on ADMUSUARIO.
            List<Condition> conditionListUsuario = new List<Condition>();
            conditionListUsuario.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTUSU, "ACUCODUSU"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.ADMUSUARIO, "UsuId")));

            Relation relationUsuario = new Relation(Tipos.TipoTablaBD.DGTACTUSU, Tipos.TipoTablaBD.ADMUSUARIO, RelationType.left, conditionListUsuario);
            RelationList.Add(relationUsuario);
            #endregion

            #region Actividad Usuario - Actividad
            // The activity link uses a separate condition list, matching ACUCODACT with ACTCODIGO
            // on DGTACTIVI.
            List<Condition> conditionListActividad = new List<Condition>();
            conditionListActividad.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTUSU, "ACUCODACT"),
                                                String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTACTIVI, "ACTCODIGO")));

            Relation relationActividad = new Relation(Tipos.TipoTablaBD.DGTACTUSU, Tipos.TipoTablaBD.DGTACTIVI, RelationType.left, conditionListActividad);
            RelationList.Add(relationActividad);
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

        /// <summary>
        /// The user and activity codes are both required and numeric.
        /// </summary>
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
        /// The name properties are capped at 50.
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
    }
}
