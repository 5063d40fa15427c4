/*
 * Bundles a Username and Password with a list of EntGrupoEntidadRequest values into one data
 * contract, so a single message carries both the credentials and the batch. On instances made with
 * new, all three members start empty rather than null. Nothing in this class checks the
 * credentials or the list.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntGrupoEntidadStreamRequest
    {
        #region Atributos

        /// <summary>
        /// The credentials are held as plain strings and serialized like any other member.
        /// </summary>
        private string _Username = "";

        private string _Password = "";

        private List<EntGrupoEntidadRequest> _Values = new List<EntGrupoEntidadRequest>();

        #endregion
       
        #region Constructores

        public EntGrupoEntidadStreamRequest() { }

        #endregion

        #region Propiedades

        [DataMember]
        public String Username
        {
            set { this._Username = value; }
            get { return this._Username; }
        }
        [DataMember]
        public String Password
        {
            set { this._Password = value; }
            get { return this._Password; }
        }

        /// <summary>
        /// This list carries the DataMember attribute, as the credentials do.
        /// </summary>
        [DataMember]
        public List<EntGrupoEntidadRequest> Values
        {
            set { this._Values = value; }
            get { return this._Values; }
        }

        #endregion
    }

}
