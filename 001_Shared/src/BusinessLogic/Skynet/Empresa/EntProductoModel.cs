/*
 * Holds one product as plain data: its id, name, abbreviated and extended descriptions, optional
 * operating-unit, third-party-payment-type and service ids with their display names, a FechaBaja
 * date, a MultiSeleccion flag, and lists of related products and acts. Every scalar property
 * except MultiSeleccion carries a DataTableColumnAssignation naming its column. Some of those
 * names, such as TipoPagoTercero, UnidadOperativa and Servicio, match the aliases that
 * EntProductoRequest gives its joined name columns. Every public property is a DataMember, so all
 * of them travel in the data contract.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntProductoModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoModel : IDocumentacion
    {
        /// <summary>
        /// These defaults hold only for objects built with new. DataContractSerializer creates
        /// instances without running field initializers, so a member missing from a message stays
        /// 0, null or default(DateTime) instead.
        /// </summary>
        private int _Id = 0;
        private int? _IdUnidadOperativa = null;
        private string _Nombre = "";
        private int? _IdTipoPagoTercero = null;
        private string _DescripcionAbreviada = "";
        private string _DescripcionAmpliada = "";
        /// <summary>
        /// Starts as an empty list so callers can add items or enumerate at once. The setter stores
        /// whatever is passed, null included, so the non-null start is not kept after assignment.
        /// </summary>
        private List<EntProductoRelacionadoModel> _Productos = new List<EntProductoRelacionadoModel>();
        /// <summary>
        /// DateTime.MinValue is what FechaBaja reads until a date is assigned, since a DateTime
        /// cannot be null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _TipoPagoTercero = "";
        private string _UnidadOperativa = "";
        private bool _MultiSeleccion = false;
        private int? _IdServicio = null;
        private string _Servicio = "";
        private List<EntProductoActoModel> _Actos = new List<EntProductoActoModel>();

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nullable, so null is kept apart from an id of 0; it stays null until assigned.
        /// </summary>
        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int? IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("IdTipoPagoTercero")]
        [DataMember]
        public int? IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DescripcionAbreviada")]
        public string DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        [DataTableColumnAssignation("DescripcionAmpliada")]
        [DataMember]
        public string DescripcionAmpliada
        {
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }

        [DataTableColumnAssignation("TipoPagoTercero")]
        [DataMember]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        /// <summary>
        /// Carries no DataTableColumnAssignation, so no column name is tied to it. Each item is an
        /// EntProductoRelacionadoModel parent–child link.
        /// </summary>
        [DataMember]
        public List<EntProductoRelacionadoModel> Productos
        {
            get { return _Productos; }
            set { _Productos = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
       
        /// <summary>
        /// Has neither a column name nor a matching Field in EntProductoRequest, and it reads false
        /// unless set.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        [DataTableColumnAssignation("IdServicio")]
        [DataMember]
        public int? IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Gets or sets the actos.
        /// </summary>
        /// <value>The actos.</value>
        [DataMember]
        public List<EntProductoActoModel> Actos
        {
            get { return _Actos; }
            set { _Actos = value; }
        }
    }
}
