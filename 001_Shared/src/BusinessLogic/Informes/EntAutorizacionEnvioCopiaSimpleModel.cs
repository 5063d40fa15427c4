/*
 * Groups an EntExpedienteModel, an EntEmpresaModel and a NombreDelegacion string into one
 * serializable object with no column tags. Both nested objects are created eagerly, so a new
 * instance never starts with them null.
 */
using System;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.BusinessLogic.Informes
{
    [DataContract]
    [Serializable]
    public class EntAutorizacionEnvioCopiaSimpleModel
    {
        #region Propiedades
        [DataMember]
        public EntExpedienteModel Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember]
        public EntEmpresaModel Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataMember]
        public String NombreDelegacion
        {
            get { return _NombreDelegacion; }
            set { _NombreDelegacion = value; }
        }
        #endregion Propiedades

        #region Campos
        /// <summary>
        /// Each new instance builds its own nested objects. The setters replace the reference
        /// without copying, so an assigned object is shared with the caller.
        /// </summary>
        EntExpedienteModel _Expediente = new EntExpedienteModel();
        EntEmpresaModel _Empresa = new EntEmpresaModel();
        String _NombreDelegacion = "";
        #endregion Campos
    }
}
