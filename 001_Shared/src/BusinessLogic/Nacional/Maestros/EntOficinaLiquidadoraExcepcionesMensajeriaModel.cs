/*
 * Holds one row of messaging exceptions for an EntOficinaLiquidadoraModel as plain values: the
 * row's own code, four related codes, and the Proveedor, TarifaProveedor and Delegacion names.
 * Each property carries a DataTableColumnAssignation name that matches a column declared in
 * EntOficinaLiquidadoraExcepcionesMensajeriaRequest. EntOficinaLiquidadoraModel keeps a list of
 * these objects in ExcepcionesMensajeria.
 */
using System;

using System.Runtime.Serialization;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntOficinaLiquidadoraExcepcionesMensajeriaModel
    {
        /// <summary>
        /// Codes start at 0 and names at an empty string, so an unset name reads as "" rather than
        /// null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoOficinaLiquidadora = 0;
        private int _CodigoDelegacion = 0;
        private int _CodigoProveedor = 0;
        private int _CodigoTarifa = 0;
        private string _Proveedor = "";
        private string _TarifaProveedor = "";
        private string _Delegacion = "";

        public EntOficinaLiquidadoraExcepcionesMensajeriaModel() { }

        [DataTableColumnAssignation("EMOCODIGO")]
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("EMOCODOLQ")]
        [DataMember()]
        public int CodigoOficinaLiquidadora
        {
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("EMOCODDEL")]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataTableColumnAssignation("EMOCODPRV")]
        [DataMember()]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataTableColumnAssignation("EMOCODTAR")]
        [DataMember()]
        public int CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }

        /// <summary>
        /// The request class declares these three columns (PRVNOMBRE, TARNOMBRE, DELNOMBRE) under
        /// the INTPROVEE, INTPRVTAR and INTDELEGA tables, not under DGTEXMOLQ, which holds the five
        /// code columns above.
        /// </summary>
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember()]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TARNOMBRE")]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    }
}
