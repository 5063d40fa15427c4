/*
 * Result and filter model for bulk document export. Nine properties map to the result columns
 * NUMEXP through FECHFHASTA, whose names match the Field column names in
 * EntExportacionMasivaDocumentacionRequest. The remaining members are not mapped to columns.
 * Seleccionado marks a row, and the three lists hold sets of procedencia codes, folder codes and
 * delegations to filter on. The lists start empty and the dates start at DateTime.MinValue, so an
 * untouched instance carries no filter values.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntExportacionMasivaDocumentacionModel
    {
        private string _NumeroExpediente = "";
        private int _CodigoExpediente = 0;
        private string _ExpedienteBanco = "";
        /// <summary>
        /// Delegation is kept here as a string, not as the TipoDelegacion enum used elsewhere, so
        /// it holds whatever text the column returns.
        /// </summary>
        private string _Delegacion = "";
        private int _CodigoProcedencia = 0;
        private int _Oficina = 0;
        private string _NifCliente = "";
        /// <summary>
        /// The two file dates form a range. Both default to DateTime.MinValue, which stands for "no
        /// bound given".
        /// </summary>
        private DateTime _FechaFichDesde = DateTime.MinValue;
        private DateTime _FechaFichHasta = DateTime.MinValue;
        private bool _Seleccionado = false;
        private List<int> _ListaProcedencias = new List<int>();
        private List<int> _ListaCarpetas = new List<int>();
        private List<string> _ListaDelegaciones = new List<string>();

        public EntExportacionMasivaDocumentacionModel()
        {
        }

        // Propiedades
        [DataTableColumnAssignation("NUMEXP")]
        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataTableColumnAssignation("CODEXP")]
        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataTableColumnAssignation("EXPBANCO")]
        [DataMember]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataTableColumnAssignation("DELEGACION")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("PROCEDENCIA")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataTableColumnAssignation("OFICINA")]
        [DataMember]
        public int Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        [DataTableColumnAssignation("NIFCLIE")]
        [DataMember]
        public string NifCliente
        {
            get { return _NifCliente; }
            set { _NifCliente = value; }
        }
        [DataTableColumnAssignation("FECHFICHDSD")]
        [DataMember]
        public DateTime FechaFichDesde
        {
            get { return _FechaFichDesde; }
            set { _FechaFichDesde = value; }
        }
        /// <summary>
        /// The column names of the two dates follow different patterns (FECHFICHDSD and
        /// FECHFHASTA). Each must match its column exactly, and the request class uses the same
        /// strings.
        /// </summary>
        [DataTableColumnAssignation("FECHFHASTA")]
        [DataMember]
        public DateTime FechaFichHasta
        {
            get { return _FechaFichHasta; }
            set { _FechaFichHasta = value; }
        }

        /// <summary>
        /// Not mapped to a column, so filling from a row leaves it false. It is set in code, for
        /// example when a row is chosen for export.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        /// <summary>
        /// The three lists start empty, not null. Their setters store the given list by reference,
        /// so a caller that keeps that list and changes it also changes this model.
        /// </summary>
        [DataMember]
        public List<int> ListaProcedencias
        {
            get { return _ListaProcedencias; }
            set { _ListaProcedencias = value; }
        }

        [DataMember]
        public List<int> ListaCarpetas
        {
            get { return _ListaCarpetas; }
            set { _ListaCarpetas = value; }
        }

        [DataMember]
        public List<string> ListaDelegaciones
        {
            get { return _ListaDelegaciones; }
            set { _ListaDelegaciones = value; }
        }
    }
}
