/*
 * Holds one payment subtype record as plain values. Each property wraps a private field. All but
 * one property carry a DataTableColumnAssignation attribute that names a column, and DataMember
 * plus Serializable let the object be serialized. Every string field starts as an empty string
 * rather than null, and the numeric fields start at zero.
 */
using System;

using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract]
    [Serializable]
    public class EntSubtipoPagoTerceroModel
    {
        #region Variables

        int _Id = 0;
        int _IdTipoPagoTercero = 0;
        string _Nombre = "";
        /// <summary>
        /// DateTime cannot be null, so MinValue is the starting value of FechaBaja until one is
        /// assigned. Categoria, by contrast, is nullable and starts as null.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        string _Abreviatura = "";
        string _Prefijo = "";
        Int32? _Categoria = null;

        decimal _ImporteMaximoFirmaAutomatica = 0;

        /// <summary>
        /// These two fields are filled from columns whose names differ from the property names:
        /// NombreTipoPagoTercero and PrefijoTipoPagoTercero.
        /// </summary>
        string _TipoPagoTercero = "";
        string _TipoPagoTerceroPrefijo = "";

        bool _MultiSeleccion = false;

        #endregion

        #region Constructor
        public EntSubtipoPagoTerceroModel()
        {
        }
        #endregion

        #region Propiedades
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataTableColumnAssignation("IdTipoPagoTercero")]
        [DataMember]
        public int IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The column named here, NombreTipoPagoTercero, is not the property name. A rename on
        /// either side has to keep this attribute in step with the column.
        /// </summary>
        [DataTableColumnAssignation("NombreTipoPagoTercero")]
        [DataMember]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Abreviatura")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Prefijo")]
        public string Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Categoria")]
        public Int32? Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }
        /// <summary>
        /// As with TipoPagoTercero, the attribute names PrefijoTipoPagoTercero, so the property and
        /// column names differ.
        /// </summary>
        [DataTableColumnAssignation("PrefijoTipoPagoTercero")]
        [DataMember]
        public string TipoPagoTerceroPrefijo
        {
            get { return _TipoPagoTerceroPrefijo; }
            set { _TipoPagoTerceroPrefijo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ImporteMaximoFirmaAutomatica")]
        public decimal ImporteMaximoFirmaAutomatica
        {
            get { return _ImporteMaximoFirmaAutomatica; }
            set { _ImporteMaximoFirmaAutomatica = value; }
        }

        /// <summary>
        /// MultiSeleccion is the only property without a DataTableColumnAssignation attribute. It
        /// is not tied to a column by that attribute and stays false unless code sets it.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        #endregion
    }
}
