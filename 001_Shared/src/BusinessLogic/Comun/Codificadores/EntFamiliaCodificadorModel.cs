/*
 * Describes a codificador family in DGTFAMCOD as a plain EntFamiliaCodificadorModel and a
 * GenericModel-derived Request with two Field members that mirror its columns.
 * EntCodificadorRequest pairs CODCODFAM with FAMCODIGO and exposes FAMDESCRI as its Familia.
 * Renaming either column here therefore needs the same change there.
 */
using System;
using System.Data;

using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;
using Shared;
using Shared.Tipos;
using Shared.BusinessLogic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Codificadores
{
    #region Model
    /// <summary>
    /// Defaults are 0 and the empty string, so a family never filled reads as code 0 with no
    /// description.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFamiliaCodificadorModel
    {
        #region Variables
        private int _Codigo = 0;
        private string _Descripcion = "";

        #endregion

        #region Constructores
        public EntFamiliaCodificadorModel()
        {
        }
        #endregion

        #region Propiedades
        [ModeledBusiness.DataTableColumnAssignation("FAMCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("FAMDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion
    }
    #endregion

    #region Request
    [Serializable]
    [DataContract]
    public class EntFamiliaCodificadorRequest : ModeledBusiness.GenericModel
    {
        #region Variables
        /// <summary>
        /// Codigo has all four flags true, while Descripcion has only the fourth. Codigo carries no
        /// validation attribute.
        /// </summary>
        private ModeledBusiness.Field _Codigo = new ModeledBusiness.Field(
                     "FAMCODIGO",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTFAMCOD,
                     "Código",
                     true, true, true, true);

        private ModeledBusiness.Field _Descripcion = new ModeledBusiness.Field(
                     "FAMDESCRI",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTFAMCOD,
                     "Descripción",
                     false, false, false, true);

        #endregion

        #region Constructores
        public EntFamiliaCodificadorRequest()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        public ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The same attributes as EntCodificadorRequest.Familia, with length argument 50, plus
        /// RequiredFieldValidator.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public ModeledBusiness.Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion
    }
    #endregion
}
