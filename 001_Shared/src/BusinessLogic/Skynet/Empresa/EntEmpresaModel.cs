/*
 * Holds one company as a flat serializable record, the counterpart of EntEmpresaRequest. Each
 * property carries a DataTableColumnAssignation whose name matches a column or alias that the
 * request selects, including DomicilioFiscal and Poblacion, which come from joined tables. Besides
 * the company's own columns it holds the fiscal address id and that address's formatted text. The
 * properties only read and write their fields.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable(), DataContract()]
    public class EntEmpresaModel : IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = string.Empty;
        private string _CIF = string.Empty;
        /// <summary>
        /// As an int? it can hold null, which fits the request's left join to Direccion, where a
        /// company need not have a fiscal address. A new instance still starts at 0, not null,
        /// until the value is set.
        /// </summary>
        private int? _IdDomicilioFiscal = 0;
        /// <summary>
        /// A company whose FechaBaja was never set reads DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = System.DateTime.MinValue;
        private string _Folio = string.Empty;
        private string _Hoja = string.Empty;
        private string _Tomo = string.Empty;
        private string _Inscripcion = string.Empty;
        private string _DomicilioFiscal = string.Empty;
        private string _IdEmpresaA3 = string.Empty;
        private string _Poblacion = string.Empty;

        //Constructors
        #region Constructors
        public EntEmpresaModel()
        { }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CIF")]
        public string CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdDomicilioFiscal")]
        public int? IdDomicilioFiscal
        {
            get { return _IdDomicilioFiscal; }
            set { _IdDomicilioFiscal = value; }
        }

        /// <summary>
        /// Matches the DomicilioFiscal alias of the address expression in EntEmpresaRequest, not a
        /// column of Empresa.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DomicilioFiscal")]
        public string DomicilioFiscal
        {
            get { return _DomicilioFiscal; }
            set { _DomicilioFiscal = value; }
        }

        /// <summary>
        /// Kept as a string; the request marks it with StringLengthValidator(10).
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdEmpresaA3")]
        public string IdEmpresaA3
        {
            get { return _IdEmpresaA3; }
            set { _IdEmpresaA3 = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Folio")]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Hoja")]
        public string Hoja
        {
            get { return _Hoja; }
            set { _Hoja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Tomo")]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Inscripcion")]
        public string Inscripcion
        {
            get { return _Inscripcion; }
            set { _Inscripcion = value; }
        }

        /// <summary>
        /// Matches the Poblacion alias given to Municipio.Nombre, which is reached through the
        /// company's fiscal address.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Poblacion")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        #endregion
    }
}
