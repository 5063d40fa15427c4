/*
 * Carries one BICSWIFTEntidadFinanciera record as plain typed values with no logic of its own.
 * [Serializable] and [DataContract]/[DataMember] let both binary serialization and
 * DataContractSerializer handle it. Each DataTableColumnAssignation attribute names the column its
 * property maps to, and in every case that is the same text as the property name.
 */
using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntBICSWIFTEntidadFinancieraModel
    {
        #region Fields

        private int _Id = 0;
        /// <summary>
        /// Strings start as "" rather than null, so an instance that is never filled still returns
        /// empty text for Entidad, BIC and URLFirma.
        /// </summary>
        private string _Entidad = "";
        private string _BIC = "";
        /// <summary>
        /// DateTime is not nullable here, so FechaBaja defaults to DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _URLFirma = "";

        #endregion

        #region Constructors

        public EntBICSWIFTEntidadFinancieraModel()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Entidad")]
        public String Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("BIC")]
        public String BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("URLFirma")]
        public String URLFirma
        {
            get { return _URLFirma; }
            set { _URLFirma = value; }
        }

        #endregion
    }
}
