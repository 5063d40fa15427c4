/*
 * Models one row of table DGTSITPOS as a serializable data contract. It holds a numeric code and a
 * description, each wrapped in a Field that records its column name, DbType, table and display
 * label. It also holds a list of related EntProcedenciaSituacionPosesoriaRequest entries.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    #region Tabla: DGTSITPOS , Descripcion: Situación posesoria
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntSituacionPosesoriaRequest : GenericModel
    {
        /// <summary>
        /// Backed by column SIPCODIGO as an Int32; unlike Descripcion, it carries no validator
        /// attributes.
        /// </summary>
        private Field _Codigo = new Field("SIPCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSITPOS, "Código", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _Descripcion = new Field("SIPDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTSITPOS, "Descripción", false, false, false, true);

        /// <summary>
        /// When the Generic.Validation attributes are checked, Descripcion must be present and at
        /// most 100 characters long.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }


        /// <summary>
        /// Starts as an empty list so entries can be added straight away, but the setter accepts
        /// any list, including null.
        /// </summary>
        private List<EntProcedenciaSituacionPosesoriaRequest> _ProcedenciasSituacionPosesoria = new List<EntProcedenciaSituacionPosesoriaRequest>();

        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Collections.Generic.List<EntProcedenciaSituacionPosesoriaRequest> ProcedenciasSituacionPosesoria
        {
            get { return _ProcedenciasSituacionPosesoria; }
            set { _ProcedenciasSituacionPosesoria = value; }
        }

    }
    #endregion
}
