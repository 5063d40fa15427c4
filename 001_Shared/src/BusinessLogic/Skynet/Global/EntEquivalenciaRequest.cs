/*
 * Describes one row of the Equivalencia table as a GenericModel. Its members are Field objects
 * rather than plain values. Each Field carries its qualified "Table.Column" name, its DbType, its
 * owning TipoTablaBD table and a display label. Validation attributes on the properties state the
 * input rules. The DataContract and DataMember attributes let the whole set of fields be
 * serialized with DataContractSerializer.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract, Serializable]
    public class EntEquivalenciaRequest : GenericModel
    {
        public EntEquivalenciaRequest() { }

        #region PROPIEDADES
        /// <summary>
        /// Id is the only field built with the first four boolean flags set to true. Unlike the
        /// other fields, it carries no validator.
        /// </summary>
        private Field _Id = new Field("Equivalencia.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.Equivalencia, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// IdEntidad and IdPlataforma pass an enum type as the last constructor argument, which
        /// ties each stored Int32 to TipoEntidadEquivalencia or TipoPlataformaEquivalencia. Both
        /// fields are required and must be numeric.
        /// </summary>
        private Field _IdEntidad = new Field("Equivalencia.IdEntidad", DbType.Int32, Shared.Tipos.TipoTablaBD.Equivalencia, "Id Entidad", false, false, false, true, typeof(Shared.Tipos.Skynet.TipoEntidadEquivalencia));
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdEntidad { get { return _IdEntidad; } set { _IdEntidad = value; } }

        private Field _IdPlataforma = new Field("Equivalencia.IdPlataforma", DbType.Int32, Shared.Tipos.TipoTablaBD.Equivalencia, "Id Plataforma", false, false, false, true, typeof(Shared.Tipos.Skynet.TipoPlataformaEquivalencia));
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdPlataforma { get { return _IdPlataforma; } set { _IdPlataforma = value; } }

        /// <summary>
        /// ValorDiagonal is the only required text column. It is capped at 100 characters, the same
        /// as ValorPlataforma, while ValorPlataformaSecundario allows 150.
        /// </summary>
        private Field _ValorDiagonal = new Field("Equivalencia.ValorDiagonal", DbType.String, Shared.Tipos.TipoTablaBD.Equivalencia, "Valor Diagonal", false, false, false, true);
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field ValorDiagonal { get { return _ValorDiagonal; } set { _ValorDiagonal = value; } }

        private Field _ValorPlataforma = new Field("Equivalencia.ValorPlataforma", DbType.String, Shared.Tipos.TipoTablaBD.Equivalencia, "Valor Plataforma", false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field ValorPlataforma { get { return _ValorPlataforma; } set { _ValorPlataforma = value; } }

        private Field _ValorPlataformaSecundario = new Field("Equivalencia.ValorPlataformaSecundario", DbType.String, Shared.Tipos.TipoTablaBD.Equivalencia, "Valor Plataforma Secundario", false, false, false, false);
        [DataMember]
        [StringLengthValidator(150)]
        public Field ValorPlataformaSecundario { get { return _ValorPlataformaSecundario; } set { _ValorPlataformaSecundario = value; } }

        /// <summary>
        /// Unlike the other fields, NombreDiagonal passes an empty string where the others pass a
        /// TipoTablaBD table, and it has no validators.
        /// </summary>
        private Field _NombreDiagonal = new Field("Equivalencia.NombreDiagonal", System.Data.DbType.String, "", "Nombre Diagonal", false, false, false, false, false, false);
        [DataMember]
        public Field NombreDiagonal { get { return this._NombreDiagonal; } set { this._NombreDiagonal = value; } }
        #endregion PROPIEDADES
    }
}
