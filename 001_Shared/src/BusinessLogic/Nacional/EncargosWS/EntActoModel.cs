/*
 * Holds one row of five values, each property tagged with a column name through
 * DataTableColumnAssignation and marked [DataMember] so a DataContractSerializer carries it.
 * Backing fields start at 0 or an empty string, so a new instance returns no null until a caller
 * assigns one.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    [DataContract]
    public class EntActoModel
    {
        #region CONSTRUCTORS
        public EntActoModel() { }
        #endregion

        #region FIELDS
        /// <summary>
        /// These defaults apply only to instances built through the constructor;
        /// DataContractSerializer skips field initializers, so a member missing from an incoming
        /// message leaves its string null.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _CodigoDocumento = 0;
        private string _CodigoEntidad = "";
        private string _DescripcionDocumento = "";
        #endregion

        #region PROPERTIES
        [DataMember, DataTableColumnAssignation("WACCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataTableColumnAssignation("WACNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataTableColumnAssignation("WACCODDOC")]
        [DataMember]
        public int CodigoDocumento
        {
            get
            {
                return _CodigoDocumento;
            }
            set
            {
                _CodigoDocumento = value;
            }
        }

        [DataTableColumnAssignation("WACCODENT")]
        [DataMember]
        public string CodigoEntidad
        {
            get
            {
                return _CodigoEntidad;
            }
            set
            {
                _CodigoEntidad = value;
            }
        }

        /// <summary>
        /// DOCDESCRI is the only column here without the WAC prefix the other four share.
        /// </summary>
        [DataMember, DataTableColumnAssignation("DOCDESCRI")]
        public string DescripcionDocumento
        {
            get { return _DescripcionDocumento; }
            set { _DescripcionDocumento = value; }
        }
        #endregion
    }
}
