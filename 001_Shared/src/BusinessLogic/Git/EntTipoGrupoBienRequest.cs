/*
 * Describes the asset group type record as a GenericModel with Id, Nombre and FechaBaja bound to
 * columns of the TipoGrupoBien table. Its constructor flags the record, Nombre and FechaBaja for
 * auditing. Nombre is required and capped at 30 characters.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using Tipos = Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Tipo de grupo sobre el que se declaran bienes.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoGrupoBienRequest : GenericModel
    {
        private Field _Id = new Field("TipoGrupoBien.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.TipoGrupoBien,
            "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("TipoGrupoBien.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.TipoGrupoBien,
            "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("TipoGrupoBien.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.TipoGrupoBien,
            "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Unlike the other requests in this namespace, HasFiles is not set here, so it keeps the
        /// GenericModel default.
        /// </summary>
        public EntTipoGrupoBienRequest()
        {
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [System.Runtime.Serialization.DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Required and capped at 30 characters, so a 31-character name fails the length rule.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(30)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
    }
}
