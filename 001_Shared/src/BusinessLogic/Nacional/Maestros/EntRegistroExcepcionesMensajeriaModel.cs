/*
 * Plain data carrier for a messaging exception entry, where each property names through
 * DataTableColumnAssignation the result column it is filled from. The five integer codes come from
 * the exception table's own EMR columns. Proveedor, TarifaProveedor and Delegacion take the
 * PRVNOMBRE, TARNOMBRE and DELNOMBRE names that EntRegistroExcepcionesMensajeriaRequest brings in
 * through its three left joins. Integers start at 0 and strings at "".
 */
using System;
using Generic;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRegistroExcepcionesMensajeriaModel
    {
        private int _Codigo = 0;
        private int _CodigoRegistro = 0;
        private int _CodigoDelegacion = 0;
        private int _CodigoProveedor = 0;
        private int _CodigoTarifa = 0;
        private string _Proveedor = "";
        private string _TarifaProveedor = "";
        private string _Delegacion = "";

        #region properties
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMRCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMRCODREG")]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        /// <summary>
        /// CodigoDelegacion, CodigoProveedor and CodigoTarifa are the keys the request joins on.
        /// They start at 0, so 0 is what an unfilled key reads as.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMRCODDEL")]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMRCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMRCODPTA")]
        public int CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        /// <summary>
        /// These names come from the provider, tariff and delegation tables rather than the
        /// exception table, and start as "" rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("PRVNOMBRE")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TARNOMBRE")]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        #endregion
    }
}
