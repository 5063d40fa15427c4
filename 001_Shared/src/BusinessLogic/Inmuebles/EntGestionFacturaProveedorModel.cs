/*
 * Holds one supplier invoice as a plain read model. Each scalar property is tagged with the
 * database column it is filled from and marked for data-contract serialization. The invoice also
 * carries a list of EntGestionFacturaModel entries. The constructor gives every field a non-null
 * starting value, so an instance built without data reports zeros, empty strings,
 * DateTime.MinValue and an empty list rather than nulls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the members marked DataMember below become
    /// part of the serialized contract; a new property needs that attribute to travel.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionFacturaProveedorModel
    {
        private int _Codigo;
        private int _CodigoGestion;
        private string _NumeroFacturaProveedor;
        private DateTime _FechaFacturaProveedor;
        private decimal _BaseImponible;
        private decimal _IVAFactura;
        private decimal _TotalFactura;
        private int _CodigoProveedor;
        private string _Proveedor;
        private List<EntGestionFacturaModel> _GestionesFacturas;
        
        /// <summary>
        /// Sets every field explicitly: the strings start empty and the list is allocated here, so
        /// callers can read or Add to GestionesFacturas without a null check.
        /// </summary>
        public EntGestionFacturaProveedorModel()
        {
            _Codigo = 0;
            _CodigoGestion = 0;
            _NumeroFacturaProveedor = "";
            // DateTime cannot be null, so MinValue is the starting value; check for it before
            // treating the invoice date as real.
            _FechaFacturaProveedor = DateTime.MinValue;
            _BaseImponible = 0;
            _IVAFactura = 0;
            _TotalFactura = 0;
            _CodigoProveedor = 0;
            _Proveedor = "";
            _GestionesFacturas = new List<EntGestionFacturaModel>();
        }
   
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRCODIGO")]
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

  
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRCODGIN")]
        [DataMember()]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

    
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRNUMFAC")]
        [DataMember()]
        public string NumeroFacturaProveedor
        {
            get { return _NumeroFacturaProveedor; }
            set { _NumeroFacturaProveedor = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRFECFAC")]
        [DataMember()]
        public DateTime FechaFacturaProveedor
        {
            get { return _FechaFacturaProveedor; }
            set { _FechaFacturaProveedor = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRBASEIM")]
        [DataMember()]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRIVAFAC")]
        [DataMember()]
        public decimal IVAFactura
        {
            get { return _IVAFactura; }
            set { _IVAFactura = value; }
        }
    
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRTOTFAC")]
        [DataMember()]
        public decimal TotalFactura
        {
            get { return _TotalFactura; }
            set { _TotalFactura = value; }
        }

    
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRCODPRV")]
        [DataMember()]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// PRVNOMBRE comes from the provider table that EntGestionFacturaProveedorRequest
        /// left-joins on the provider code, not from the invoice table's own FPR-prefixed columns.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember()]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// The only property here without a column assignation, so it is not tied to a single
        /// column like the rest; it carries the related EntGestionFacturaModel entries as a nested
        /// collection in the serialized contract.
        /// </summary>
        [DataMember()]
        public List<EntGestionFacturaModel> GestionesFacturas
        {
            get { return _GestionesFacturas; }
            set { _GestionesFacturas = value; }
        }
       
    }
}
