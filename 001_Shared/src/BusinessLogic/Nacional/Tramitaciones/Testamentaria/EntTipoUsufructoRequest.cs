/*
 * Describes a TESTIPUSU row as a GenericModel: a numeric key, a required usufruct name of at most
 * 100 characters, and a list of EntTipoUsufructoCCAARequest entries. Those entries join back to
 * this table by matching their UCACODTUS column to TUSCODIGO. No constructor is declared, so
 * unlike the other request classes this one adds nothing to RelationList.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Security;
using Generic.Toolkit;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTipoUsufructoRequest : GenericModel
    {
        #region Fields
        private Field _Codigo                               =   new Field("TUSCODIGO"       , DbType.Int32, TipoTablaBD.TESTIPUSU, "Código", true, true, true, true, false, false);
        private Field _Usufructo                            =   new Field("TUSUSUFRU"       , DbType.String, TipoTablaBD.TESTIPUSU, "Usufructo", false, false, false, true);
        /// <summary>
        /// Nothing in this class reads or fills these child entries. Each child builds its own
        /// joins from TESTUSCCA when it is constructed.
        /// </summary>
        private List<EntTipoUsufructoCCAARequest> _TipoUsufructoCCAA    = new List<EntTipoUsufructoCCAARequest>();
        #endregion
        #region Constructors

        #endregion

        #region Properties

        [DataMember]
        public Field Codigo                                             {   get => _Codigo;                                  set => _Codigo                  = value;    }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Usufructo                                          {   get => _Usufructo;                               set => _Usufructo               = value;    }

        [DataMember]
        public List<EntTipoUsufructoCCAARequest> TipoUsufructoCCAA      {   get => _TipoUsufructoCCAA;                       set => _TipoUsufructoCCAA       = value;    }

        #endregion

        #region Methods

        #endregion


    }
}
