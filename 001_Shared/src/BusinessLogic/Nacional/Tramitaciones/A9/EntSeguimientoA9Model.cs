/*
 * Holds one A9 record as plain typed values: identifiers and state as strings, milestones as
 * DateTime, amounts as decimal and codes as int. Every property except DiasTramitacion carries a
 * DataTableColumnAssignation string equal to the first argument of the same-named Field in
 * EntSeguimientoA9Request, which is what lines the two classes up. Every property is a DataMember,
 * so the whole record is part of the data contract. Strings start empty, numbers at zero and dates
 * at DateTime.MinValue, so nothing reads as null unless a caller assigns null.
 */
using System;
using System.Runtime.Serialization;
using Shared;
using Generic;
using Generic.ModeledBusiness;
using System.ComponentModel.DataAnnotations;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    [DataContract]
    public class EntSeguimientoA9Model
    {
        /// <summary>
        /// Each string field starts as "" rather than null, so string methods can be called on it
        /// before any assignment.
        /// </summary>
        private string _Delegacion = "";
        private string _NumeroExpediente = "";
        private string _Estado = "";
        private string _Protocolo = "";
        /// <summary>
        /// Every date field starts at DateTime.MinValue (year 1), and nothing here distinguishes
        /// that from a real date. Date arithmetic must test for it first: FechaSolucion minus an
        /// unset FechaApertura gives a span of about two thousand years, not an error.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private DateTime _FechaPagoHacienda = DateTime.MinValue;
        private DateTime _FechaPresentacionHacienda = DateTime.MinValue;
        private DateTime _FechaExportacionA9 = DateTime.MinValue;
        private DateTime _FechaEntradaRegistro = DateTime.MinValue;
        private DateTime _FechaEntradaSubsanada = DateTime.MinValue;
        private DateTime _FechaEnvioDefecto = DateTime.MinValue;
        private DateTime _FechaEnvioNotario = DateTime.MinValue;
        private DateTime _FechaSolucion = DateTime.MinValue;
        private DateTime _FechaRecogidaNotario = DateTime.MinValue;
        private DateTime _FechaRetiradaRegistro = DateTime.MinValue;
        private DateTime _FechaSalidaRegistro = DateTime.MinValue;
        /// <summary>
        /// Amounts start at 0, so an amount never assigned and a real zero amount look the same.
        /// </summary>
        private decimal _PagoFactura = 0;
        private DateTime _FechaApertura = DateTime.MinValue;
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private int _CodigoProcedencia = 0;
        private string _Notario = "";
        /// <summary>
        /// DiasTramitacion starts at 0 and holds whatever a caller assigns.
        /// </summary>
        private int _DiasTramitacion = 0;
        private decimal _PagoInscripcion = 0;

        #region Propiedades

        [DataMember, DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        /// <summary>
        /// Estado is a plain string here, although the matching request Field attaches the
        /// TipoEstadoExpediente type.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPESTAT")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember, DataTableColumnAssignation("PRONUMPRO")]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataTableColumnAssignation("PROFECESC")]
        [DataMember]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataTableColumnAssignation("HACFECPAG")]
        [DataMember]
        public DateTime FechaPagoHacienda
        {
            get { return _FechaPagoHacienda; }
            set { _FechaPagoHacienda = value; }
        }

        [DataMember, DataTableColumnAssignation("HACFECPRE")]
        public DateTime FechaPresentacionHacienda
        {
            get { return _FechaPresentacionHacienda; }
            set { _FechaPresentacionHacienda = value; }
        }

        [DataTableColumnAssignation("REGFECEXP")]
        [DataMember]
        public DateTime FechaExportacionA9
        {
            get { return _FechaExportacionA9; }
            set { _FechaExportacionA9 = value; }
        }

        [DataMember,DataTableColumnAssignation("PROENTREG")]
        public DateTime FechaEntradaRegistro
        {
            get { return _FechaEntradaRegistro; }
            set { _FechaEntradaRegistro = value; }
        }

        [DataTableColumnAssignation("FECENTSUB")]
        [DataMember]
        public DateTime FechaEntradaSubsanada
        {
            get { return _FechaEntradaSubsanada; }
            set { _FechaEntradaSubsanada = value; }
        }

        [DataMember, DataTableColumnAssignation("FECSALSUB")]
        public DateTime FechaEnvioDefecto
        {
            get { return _FechaEnvioDefecto; }
            set { _FechaEnvioDefecto = value; }
        }

        [DataTableColumnAssignation("FECENVNOT")]
        [DataMember]
        public DateTime FechaEnvioNotario
        {
            get { return _FechaEnvioNotario; }
            set { _FechaEnvioNotario = value; }
        }

        [DataMember, DataTableColumnAssignation("FECFECSOL")]
        public DateTime FechaSolucion
        {
            get { return _FechaSolucion; }
            set { _FechaSolucion = value; }
        }

        [DataTableColumnAssignation("PROFRENOT")]
        [DataMember]
        public DateTime FechaRecogidaNotario
        {
            get { return _FechaRecogidaNotario; }
            set { _FechaRecogidaNotario = value; }
        }

        [DataTableColumnAssignation("FECRETREG")]
        [DataMember]
        public DateTime FechaRetiradaRegistro
        {
            get { return _FechaRetiradaRegistro; }
            set { _FechaRetiradaRegistro = value; }
        }

        [DataTableColumnAssignation("PROSALREG")]
        [DataMember]
        public DateTime FechaSalidaRegistro
        {
            get { return _FechaSalidaRegistro; }
            set { _FechaSalidaRegistro = value; }
        }

        [DataMember, DataTableColumnAssignation("FACIMPORT")]
        public decimal PagoFactura
        {
            get { return _PagoFactura; }
            set { _PagoFactura = value; }
        }

        /// <summary>
        /// FechaLiquidacion and FechaApertura are tagged EXPFECCER and EXPFECEXP; the request
        /// places both columns in DGTEXPEDI.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPFECCER")]
        public DateTime FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        [DataTableColumnAssignation("EXPFECEXP")]
        [DataMember]
        public DateTime FechaApertura
        {
            get { return _FechaApertura; }
            set { _FechaApertura = value; }
        }

        /// <summary>
        /// Notario holds the NOTNOMBRE value, which the request places in the DGTNOTARI table.
        /// </summary>
        [DataMember, DataTableColumnAssignation("NOTNOMBRE")]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// DiasTramitacion is the only property with no DataTableColumnAssignation, and its request
        /// Field has an empty column string. No column string pairs it with anything, so it stays 0
        /// unless some code sets it.
        /// </summary>
        [DataMember]
        public int DiasTramitacion
        {
            get { return _DiasTramitacion; }
            set { _DiasTramitacion = value; }
        }

        /// <summary>
        /// The tag here is the property name itself, not an upper-case column code like the other
        /// tags, and the matching request Field names no table.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PagoInscripcion")]
        public decimal PagoInscripcion
        {
            get { return _PagoInscripcion; }
            set { _PagoInscripcion = value; }
        }

        /// <summary>
        /// CodigoProcedencia is an int here, and the request Field declares DbType.Int32 for
        /// EXPPROCOD.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPPROCOD")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

     

        #endregion
    }
}
