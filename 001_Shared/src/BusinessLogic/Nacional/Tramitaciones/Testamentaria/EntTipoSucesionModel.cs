/*
 * Holds a succession type and its per-community entries as plain values. Codigo and Sucesion are
 * tagged with the TESTIPSUC columns SUCCODIGO and SUCSUCESI. The list holds
 * EntTipoSucesionCCAAModel entries, whose CodigoTipoSucesion is joined to SUCCODIGO in
 * EntTipoSucesionCCAARequest.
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
    #region EntTipoSucesionModel

    /// <summary>
    /// Entity TipoSucesion
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoSucesionModel
    {
        #region ATRIBUTOS DEL MODELO

        private int _Codigo = 0;
        private string _Sucesion = "";
        /// <summary>
        /// Starts as an empty list rather than null and carries no column tag; the setter replaces
        /// the whole list.
        /// </summary>
        private List<EntTipoSucesionCCAAModel> _TipoSucesionCCAA = new List<EntTipoSucesionCCAAModel>();

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoSucesionModel()
        {

        }

        #endregion

        #region PROPIEDADES


        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMemberAttribute()]
        [DataTableColumnAssignation("SUCSUCESI")]
        public string Sucesion
        {
            get { return _Sucesion; }
            set { _Sucesion = value; }
        }


        [DataMemberAttribute()]
        public List<EntTipoSucesionCCAAModel> TipoSucesionCCAA
        {
            get { return _TipoSucesionCCAA; }
            set { _TipoSucesionCCAA = value; }
        }
        #endregion
    }

    #endregion
}
