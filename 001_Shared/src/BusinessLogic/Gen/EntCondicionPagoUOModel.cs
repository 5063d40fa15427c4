/*
 * Carries one payment condition as plain values, with each property tagged by DataMember for
 * data-contract serialization and by DataTableColumnAssignation naming a DataTable column with the
 * same name. Alongside its ids for plazo de pago, método de pago, unidad operativa and cliente de
 * facturación, it holds the matching display names as strings, so one row can fill both the ids
 * and the names. Fields start at 0, empty strings or DateTime.MinValue, except
 * IdClienteFacturacion and NumeroDias, which are nullable and start null.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntCondicionPagoUOModel : IDocumentacion
    {
        private Int32 _Id = 0;

        private String _Nombre = "";

        /// <summary>
        /// FechaBaja is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null, and code testing for it must compare against that value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        private Int32 _IdPlazoPago = 0;

        private Int32 _IdMetodoPago = 0;

        private Int32 _IdUnidadOperativa = 0;

        /// <summary>
        /// Predeterminada is kept as a string, not a bool, and defaults to an empty string.
        /// </summary>
        private String _Predeterminada = "";

        /// <summary>
        /// Nullable, so an absent client stays distinguishable from an id of 0.
        /// </summary>
        private Int32? _IdClienteFacturacion = null;

        private string _PlazoPago = "";

        private string _MetodoPago = "";

        private string _UnidadOperativa = "";

        private string _ClienteFacturacion = "";

        private Int32? _NumeroDias = null;

        /// <summary>
        /// DataContractSerializer creates instances without running constructors or field
        /// initializers. Members missing from serialized data therefore keep CLR defaults, such as
        /// null strings, instead of the defaults declared above.
        /// </summary>
        public EntCondicionPagoUOModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdPlazoPago")]
        public Int32 IdPlazoPago
        {
            get { return _IdPlazoPago; }
            set { _IdPlazoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdMetodoPago")]
        public Int32 IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public Int32 IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PlazoPago")]
        public string PlazoPago
        {
            get { return _PlazoPago; }
            set { _PlazoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MetodoPago")]
        public string MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Predeterminada")]
        public String Predeterminada
        {
            get { return _Predeterminada; }
            set { _Predeterminada = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdClienteFacturacion")]
        public Int32? IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ClienteFacturacion")]
        public string ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroDias")]
        public Int32? NumeroDias
        {
            get { return _NumeroDias; }
            set { _NumeroDias = value; }
        }
    }
}
