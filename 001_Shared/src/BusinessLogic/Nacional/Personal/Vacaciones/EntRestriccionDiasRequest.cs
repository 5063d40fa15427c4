/*
 * Describes a row of table DGTVACRDI for the generic data layer: each column is a Field carrying
 * its column name, DbType, owning table, caption and key, autoincrement and read-only flags. The
 * constructor adds an inner join to DGTVACRDI's restriction table DGTVACRES, so the restriction
 * name can be read alongside each row. Validation attributes on the properties set the rules a
 * request must meet: a numeric, required restriction code, and a required description of at most
 * 50 characters.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract]
    public class EntRestriccionDiasRequest : GenericModel
    {
        /// <summary>
        /// The only field flagged as key, and also as autoincrement, so it identifies a row rather
        /// than carrying data entered by a user.
        /// </summary>
        private Field _Codigo = new Field("VRECODIGO", DbType.Int32, TipoTablaBD.DGTVACRDI, "Código", isKey: true, isAutoincrement: true, isReadOnly: false);
        /// <summary>
        /// Foreign code that the join condition built in the constructor matches against
        /// DGTVACRES.VCRCODIGO.
        /// </summary>
        private Field _CodigoRestriccion = new Field("VRECODVCR", DbType.Int32, TipoTablaBD.DGTVACRDI, "Código Restricción", isKey: false, isAutoincrement: false, isReadOnly: false);
        private Field _Descripcion = new Field("VREDESCRI", DbType.String, TipoTablaBD.DGTVACRDI, "Descripción", isKey: false, isAutoincrement: false, isReadOnly: false);
        private Field _Fecha = new Field("VRE_FECHA", DbType.DateTime, TipoTablaBD.DGTVACRDI, "Fecha", isKey: false, isAutoincrement: false, isReadOnly: true);
        private Field _Restriccion = new Field("VCRNOMBRE", DbType.String, TipoTablaBD.DGTVACRES, "Restricción", isKey: false, isAutoincrement: false, isReadOnly: true); //Columna de join con la tabla DGTVACRES, para obtener el nombre de la restricción dado un código de restricción.

        public EntRestriccionDiasRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            // Each side is qualified as "table.column" through string.Format, giving
            // DGTVACRDI.VRECODVCR = DGTVACRES.VCRCODIGO.
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACRDI, "VRECODVCR"), string.Format("{0}.{1}", TipoTablaBD.DGTVACRES, "VCRCODIGO")));
            // INNER means a DGTVACRDI row whose restriction code has no match in DGTVACRES has no
            // partner to join with, so it drops out of joined results.
            Relation relation = new Relation(TipoTablaBD.DGTVACRDI, TipoTablaBD.DGTVACRES, RelationType.INNER, conditionList);
            // RelationList comes from GenericModel, so the join is registered on every new
            // instance.
            RelationList.Add(relation);
        }

        // Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoRestriccion
        {
            get { return _CodigoRestriccion; }
            set { _CodigoRestriccion = value; }
        }
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field Restriccion
        {
            get { return _Restriccion; }
            set { _Restriccion = value; }
        }
    }
}
