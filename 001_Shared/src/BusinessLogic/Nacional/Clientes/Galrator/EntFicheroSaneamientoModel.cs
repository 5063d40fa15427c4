/*
 * Holds three flat record types: a CIF_DNI and Causante pair, a set of defect dates and
 * descriptions, and a long record of property, registry, cadastral and charge data. The records
 * link by integer keys: all three carry ReferenciaProcedimiento, and the defect and property
 * records also carry ReferenciaFinca, so a defect joins a property on both numbers. Dates, amounts
 * and percentages are kept as strings, so nothing here parses, checks or formats them; any format
 * rule rests with whoever fills or reads these objects.
 */
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    /// <summary>
    /// Keyed by procedure only, with no ReferenciaFinca, so one CIF_DNI and Causante pair belongs
    /// to a whole procedure rather than to a single property.
    /// </summary>
    public class EntFicheroSaneamientoCausantesModel
    {
        /// <summary>
        /// Zero is the default, so an instance whose key was never set cannot be told apart from
        /// one set to 0.
        /// </summary>
        private int _ReferenciaProcedimiento = 0;
        private string _CIF_DNI = "";
        private string _Causante = "";

        public EntFicheroSaneamientoCausantesModel()
        {

        }

        public int ReferenciaProcedimiento
        {
            get { return _ReferenciaProcedimiento; }
            set { _ReferenciaProcedimiento = value; }
        }

        [DataMember]
        public string CIF_DNI
        {
            get { return _CIF_DNI; }
            set { _CIF_DNI = value; }
        }

        [DataMember]
        public string Causante
        {
            get { return _Causante; }
            set { _Causante = value; }
        }
    }

    /// <summary>
    /// Each defect is keyed by the pair ReferenciaProcedimiento and ReferenciaFinca, the same pair
    /// EntFicheroSaneamientoFincaModel carries, so a defect matches a property only when both
    /// numbers agree.
    /// </summary>
    public class EntFicheroSaneamientoDefectosModel
    {
        private int _ReferenciaProcedimiento = 0;
        private int _ReferenciaFinca = 0;
        /// <summary>
        /// The three dates are plain strings that default to empty, so an unset date reads as empty
        /// text and the date format is whatever the caller stored; nothing here compares or orders
        /// them.
        /// </summary>
        private string _FechaCalificacion = "";
        private string _FechaSubsanacion = "";
        private string _FechaCierre = "";
        private string _Familia = "";
        private string _Tipologia = "";
        private string _SituacionActual = "";
        /// <summary>
        /// Free text with no length limit enforced in this class.
        /// </summary>
        private string _ObservacionesDefecto = "";

        public EntFicheroSaneamientoDefectosModel()
        {

        }

        [DataMember]
        public int ReferenciaProcedimiento
        {
            get { return _ReferenciaProcedimiento; }
            set { _ReferenciaProcedimiento = value; }
        }

        [DataMember]
        public int ReferenciaFinca
        {
            get { return _ReferenciaFinca; }
            set { _ReferenciaFinca = value; }
        }

        [DataMember]
        public string FechaCalificacion
        {
            get { return _FechaCalificacion; }
            set { _FechaCalificacion = value; }
        }

        [DataMember]
        public string FechaSubsanacion
        {
            get { return _FechaSubsanacion; }
            set { _FechaSubsanacion = value; }
        }

        [DataMember]
        public string FechaCierre
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }

        [DataMember]
        public string Familia
        {
            get { return _Familia; }
            set { _Familia = value; }
        }

        [DataMember]
        public string Tipologia
        {
            get { return _Tipologia; }
            set { _Tipologia = value; }
        }

        [DataMember]
        public string SituacionActual
        {
            get { return _SituacionActual; }
            set { _SituacionActual = value; }
        }

        [DataMember]
        public string ObservacionesDefecto
        {
            get { return _ObservacionesDefecto; }
            set { _ObservacionesDefecto = value; }
        }
    }

    /// <summary>
    /// A flat record of property data keyed like the defect record; unlike
    /// EntFicheroSaneamientoListaValoresModel, its properties carry no DataTableColumnAssignation,
    /// so no column names are tied to them here.
    /// </summary>
    public class EntFicheroSaneamientoFincaModel
    {
        private int _ReferenciaProcedimiento = 0;
        private int _ReferenciaFinca = 0;
        /// <summary>
        /// The percentage, deed value and the other amounts below are strings, so a value such as
        /// 12,50 is stored as written, with no parsing, rounding or check that it is numeric.
        /// </summary>
        private string _PorcentajeAdjudicacion = "";
        private string _ValorEscritura = "";
        private string _Provincia = "";
        private string _Poblacion = "";
        private string _Direccion = "";
        private string _BR = "";
        private string _ID = "";
        private string _IDUFIR = "";
        private string _ReferenciaCatastral = "";
        /// <summary>
        /// ValorCatastral and ValorTasacion are strings, so comparing them needs parsing first: an
        /// ordinal string sort puts 1000 before 900 because 1 sorts before 9.
        /// </summary>
        private string _ValorCatastral = "";
        private string _TipoFinca = "";
        private string _TipoInmueble = "";
        /// <summary>
        /// Tomo, Folio, Libro and FincaRegistral are separate strings; they are never combined or
        /// validated in this class.
        /// </summary>
        private string _Tomo = "";
        private string _Folio = "";
        private string _Libro = "";
        private string _FincaRegistral = "";
        private string _RegistroPropiedad = "";
        /// <summary>
        /// VPO holds text, not a flag; an empty string is its unset value.
        /// </summary>
        private string _VPO = "";
        private string _TipoCarga = "";
        private string _EntidadCarga = "";
        /// <summary>
        /// A string rather than a bool, so any yes/no encoding is set by the caller.
        /// </summary>
        private string _CanceladasEconomicamente = "";
        private string _ImporteCancelacion = "";
        private string _ValorTasacion = "";

        public EntFicheroSaneamientoFincaModel()
        {

        }

        [DataMember]
        public int ReferenciaProcedimiento
        {
            get { return _ReferenciaProcedimiento; }
            set { _ReferenciaProcedimiento = value; }
        }

        [DataMember]
        public int ReferenciaFinca
        {
            get { return _ReferenciaFinca; }
            set { _ReferenciaFinca = value; }
        }

        [DataMember]
        public string PorcentajeAdjudicacion
        {
            get { return _PorcentajeAdjudicacion; }
            set { _PorcentajeAdjudicacion = value; }
        }

        [DataMember]
        public string ValorEscritura
        {
            get { return _ValorEscritura; }
            set { _ValorEscritura = value; }
        }

        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        public string BR
        {
            get { return _BR; }
            set { _BR = value; }
        }

        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DataMember]
        public string IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }

        [DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember]
        public string ValorCatastral
        {
            get { return _ValorCatastral; }
            set { _ValorCatastral = value; }
        }

        [DataMember]
        public string TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        [DataMember]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        [DataMember]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [DataMember]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [DataMember]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        [DataMember]
        public string RegistroPropiedad
        {
            get { return _RegistroPropiedad; }
            set { _RegistroPropiedad = value; }
        }

        [DataMember]
        public string VPO
        {
            get { return _VPO; }
            set { _VPO = value; }
        }

        [DataMember]
        public string TipoCarga
        {
            get { return _TipoCarga; }
            set { _TipoCarga = value; }
        }

        [DataMember]
        public string EntidadCarga
        {
            get { return _EntidadCarga; }
            set { _EntidadCarga = value; }
        }

        [DataMember]
        public string CanceladasEconomicamente
        {
            get { return _CanceladasEconomicamente; }
            set { _CanceladasEconomicamente = value; }
        }

        [DataMember]
        public string ImporteCancelacion
        {
            get { return _ImporteCancelacion; }
            set { _ImporteCancelacion = value; }
        }

        [DataMember]
        public string ValorTasacion
        {
            get { return _ValorTasacion; }
            set { _ValorTasacion = value; }
        }
    }
}
