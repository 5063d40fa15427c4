/*
 * Holds one courier exception for a notary as plain serializable values. It has five integer codes
 * tagged with EMN column names and three names tagged with PRVNOMBRE, TARNOMBRE and DELNOMBRE,
 * which are not EMN columns and are filled by whatever read supplies them with the EMN row. Every
 * field starts at 0 or string.Empty, and the class has no behaviour beyond its getters and
 * setters.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntNotarioExcepcionesMensajeriaModel
    {
        #region Atributos
        /// <summary>
        /// EMNCODNOT holds the notary code. EMNCODDEL, EMNCODPRV and EMNCODPTA hold the delegation,
        /// provider and rate codes whose names appear in the three string properties.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoNotario = 0;
        private int _CodigoDelegacion = 0;
        private int _CodigoProveedor = 0;
        private int _CodigoTarifa = 0;
        private string _Proveedor = string.Empty;
        private string _TarifaProveedor = string.Empty;
        private string _Delegacion = string.Empty;
        #endregion

        #region Propiedades
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMNCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMNCODNOT")]
        [DataMember]
        public int CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMNCODDEL")]
        [DataMember]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMNCODPRV")]
        [DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMNCODPTA")]
        [DataMember]
        public int CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        /// <summary>
        /// PRVNOMBRE and TARNOMBRE are the same column names that EntNotariaModel uses for its
        /// provider and rate names.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        [Generic.ModeledBusiness.DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        #endregion
    }
}
