/*
 * Serializable record of registry data for a property, including file numbers, finca, book,
 * volume, folio, section, cadastral reference, CRU, IDUFIR and Skynet codes. Each public property
 * is a DataMember over a private backing field and names its source column through
 * DataTableColumnAssignation. The class has no logic beyond get and set.
 */
using System;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.CUR
{
    [Serializable()]
    [DataContract()]
    public class EntAgendaFirmasBienModel
    {
        /// <summary>
        /// Strings default to empty so that a freshly constructed instance never returns null from
        /// them. DataContractSerializer does not run these initializers, so members missing from a
        /// deserialized payload come back null.
        /// </summary>
        private string _Expediente = string.Empty;
        private string _ExpedienteNOA = string.Empty;
        private string _FincaRegistral = string.Empty;
        private int? _IdSkynetRegistro = null;
        private string _Direccion = string.Empty;
        private string _Libro = String.Empty;
        private string _Tomo = String.Empty;
        private string _Folio = String.Empty;
        private string _Seccion = String.Empty;
        private string _ReferenciaCatastral = String.Empty;
        private string _CRU = String.Empty;
        private string _IDUFIR = String.Empty;
        /// <summary>
        /// This nullable starts at 0, unlike _IdSkynetRegistro, which starts null. A new instance
        /// therefore reports 0 rather than no value for CodigoSkynetMunicipio.
        /// </summary>
        private int? _CodigoSkynetMunicipio = 0;

        /// <summary>
        /// Leaves every backing field at its initializer value.
        /// </summary>
        public EntAgendaFirmasBienModel()
        {
        }

        /// <summary>
        /// The public name NumeroExpediente differs from both its backing field _Expediente and its
        /// column EXPNUMEXP, and renaming any of the three leaves the other two unchanged.
        /// </summary>
        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember()]
        public string NumeroExpediente
        {
            get { return this._Expediente; }
            set { this._Expediente = value; }
        }

        [DataTableColumnAssignation("EXPNUMONC")]
        [DataMember()]
        public string ExpedienteNOA
        {
            get { return this._ExpedienteNOA; }
            set { this._ExpedienteNOA = value; }
        }

        [DataTableColumnAssignation("FINCA")]
        [DataMember()]
        public string FincaRegistral
        {
            get { return this._FincaRegistral; }
            set { this._FincaRegistral = value; }
        }

        [DataTableColumnAssignation("REGCODSKY")]
        [DataMember()]
        public int? IdSkynetRegistro
        {
            get { return this._IdSkynetRegistro; }
            set { this._IdSkynetRegistro = value; }
        }

        [DataTableColumnAssignation("NOTREGDIR")]
        [DataMember()]
        public string Direccion
        {
            get { return this._Direccion; }
            set { this._Direccion = value; }
        }

        [DataTableColumnAssignation("NOTREGLIB")]
        [DataMember()]
        public string Libro
        {
            get { return this._Libro; }
            set { this._Libro = value; }
        }

        [DataTableColumnAssignation("NOTREGTOM")]
        [DataMember()]
        public string Tomo
        {
            get { return this._Tomo; }
            set { this._Tomo = value; }
        }

        [DataTableColumnAssignation("NOTREGFOL")]
        [DataMember()]
        public string Folio
        {
            get { return this._Folio; }
            set { this._Folio = value; }
        }

        [DataTableColumnAssignation("NOTSECCIO")]
        [DataMember()]
        public string Seccion
        {
            get { return this._Seccion; }
            set { this._Seccion = value; }
        }

        [DataTableColumnAssignation("NOTREFCAT")]
        [DataMember()]
        public string ReferenciaCatastral
        {
            get { return this._ReferenciaCatastral; }
            set { this._ReferenciaCatastral = value; }
        }
        /// <summary>
        /// Most registry columns share the NOT prefix, while the file numbers use EXP and the two
        /// Skynet codes use REG and MUN.
        /// </summary>
        [DataTableColumnAssignation("NOTCODCRU")]
        [DataMember()]
        public string CRU
        {
            get { return this._CRU; }
            set { this._CRU = value; }
        }

        [DataTableColumnAssignation("NOTREGIDU")]
        [DataMember()]
        public string IDUFIR
        {
            get { return this._IDUFIR; }
            set { this._IDUFIR = value; }
        }

        [DataTableColumnAssignation("MUNCODSKY")]
        [DataMember()]
        public int? CodigoSkynetMunicipio
        {
            get { return this._CodigoSkynetMunicipio; }
            set { this._CodigoSkynetMunicipio = value; }
        }
    }
}
