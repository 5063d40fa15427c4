/*
 * Carries one general provision-history record across a WCF data contract.
 * DataTableColumnAssignation maps each of its scalar properties to a PRG-prefixed table column.
 * Each record also owns a list of EntProvisionHistoricoOperacionesModel entries, and that list
 * carries no column attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ModeledBusiness = Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContractAttribute]
    public class EntProvisionHistoricoGeneralModel
    {
        /// <summary>
        /// The initializers give a new record 0 for codes, empty strings and DateTime.MinValue for
        /// dates. DataContractSerializer builds instances without running these initializers, so
        /// after deserialization a member missing from the message holds its type default instead,
        /// for example null for a string or for the list.
        /// </summary>
        private int _Codigo = 0;
        private string _NombreTitular = "";
        private string _NIFTitular = "";
        private int _CodigoProcedencia = 0;
        private string _CodigoOficina = "";
        private string _TextoLegal = "";
        private string _DocumentacionGeneral = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue, so a record that was never given a date reports
        /// that value rather than null, because DateTime is not nullable here.
        /// </summary>
        private DateTime _FechaGeneracion = DateTime.MinValue;
        private DateTime _FechaPrevistaFirma = DateTime.MinValue;
        private List<EntProvisionHistoricoOperacionesModel> _ProvisionHistoricoOperaciones = new List<EntProvisionHistoricoOperacionesModel>();

        #region "PUBLIC METHODS"

        [ModeledBusiness.DataTableColumnAssignation("PRGCODINT")]
        [DataMember]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PRGNOMTIT")]
        public string NombreTitular
        {
            get { return this._NombreTitular; }
            set { this._NombreTitular = value; }
        }

        [DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PRGNIFTIT")]
        public string NIFTitular
        {
            get { return this._NIFTitular; }
            set { this._NIFTitular = value; }
        }

        [DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PRGCODPRO")]
        public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PRGCODOFI")]
        [DataMember]
        public string CodigoOficina
        {
            get { return this._CodigoOficina; }
            set { this._CodigoOficina = value; }
        }

        [DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PRGTXTLEG")]
        public string TextoLegal
        {
            get { return this._TextoLegal; }
            set { this._TextoLegal = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PRGDOCGEN")]
        [DataMember]
        public string DocumentacionGeneral
        {
            get { return this._DocumentacionGeneral; }
            set { this._DocumentacionGeneral = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("PRGFECGEN")]
        [DataMember]
        public DateTime FechaGeneracion
        {
            get { return this._FechaGeneracion; }
            set { this._FechaGeneracion = value; }
        }

        [DataMember]
        [ModeledBusiness.DataTableColumnAssignation("PRGFECESC")]
        public DateTime FechaPrevistaFirma
        {
            get { return this._FechaPrevistaFirma; }
            set { this._FechaPrevistaFirma = value; }
        }

        /// <summary>
        /// This is the only DataMember without a column assignation. Its setter accepts any list,
        /// including null, and that replaces the empty list created with the object.
        /// </summary>
        [DataMember]
        public List<EntProvisionHistoricoOperacionesModel> ProvisionHistoricoOperaciones
        {
            get { return this._ProvisionHistoricoOperaciones; }
            set { this._ProvisionHistoricoOperaciones = value; }
        }

        #endregion
    }
}
