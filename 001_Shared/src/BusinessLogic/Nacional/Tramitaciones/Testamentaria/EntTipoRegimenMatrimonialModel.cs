/*
 * Holds a matrimonial regime and its per-community entries as plain values. Codigo and Descripcion
 * are tagged with the regime columns RMACODIGO and RMAREGIME. The list holds
 * EntTipoRegimenMatrimonialCCAAModel items whose CodigoTipoRegimen is joined to RMACODIGO in
 * EntTipoRegimenMatrimonialCCAARequest.
 */
#region Using Directives
using System;
using System.Collections.Generic;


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
    #region EntTipoRegimenMatrimonialModel

    /// <summary>
    /// Entity TipoRegimenMatrimonial
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoRegimenMatrimonialModel
    {
        #region ATRIBUTOS DEL MODELO

        private long _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// Starts as an empty list rather than null, so items can be added at once; the setter
        /// replaces the whole list and accepts null.
        /// </summary>
        private List<EntTipoRegimenMatrimonialCCAAModel> _TipoRegimenMatrimonialCCAA = new List<EntTipoRegimenMatrimonialCCAAModel>();

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoRegimenMatrimonialModel()
        {

        }

        #endregion

        #region PROPIEDADES


        [DataMemberAttribute()]
        [DataTableColumnAssignation("RMACODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMemberAttribute()]
        [DataTableColumnAssignation("RMAREGIME")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }


        /// <summary>
        /// Unlike the scalar properties it carries no column tag.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntTipoRegimenMatrimonialCCAAModel> TipoRegimenMatrimonialCCAA
        {
            get { return _TipoRegimenMatrimonialCCAA; }
            set { _TipoRegimenMatrimonialCCAA = value; }
        }
        #endregion
    }

    #endregion
}
