/*
 * Describes the AlteracionCatastralRC columns as Field objects for a GenericModel, one Field per
 * column. Each Field is built from a qualified name "AlteracionCatastralRC.X", a DbType, the table
 * value TipoTablaBD.AlteracionCatastralRC, a display label and six boolean flags. The attributes
 * on the properties declare the validation rules for each value: IdAlteracionCatastral and
 * ReferenciaCatastral are required, and IdReferencia has only a length limit. The constructor sets
 * the inherited HasFiles flag.
 */
using Generic.ModeledBusiness;
using Generic.Request;
using Generic.Validation;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    #region Includes

    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows;
    using Generic.ModeledBusiness;
    using Generic.Controls;
    using Generic.FilterFormMVC.Models.EntityBusiness;
    using Generic.Utils;
    using Generic.Validation;
    using Generic.Log;
    using Generic.Request;
    using Generic.Web;
    using Generic.Themes;

    #endregion

    #region Custom Using

    using Shared.Tipos;
    using Generic.Interfaces;

    #endregion

    #region Model

    ///<summary>
    /// Class <see cref="EntAlteracionCatastralRCRequest" />.
    ///</summary>
    [Serializable()]
    [DataContract]
    public class EntAlteracionCatastralRCRequest : GenericModel, IDocumentacion
    {
        #region Variables

        ///<summary>
        ///Variable <see cref="_Id"/>.
        ///</summary>
        private Field _Id = new Field("AlteracionCatastralRC.Id", System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastralRC, "Id", true, true, true, true, false, false);

        ///<summary>
        ///Variable <see cref="_IdAlteracionCatastral"/>.
        ///</summary>
        private Field _IdAlteracionCatastral = new Field("AlteracionCatastralRC.IdAlteracionCatastral", System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastralRC, "Id Alteración Catastral", false, false, false, true, false, false);

        ///<summary>
        ///Variable <see cref="_ReferenciaCatastral"/>.
        ///</summary>
        private Field _ReferenciaCatastral = new Field("AlteracionCatastralRC.ReferenciaCatastral", System.Data.DbType.String, TipoTablaBD.AlteracionCatastralRC, "Referencia Catastral", false, false, false, true, false, false);

        /// <summary>
        /// All six flags are false here, while each of the other Fields has its fourth flag true
        /// and only Id has its first three set. The DbType is String.
        /// </summary>
        private Field _IdReferencia = new Field("AlteracionCatastralRC.IdReferencia", System.Data.DbType.String, TipoTablaBD.AlteracionCatastralRC, "Id Referencia", false, false, false, false, false, false);
        #endregion

        #region Constructores

        public EntAlteracionCatastralRCRequest()
        {
            // HasFiles is inherited from GenericModel, and every instance sets it to true as soon
            // as it is built.
            HasFiles = true;
        }

        #endregion

        #region Propiedades

        ///<summary>
        ///Property <see cref="Id" />.
        ///</summary>
        [DataMember]
        public Field Id
        {
            // Id carries no validator attributes, so the rules below do not apply to it.
            get { return _Id; }
            // The setter replaces the whole Field, so the label, DbType and flags then come from
            // the Field that was assigned.
            set { _Id = value; }
        }


        ///<summary>
        ///Property <see cref="IdAlteracionCatastral" />.
        ///</summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdAlteracionCatastral
        {
            // The value must be present and numeric, which matches the Int32 DbType given to this
            // Field.
            get { return _IdAlteracionCatastral; }
            set { _IdAlteracionCatastral = value; }
        }


        ///<summary>
        ///Property <see cref="ReferenciaCatastral" />.
        ///</summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(20)]
        public Field ReferenciaCatastral
        {
            // The value is required and limited to 20 characters by StringLengthValidator(20).
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        /// <summary>
        /// IdReferencia has only a 50-character limit and no RequiredFieldValidator, so it may be
        /// left empty.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdReferencia { get => _IdReferencia; set => _IdReferencia = value; }
        #endregion

    }

    #endregion

}
