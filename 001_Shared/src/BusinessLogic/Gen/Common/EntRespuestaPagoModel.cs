/*
 * Carries the reply to a payment as plain data-contract values, matching EntRespuestaCobroModel
 * and adding an error text and a byte array.
 */
#region Referencias
using System;
using System.Runtime.Serialization;
#endregion

namespace Shared.BusinessLogic.Gen.Common
{
    [Serializable]
    [DataContract]
    public class EntRespuestaPagoModel
    {
        #region Campos
        private int _Id = 0;
        private DateTime _FechaPrevista = DateTime.MinValue;
        private int _IdEstado = 0;
        private string _MotivoError = "";
        /// <summary>
        /// Justificante starts as null rather than as an empty array, so readers must check for
        /// null before using its length. The getter hands back the stored array itself, so changes
        /// made through it alter this object's data.
        /// </summary>
        private byte[] _Justificante = null;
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

        [DataMember]
        public string MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }

        [DataMember]
        public byte[] Justificante
        {
            get { return _Justificante; }
            set { _Justificante = value; }
        }
        #endregion
    }
}
