/*
 * Carries the reply to a cobro as plain data-contract values: an Id, a FechaPrevista that stays at
 * DateTime.MinValue until set, and an IdEstado, all read and written without any checks.
 */
#region Referencias
using System;
using System.Runtime.Serialization;
#endregion

namespace Shared.BusinessLogic.Gen.Common
{
    [Serializable]
    [DataContract]
    public class EntRespuestaCobroModel
    {
        #region Campos
        private int _Id = 0;
        private DateTime _FechaPrevista = DateTime.MinValue;
        private int _IdEstado = 0;
        #endregion
        #region Propiedades
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public DateTime FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }

        [DataMember]
        public int IdEstado
        {
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }
        #endregion
    }
}
