/*
 * Carries a byte array and a path string across a data contract, with no logic beyond storing and
 * returning them.
 */
namespace Shared.BusinessLogic.Nacional.Intranet.Ficheros
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract]
    public class LogFicherosIntranetRequest
    {
        private byte[] _valorEncriptado;
        private string _path;

        /// <summary>
        /// Contract member names are the lowercase property names, so renaming a property changes
        /// the serialized form.
        /// </summary>
        [DataMember]
        public byte[] valorEncriptado
        {
            get
            {
                return this._valorEncriptado;
            }
            set
            {
                this._valorEncriptado = value;
            }
        }

        [DataMember]
        public string path
        {
            get
            {
                return this._path;
            }
            set
            {
                this._path = value;
            }
        }
    }
}
