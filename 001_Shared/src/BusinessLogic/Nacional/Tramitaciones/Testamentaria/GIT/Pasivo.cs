/*
 * Carries one liability entry as a serializable record of a group type code, a holder count and a
 * total value; the properties only pass values to and from their fields.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT
{
    [Serializable, DataContract()]
    public class Pasivo
    {
        //Private Fields
        private int _CodigoGrupoTipoBien = 0;
        /// <summary>
        /// Starts at 0 and accepts any int; the class neither checks it nor divides ValorTotal by
        /// it.
        /// </summary>
        private int _NumeroTitulares = 0;
        private decimal _ValorTotal = 0;

        //Constructors
        #region Constructors
        public Pasivo()
        { }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        public int CodigoGrupoTipoBien
        {
            get { return _CodigoGrupoTipoBien; }
            set { _CodigoGrupoTipoBien = value; }
        }

        [DataMember]
        public int NumeroTitulares
        {
            get { return _NumeroTitulares; }
            set { _NumeroTitulares = value; }
        }

        [DataMember]
        public decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }
        #endregion
    }
}
