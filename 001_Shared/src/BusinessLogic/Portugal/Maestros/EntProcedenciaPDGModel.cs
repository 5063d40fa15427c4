/*
 * Plain data carrier for one PDG Procedencia row. Each property is bound through
 * DataTableColumnAssignation to a PRO-prefixed column, matching the column names of the Fields in
 * EntProcedenciaPDGRequest for table PDGPROCED.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [DataContract]
    public class EntProcedenciaPDGModel
    {
        #region Constructores
        public EntProcedenciaPDGModel() : base()
        { }
        #endregion

        #region Atributos
        private string _Delegacion = "";

        /// <summary>
        /// Codigo is decimal here, while the request class declares PROCODIGO as DbType.Int32.
        /// </summary>
        private decimal _Codigo = 0;

        private string _Nombre = "";

        private string _Abreviatura = "";

        /// <summary>
        /// NIF and PasswordWeb are initialised to empty strings, so a value never assigned reads as
        /// an empty string, not null.
        /// </summary>
        private string _NIF = "";

        private string _PasswordWeb = "";
        #endregion 
        
        #region Propiedades Get Set

        [DataTableColumnAssignation("PRODELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("PROCODIGO")]
        [DataMember]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("PROABREV")]
        [DataMember]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataTableColumnAssignation("PROFISNIF")]
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [DataTableColumnAssignation("PROPWDWEB")]
        [DataMember]
        public string PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        #endregion
    }
}
