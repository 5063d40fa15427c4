/*
 * Describes the succession type table TESTIPSUC for the generic model layer with a key Field and a
 * required name Field, plus a list of EntTipoSucesionCCAARequest entries. The constructor adds no
 * relations, since both Fields belong to TESTIPSUC.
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
    #region EntTipoSucesionRequest

    /// <summary>
    /// Entity TipoSucesion
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoSucesionRequest: GenericModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// SUCCODIGO is the column the link request joins SUACODSUC to.
        /// </summary>
        private Field _Codigo = new Field("SUCCODIGO", DbType.Int32, TipoTablaBD.TESTIPSUC, "Código", true, true, true, true, false, false);
        private Field _Sucesion = new Field("SUCSUCESI", DbType.String, TipoTablaBD.TESTIPSUC, "Sucesión", false, false, false, true);
        private List<EntTipoSucesionCCAARequest> _TipoSucesionCCAA = new List<EntTipoSucesionCCAARequest>();

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoSucesionRequest()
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
        /// Required, with length checked against 100; the link request checks its joined
        /// TipoSucesion Field against the same limit.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Sucesion
        {
            get { return _Sucesion; }
            set { _Sucesion = value; }
        }

        /// <summary>
        /// Starts empty rather than null; each child request keeps its own Fields and relations.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntTipoSucesionCCAARequest> TipoSucesionCCAA
        {
            get { return _TipoSucesionCCAA; }
            set { _TipoSucesionCCAA = value; }
        }
        #endregion
    }

    #endregion
}
