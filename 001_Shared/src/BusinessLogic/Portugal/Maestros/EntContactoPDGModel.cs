/*
 * Plain, serializable data carrier for one PDG contact row. Its properties bind through
 * DataTableColumnAssignation to CONID, CONDELEGA, CONIDPROC, CONNOMBRE and CONPWDWEB, the same
 * column names that the Fields of EntContactoPDGRequest use for table PDGCONTACT.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [Serializable()]
    [DataContract]
    public class EntContactoPDGModel
    {
        #region Constructores
        public EntContactoPDGModel() : base()
        { }
        #endregion

        #region Atributos
        /// <summary>
        /// The numeric codes are decimal here, while the request class declares the same columns as
        /// DbType.Int32. Both codes start at 0, and the strings start empty rather than null.
        /// </summary>
        private decimal _Codigo = 0;

        private string _Delegacion = "";

        private decimal _CodigoProcedencia = 0;

        private string _Nombre = "";

        private string _PasswordWeb = "";        
        #endregion

        #region Propiedades Get Set

        [DataMember]
        [DataTableColumnAssignation("CONID")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("CONDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("CONIDPROC")]
        [DataMember]
        public decimal CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("CONNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("CONPWDWEB")]
        [DataMember]
        public string PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        #endregion
    }
}
