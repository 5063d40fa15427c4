/*
 * Holds three plain strings, RC, NombreFichero and Error, with no logic; [DataContract] and a
 * [DataMember] on each property let DataContractSerializer carry all three, and [Serializable]
 * covers runtime serialization.
 */
using System;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Soa {
    [Serializable]
    [DataContract()]
    public class EntValidacionRCModel
    {
        private string _RC;
        [DataMember()]
        public string RC {
            get { return _RC; }
            set { _RC = value; }
        }

        private string _NombreFichero;
        [DataMember()]
        public string NombreFichero {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        private string _Error;
        [DataMember()]
        public string Error {
            get { return _Error; }
            set { _Error = value; }
        }
    }
}
