/*
 * Holds a usufruct type as read back from data. Codigo and Usufructo are filled from TUSCODIGO and
 * TUSUSUFRU, the same TESTIPUSU columns EntTipoUsufructoRequest declares. The list of
 * per-community entries has no column attribute, so it is not tied to any column of the row.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTipoUsufructoModel
    {

        #region Fields
        private int _Codigo                                             =   0;
        private string _Usufructo                                       =   "";
        /// <summary>
        /// Starts as an empty list rather than null, so entries can be added without creating the
        /// list first. The setter can still replace it with any list, including null.
        /// </summary>
        private List<EntTipoUsufructoCCAAModel> _TipoUsufructoCCAA      =   new List<EntTipoUsufructoCCAAModel>();

        #endregion

        #region Constructors
        public EntTipoUsufructoModel() { }
        #endregion

        #region Properties

        [DataMember]
        [DataTableColumnAssignation("TUSCODIGO")]
        public int Codigo                                               {   get => _Codigo;                                                     set => _Codigo                              =   value;  }

        [DataTableColumnAssignation("TUSUSUFRU")]
        [DataMember]
        public string Usufructo                                         {   get => _Usufructo;                                                  set => _Usufructo                           =   value;  }

        [DataMember]
        public List<EntTipoUsufructoCCAAModel> TipoUsufructoCCAA        {   get => _TipoUsufructoCCAA;                                          set => _TipoUsufructoCCAA                   =   value;  }
        #endregion
    }
}
