/*
 * Carries one row of expediente identifiers, delegation, formalizer name, and formalizer and
 * office mail addresses, each as a plain property over a private field that defaults to an empty
 * string or 0.
 */
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.ValsaNix
{
    [DataContract]
    [Serializable]
    public class EntEnvioConfirmarFirmaModel
    {
        /// <summary>
        /// Every column tag below equals its property name, so renaming a property leaves the old
        /// name in its tag unless the tag is edited too.
        /// </summary>
        private string _ExpBanco = "";
        private int _IdExpediente = 0;
        private string _Expediente = "";
        private string _Delegacion = "";
        /// <summary>
        /// The mail fields default to an empty string rather than null, so code that needs an
        /// address must test for an empty string.
        /// </summary>
        private string _MailFormalizador = "";
        private string _MailOficina = "";
        private string _NombreFormalizador = "";


        public EntEnvioConfirmarFirmaModel()
        {

        }

        #region Propiedades
        [DataMember, DataTableColumnAssignation("ExpBanco")]
        public string ExpBanco { get { return _ExpBanco; } set { _ExpBanco = value; } }
        [DataMember, DataTableColumnAssignation("IdExpediente")]
        public int IdExpediente { get { return _IdExpediente; } set { _IdExpediente = value; } }
        [DataMember, DataTableColumnAssignation("Expediente")]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataMember, DataTableColumnAssignation("Delegacion")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember, DataTableColumnAssignation("MailFormalizador")]
        public string MailFormalizador { get { return _MailFormalizador; } set { _MailFormalizador = value; } }
        [DataMember, DataTableColumnAssignation("MailOficina")]
        public string MailOficina { get { return _MailOficina; } set { _MailOficina = value; } }
        [DataMember, DataTableColumnAssignation("NombreFormalizador")]
        public string NombreFormalizador { get { return _NombreFormalizador; } set { _NombreFormalizador = value; } }
       
        #endregion Propiedades
    }
}
