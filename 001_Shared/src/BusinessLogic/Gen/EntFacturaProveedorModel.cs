/*
 * Holds one supplier invoice as flat values read from a result table. Each property's
 * DataTableColumnAssignation attribute names the column it is filled from, and DataMember exposes
 * it for serialization. It is the plain counterpart of EntFacturaProveedorRequest, whose Field
 * names use the same column names, including the joined Empresa and Proveedor aliases. It carries
 * no validation attributes; the length and required limits are declared on the request.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaProveedorModel : IDocumentacion
    {
        /// <summary>
        /// Ids default to 0 and strings to empty; these initializers apply only to instances
        /// created with new, not to ones built by DataContractSerializer.
        /// </summary>
        private int _Id = 0;
        private int _IdEmpresa = 0;
        private int _IdProveedor = 0;
        private string _Numero = "";
        /// <summary>
        /// Fecha starts at DateTime.MinValue, so a model that was never filled shows that date
        /// rather than a null.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _EmisorNombre = "";
        private string _EmisorDocumentoIdentificativo = "";
        private string _EmisorDireccion = "";
        private string _EmisorMunicipio = "";
        private string _EmisorProvincia = "";
        private string _EmisorCP = "";
        /// <summary>
        /// The six amounts are independent columns. Total is not computed here from BaseImponible,
        /// Impuestos, IRPF, Descuento or Suplido, so any consistency between them comes from
        /// whatever fills the table.
        /// </summary>
        private decimal _BaseImponible = 0;
        private decimal _Impuestos = 0;
        private decimal _IRPF = 0;
        private decimal _Total = 0;
        private decimal _Descuento = 0;
        private decimal _Suplido = 0;
        private string _Observaciones = "";
        private string _Empresa = "";
        private string _Proveedor = "";

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get => _Id;
            set => _Id = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get => _IdEmpresa;
            set => _IdEmpresa = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdProveedor")]
        public int IdProveedor
        {
            get => _IdProveedor;
            set => _IdProveedor = value;
        }

        /// <summary>
        /// Numero is required and limited to 50 characters on the request side, not here.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get => _Numero;
            set => _Numero = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha
        {
            get => _Fecha;
            set => _Fecha = value;
        }

        [DataMember]
        [DataTableColumnAssignation("EmisorNombre")]
        public string EmisorNombre
        {
            get => _EmisorNombre;
            set => _EmisorNombre = value;
        }

        /// <summary>
        /// Filled from EmisorDocumentoIdentificativo, which the request caps at 10 characters, as
        /// it does EmisorCP.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EmisorDocumentoIdentificativo")]
        public string EmisorDocumentoIdentificativo
        {
            get => _EmisorDocumentoIdentificativo;
            set => _EmisorDocumentoIdentificativo = value;
        }

        [DataMember]
        [DataTableColumnAssignation("EmisorDireccion")]
        public string EmisorDireccion
        {
            get => _EmisorDireccion;
            set => _EmisorDireccion = value;
        }

        [DataMember]
        [DataTableColumnAssignation("EmisorMunicipio")]
        public string EmisorMunicipio
        {
            get => _EmisorMunicipio;
            set => _EmisorMunicipio = value;
        }

        [DataMember]
        [DataTableColumnAssignation("EmisorProvincia")]
        public string EmisorProvincia
        {
            get => _EmisorProvincia;
            set => _EmisorProvincia = value;
        }

        [DataMember]
        [DataTableColumnAssignation("EmisorCP")]
        public string EmisorCP
        {
            get => _EmisorCP;
            set => _EmisorCP = value;
        }

        [DataMember]
        [DataTableColumnAssignation("BaseImponible")]
        public decimal BaseImponible
        {
            get => _BaseImponible;
            set => _BaseImponible = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Impuestos")]
        public decimal Impuestos
        {
            get => _Impuestos;
            set => _Impuestos = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IRPF")]
        public decimal IRPF
        {
            get => _IRPF;
            set => _IRPF = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Total")]
        public decimal Total
        {
            get => _Total;
            set => _Total = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Descuento")]
        public decimal Descuento
        {
            get => _Descuento;
            set => _Descuento = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Suplido")]
        public decimal Suplido
        {
            get => _Suplido;
            set => _Suplido = value;
        }

        /// <summary>
        /// Up to 2000 characters when the value comes through the request's validator.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Observaciones")]
        public string Observaciones
        {
            get => _Observaciones;
            set => _Observaciones = value;
        }
        /// <summary>
        /// Empresa and Proveedor are not columns of the invoice table. The request selects them as
        /// Empresa.Nombre and Proveedor.Nombre under these aliases, so they are only filled when
        /// the result came through those joins.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get => _Empresa;
            set => _Empresa = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Proveedor")]
        public string Proveedor
        {
            get => _Proveedor;
            set => _Proveedor = value;
        }
    }
}
