/*
 * Describes one finca passed to the global simulator: an id, a province name and two flags. Each
 * member is a DataMember property over a private field with no initializer. A new instance
 * therefore has Id 0, Provincia null, and both flags false.
 */
using System;
using Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global.Informes
{
    /// <summary>
    /// clase para SimuladorGlobalFincaModel
    /// </summary>
    [DataContract, Serializable]
    public class EntSimuladorGlobalFincaModel
    {
        int id;
        string provincia;
        /// <summary>
        /// ViviendaHabitual and VPO are independent booleans, and nothing in this class ties one to
        /// the other.
        /// </summary>
        bool viviendaHabitual;
        bool vpo;


        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember]
        public string Provincia
        {
            get { return provincia; }
            set { provincia = value; }
        }

        /// <summary>
        /// ViviendaHabitual
        /// </summary>
        [DataMember]
        public bool ViviendaHabitual
        {
            get { return viviendaHabitual; }
            set { viviendaHabitual = value; }
        }

        /// <summary>
        /// VPO
        /// </summary>
        [DataMember]
        public bool VPO
        {
            get { return vpo; }
            set { vpo = value; }
        }

    }
}
