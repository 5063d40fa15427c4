/*
 * Plain data carrier for a parent–child link between two tariff codes. It holds the parent and
 * child ids and the display names of the type, subtype and fiscal categories. It also holds the
 * CodigoTarifa text and a CodigoTarifaPadre text. EntCodigoTarifaModel keeps a list of these in
 * CodigosTarifaRelacionados.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaRelacionadoModel
    {
        private int _Id = 0;
        /// <summary>
        /// Both ids default to 0 and are plain ints, so the model cannot express a missing parent
        /// or child except through that 0.
        /// </summary>
        private int _IdCodigoTarifaPadre = 0;
        private int _IdCodigoTarifaHijo = 0;

        /// <summary>
        /// Text fields default to the empty string, so unset values read as "" rather than null.
        /// </summary>
        private string _TipoPagoTercero = "";
        private string _SubtipoPagoTercero = "";
        private string _TipoFiscalidad = "";
        private string _SubtipoFiscalidad = "";
        private string _CodigoTarifa = "";
        private string _CodigoTarifaPadre = "";

        public EntCodigoTarifaRelacionadoModel()
        {

        }

        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("IdCodigoTarifaPadre")]
        public int IdCodigoTarifaPadre
        {
            get { return _IdCodigoTarifaPadre; }
            set { _IdCodigoTarifaPadre = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdCodigoTarifaHijo")]
        public int IdCodigoTarifaHijo
        {
            get { return _IdCodigoTarifaHijo; }
            set { _IdCodigoTarifaHijo = value; }
        }
        /// <summary>
        /// As in EntCodigoTarifaModel, the four category names map to columns carrying a "Nombre"
        /// prefix rather than to the property names.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreTipoPagoTercero")]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreSubtipoPagoTercero")]
        public string SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreTipoFiscalidad")]
        public string TipoFiscalidad
        {
            get { return _TipoFiscalidad; }
            set { _TipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreSubtipoFiscalidad")]
        public string SubtipoFiscalidad
        {
            get { return _SubtipoFiscalidad; }
            set { _SubtipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoTarifa")]
        public string CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        /// <summary>
        /// This holds the parent's code text, next to the IdCodigoTarifaPadre id. It maps to a
        /// column named exactly CodigoTarifaPadre.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoTarifaPadre")]
        public string CodigoTarifaPadre
        {
            get { return _CodigoTarifaPadre; }
            set { _CodigoTarifaPadre = value; }
        }
    }
}
