/*
 * Describes a supplier invoice as a GenericModel request. Each property is a Field that pairs a
 * column name with its DbType, owning table and display label, and validation attributes mark
 * which ones must be supplied. The constructor also registers a left outer join from the invoice
 * table to the provider table, so the provider name can be read alongside the invoice columns.
 * Nested invoice-management requests are kept in a plain list outside the Field set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntGestionFacturaProveedorRequest : GenericModel
    {
        private Field _Codigo;
        private Field _NumeroFacturaProveedor;
        private Field _FechaFacturaProveedor;
        private Field _BaseImponible;
        private Field _IVAFactura;
        private Field _TotalFactura;
        private Field _CodigoProveedor;
        private Field _Proveedor;
        private List<EntGestionFacturaRequest> _GestionesFacturas;
        
        public EntGestionFacturaProveedorRequest()
        {
            // The booleans after the label are positional Field constructor flags. Codigo is the
            // only field here that sets the first three to true, so keep their order intact when
            // editing any of these lines.
            _Codigo = new Field("FPRCODIGO", DbType.Int32, TipoTablaBD.DGTINMFPR, "Código", true, true, true, true, false, false);
            _NumeroFacturaProveedor = new Field("FPRNUMFAC", DbType.String, TipoTablaBD.DGTINMFPR, "Número Factura Proveedor", false, false, false, true, false, true);
            _FechaFacturaProveedor = new Field("FPRFECFAC", DbType.DateTime, TipoTablaBD.DGTINMFPR, "Fecha Factura Proveedor", false, false, false, true, false, true);
            _BaseImponible = new Field("FPRBASEIM", DbType.Decimal, TipoTablaBD.DGTINMFPR, "Base Imponible", false, false, false, true, false, false);
            _IVAFactura = new Field("FPRIVAFAC", DbType.Decimal, TipoTablaBD.DGTINMFPR, "IVA Factura", false, false, false, true, false, false);
            _TotalFactura = new Field("FPRTOTFAC", DbType.Decimal, TipoTablaBD.DGTINMFPR, "Total Factura", false, false, false, true, false, false);
            // Uses a different Field overload that takes a Type (null here) and
            // TipoBusqueda.Proveedor in place of the last two flags; the column is declared with
            // DbType.String.
            _CodigoProveedor = new Field("FPRCODPRV", DbType.String, TipoTablaBD.DGTINMFPR, "Código Proveedor", false, false, false, false, (Type)null, TipoBusqueda.Proveedor);
            // Owned by INTPROVEE rather than DGTINMFPR, so reading it depends on the relation
            // registered below.
            _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
            _GestionesFacturas = new List<EntGestionFacturaRequest>();

            List<Condition> fc = new List<Condition>();

            // Each concatenation yields table-qualified text of the form table.column, pairing the
            // invoice's provider code with the provider table's code.
            fc.Add(new Condition(TipoTablaBD.DGTINMFPR + "." + "FPRCODPRV", TipoTablaBD.INTPROVEE + "." + "PRVCODIGO"));
            // LeftOuter keeps invoice rows whose provider code has no match in INTPROVEE; for
            // those rows the joined provider name has no value.
            Relation rl = new Relation(TipoTablaBD.DGTINMFPR, TipoTablaBD.INTPROVEE, RelationType.LeftOuter, fc);
          
            // RelationList is inherited from GenericModel. Adding the join in the constructor
            // means every new instance carries it without the caller having to register it.
            this.RelationList.Add(rl);

        }

        [DataMember()]
         public Field Codigo
         {
             get { return _Codigo; }
             set { _Codigo = value; }
         }

         /// <summary>
         /// Required and capped at 15 characters; these are the only length limits declared in this
         /// class.
         /// </summary>
         [DataMember()]
         [RequiredFieldValidator()]
         [StringLengthValidator(15)]
         public Field NumeroFacturaProveedor
         {
             get { return _NumeroFacturaProveedor; }
             set { _NumeroFacturaProveedor = value; }
         }

         [DataMember()]
         [RequiredFieldValidator()]
         public Field FechaFacturaProveedor
         {
             get { return _FechaFacturaProveedor; }
             set { _FechaFacturaProveedor = value; }
         }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field BaseImponible
         {
             get { return _BaseImponible; }
             set { _BaseImponible = value; }
         }

         [DataMember()]
         [RequiredFieldValidator()]
         public Field IVAFactura
         {
             get { return _IVAFactura; }
             set { _IVAFactura = value; }
         }
        
        [DataMember()]
        [RequiredFieldValidator()]
        public Field TotalFactura
         {
             get { return _TotalFactura; }
             set { _TotalFactura = value; }
         }

        /// <summary>
        /// Not a Field and carries no validator; it starts as an empty list, so nested requests can
        /// be added without a null check.
        /// </summary>
        [DataMember()]
        public List<EntGestionFacturaRequest> GestionesFacturas
        {
            get { return _GestionesFacturas; }
            set { _GestionesFacturas = value; }
        }


        /// <summary>
        /// Required even though its Field was built with the search overload; Proveedor, the joined
        /// name, carries no validator.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember()]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

    }
}
