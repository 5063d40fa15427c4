/*
 * Holds optional search criteria as a serializable object: three nullable integer codes and two
 * strings that stay null until assigned. A caller can therefore tell an omitted criterion from a
 * zero or empty one.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EntClienteVendedorFilter
    {

        #region ENT - CAMPOS MAESTROS
        #endregion

        #region ENT - CAMPOS ADICIONALES
        /// <summary>
        /// Nullable, so null (the default) stays distinct from a code of 0; nothing here checks
        /// which combination of criteria a caller fills in.
        /// </summary>
        private int? _CodigoPersona;
        private int? _CodigoExpediente;
        private int? _CodigoProtocolo;
        private string _TipoPersona;
        private string _NIF;

        /// <summary>
        /// Each member is marked DataMember. Under DataContractSerializer, unmarked
        /// properties do not cross the service boundary.
        /// </summary>
        [DataMember]
        public int? CodigoPersona { get{return _CodigoPersona;} set{_CodigoPersona = value;} }
        [DataMember]
        public int? CodigoExpediente { get{return _CodigoExpediente;} set{_CodigoExpediente = value;} }
        [DataMember]
        public int? CodigoProtocolo { get{return _CodigoProtocolo;} set{_CodigoProtocolo = value;} }
        [DataMember]
        public string TipoPersona { get{return _TipoPersona;} set{_TipoPersona = value;} }
        [DataMember]
        public string NIF { get{return _NIF;} set{_NIF = value;} }
        #endregion
    }


}
