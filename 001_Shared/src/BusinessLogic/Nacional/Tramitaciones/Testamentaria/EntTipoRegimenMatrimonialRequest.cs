/*
 * Describes the regime table TESREGMAT for the generic model layer with a key Field and a required
 * description Field, plus a list of EntTipoRegimenMatrimonialCCAARequest entries. The constructor
 * adds no relations, since both Fields belong to TESREGMAT itself.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using System.Data;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Exceptions;
using Shared.Tipos;

using System.Runtime.Serialization;
using ShrServiceModel = System.Runtime.Serialization;

#endregion

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region EntTipoRegimenMatrimonialRequest

    /// <summary>
    /// Entity TipoRegimenMatrimonial
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoRegimenMatrimonialRequest: GenericModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// RMACODIGO is the target of the RCMCODTIR join declared in
        /// EntTipoRegimenMatrimonialCCAARequest, so the link rows find their regime through this
        /// column.
        /// </summary>
        private Field _Codigo = new Field("RMACODIGO", DbType.Int32, TipoTablaBD.TESREGMAT, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("RMAREGIME", DbType.String, TipoTablaBD.TESREGMAT, "Descripción", false, false, false, true);
        private List<EntTipoRegimenMatrimonialCCAARequest> _TipoRegimenMatrimonialCCAA = new List<EntTipoRegimenMatrimonialCCAARequest>();

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoRegimenMatrimonialRequest()
        {

        }

        #endregion

        #region PROPIEDADES

        [DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required, with length checked against 30; the same RMAREGIME column is read through the
        /// link request's TipoRegimen Field.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [StringLengthValidator(30)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Starts empty rather than null; nothing here ties its items' CodigoTipoRegimen to this
        /// Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntTipoRegimenMatrimonialCCAARequest> TipoRegimenMatrimonialCCAA
        {
            get { return _TipoRegimenMatrimonialCCAA; }
            set { _TipoRegimenMatrimonialCCAA = value; }
        }
        #endregion
    }

    #endregion
}
