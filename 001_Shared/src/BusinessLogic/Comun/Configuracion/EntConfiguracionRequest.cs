/*
 * Describes the DGTCONFIG configuration columns as Field objects on a GenericModel request, which
 * is the query or edit form of the plain values in EntConfiguracionModel. Each Field carries its
 * column name, DbType, owning table and caption. The validator attributes on the properties
 * require the description, value and type and cap their lengths. The code column carries no
 * validators.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Configuracion
{
    [Serializable]
    [DataContract]
    public class EntConfiguracionRequest : GenericModel
    {
        #region DGTCONFIG - EntConfiguracion
        /// <summary>
        /// The code column is built with named arguments marking it as auto-increment and not as a
        /// key. Its property has no validators, so callers may leave it unset.
        /// </summary>
        private Field _Codigo = new Field("CFGCODIGO", DbType.Int32, TipoTablaBD.DGTCONFIG, "Código", isKey: false, isAutoincrement: true);
        private Field _Descripcion = new Field("CFGDESCRI", DbType.String, TipoTablaBD.DGTCONFIG, "Descripción",false,false,false,true);
        private Field _Valor = new Field("CFG_VALOR", DbType.String, TipoTablaBD.DGTCONFIG, "Valor", false, false, false, true);
        private Field _Tipo = new Field("CFGPARCOD", DbType.String, TipoTablaBD.DGTCONFIG, "Tipo", false, false, false, true);

        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }

        [StringLengthValidator(200)]
        [DataMember]
        [RequiredFieldValidator]
        public Field Descripcion { get => _Descripcion; set => _Descripcion = value; }

        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Valor { get => _Valor; set => _Valor = value; }

        /// <summary>
        /// Tipo allows at most 4 characters. Valor allows 100 and Descripcion allows 200, and all
        /// three are required.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field Tipo { get => _Tipo; set => _Tipo = value; }
        #endregion DGTCONFIG - EntConfiguracion
    }
}
