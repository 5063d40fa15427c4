/*
 * Describes the A9 query to GenericModel as Field objects, one per property of
 * EntSeguimientoA9Model and with the same names. Each Field is built from a column string, a
 * DbType, a table string, a descriptive text and several flags. Its column string matches the
 * model's DataTableColumnAssignation value. The columns come from several tables (DGTEXPEDI,
 * DGTPROTOC, DGTHACPRO, DGTREGPRO, DGTFECSUB, DGTFACREG and DGTNOTARI), yet unlike
 * EntTipoNotaRegistralRequest this class adds nothing to the RelationList it inherits. Every Field
 * is a DataMember, and each setter replaces the whole Field.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Shared;
using Shared.BusinessLogic;
using Shared.Tipos;
using Generic.ModeledBusiness;
using System.ComponentModel.DataAnnotations;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    [DataContract]
    public class EntSeguimientoA9Request : GenericModel
    {
        /// <summary>
        /// Delegacion uses the overload that ends in null, a TipoBusqueda value and true. Only it
        /// and CodigoProcedencia carry a TipoBusqueda.
        /// </summary>
        private Field _Delegacion = new Field("EXPDELEGA", DbType.String, "DGTEXPEDI", "Delegación", false, false, false, false, null, Shared.Tipos.TipoBusqueda.DelegacionCentralizada, true);
        private Field _NumeroExpediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Número de Expediente", false, false, false, false, false, false);
        /// <summary>
        /// Estado is the only Field here that passes a type, typeof(TipoEstadoExpediente), where
        /// most others pass two more false flags.
        /// </summary>
        private Field _Estado = new Field("EXPESTAT", DbType.String, "DGTEXPEDI", "Estado Expediente", false, false, false, false, typeof(Shared.Tipos.TipoEstadoExpediente), null);
        private Field _Protocolo = new Field("PRONUMPRO", DbType.String, "DGTPROTOC", "Número de Protocolo", false, false, false, false, false, false);
        /// <summary>
        /// FechaEscritura and FechaExportacionA9 use the shorter overload with four flags after the
        /// text. The other Fields pass more arguments.
        /// </summary>
        private Field _FechaEscritura = new Field("PROFECESC", DbType.DateTime, "DGTPROTOC", "Fecha de Escritura", false, false, false, false);
        private Field _FechaPagoHacienda = new Field("HACFECPAG", DbType.DateTime, "DGTHACPRO", "Fecha Pago Hacienda", false, false, false, false, false, false);
        private Field _FechaPresentacionHacienda = new Field("HACFECPRE", DbType.DateTime, "DGTHACPRO", "Fecha Presentación a Hacienda", false, false, false, false, false, false);
        private Field _FechaExportacionA9 = new Field("REGFECEXP", DbType.DateTime, "DGTREGPRO", "Fecha Exportación A9", false, false, false, false);
        private Field _FechaEntradaRegistro = new Field("PROENTREG", DbType.DateTime, "DGTREGPRO", "Fecha de Entrada a Registro", false, false, false, false, false, false);
        /// <summary>
        /// Five date Fields share the DGTFECSUB table: this one, FechaEnvioDefecto,
        /// FechaEnvioNotario, FechaSolucion and FechaRetiradaRegistro.
        /// </summary>
        private Field _FechaEntradaSubsanada = new Field("FECENTSUB", DbType.DateTime, "DGTFECSUB", "Fecha de Entrada Subsanada", false, false, false, false, false, false);
        private Field _FechaEnvioDefecto = new Field("FECSALSUB", DbType.DateTime, "DGTFECSUB", "Fecha Envío por Defecto", false, false, false, false, false, false);
        private Field _FechaEnvioNotario = new Field("FECENVNOT", DbType.DateTime, "DGTFECSUB", "Fecha Envío a Notario", false, false, false, false, false, false);
        private Field _FechaSolucion = new Field("FECFECSOL", DbType.DateTime, "DGTFECSUB", "Fecha Solución", false, false, false, false, false, false);
        private Field _FechaRecogidaNotario = new Field("PROFRENOT", DbType.DateTime, "DGTPROTOC", "Fecha de Recogida de Notario", false, false, false, false, false, false);
        private Field _FechaRetiradaRegistro = new Field("FECRETREG", DbType.DateTime, "DGTFECSUB", "Fecha de Retirada de Registro", false, false, false, false, false, false);
        private Field _FechaSalidaRegistro = new Field("PROSALREG", DbType.DateTime, "DGTREGPRO", "Fecha de Salida de Registro", false, false, false, false, false, false);
        /// <summary>
        /// PagoFactura is declared DbType.Decimal from DGTFACREG, matching the decimal property in
        /// the model.
        /// </summary>
        private Field _PagoFactura = new Field("FACIMPORT", DbType.Decimal, "DGTFACREG", "Pago Factura", false, false, false, false, false, false);
        private Field _FechaLiquidacion = new Field("EXPFECCER", DbType.DateTime, "DGTEXPEDI", "Fecha de Liquidación", false, false, false, false, false, false);
        private Field _FechaApertura = new Field("EXPFECEXP", DbType.DateTime, "DGTEXPEDI", "Fecha de Apertura", false, false, false, false, false, false);
        /// <summary>
        /// This Field takes its table from the TipoTablaBD.DGTNOTARI constant rather than a string
        /// literal, and its text is just "Nombre".
        /// </summary>
        private Field _Notario = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Nombre", false, false, false, false, false, false);
        /// <summary>
        /// CodigoProcedencia is declared DbType.Int32 and carries TipoBusqueda.Procedencia.
        /// </summary>
        private Field _CodigoProcedencia = new Field("EXPPROCOD", DbType.Int32, "DGTEXPEDI", "Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Procedencia, true);
        /// <summary>
        /// DiasTramitacion has empty column and table strings, so it names no database column. The
        /// model property likewise has no column tag.
        /// </summary>
        private Field _DiasTramitacion = new Field("", DbType.Int32, "", "Días de Tramitación", false, false, false, false, false, false);
        /// <summary>
        /// The column string equals the property name and the table string is empty, so this Field
        /// names no table.
        /// </summary>
        private Field _PagoInscripcion = new Field("PagoInscripcion", DbType.Decimal, "", "Pago Inscripción", false, false, false, false, false, false);


        #region Propiedades

        /// <summary>
        /// The properties are listed in a different order from the fields. Each getter returns the
        /// Field stored at construction unless a caller has assigned a new one.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        public Field Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember]
        public Field FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataMember]
        public Field Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        [DataMember]
        public Field FechaEnvioNotario
        {
            get { return _FechaEnvioNotario; }
            set { _FechaEnvioNotario = value; }
        }

        [DataMember]
        public Field FechaRecogidaNotario
        {
            get { return _FechaRecogidaNotario; }
            set { _FechaRecogidaNotario = value; }
        }

        [DataMember]
        public Field FechaExportacionA9
        {
            get { return _FechaExportacionA9; }
            set { _FechaExportacionA9 = value; }
        }

        [DataMember]
        public Field FechaPagoHacienda
        {
            get { return _FechaPagoHacienda; }
            set { _FechaPagoHacienda = value; }
        }

        [DataMember]
        public Field FechaPresentacionHacienda
        {
            get { return _FechaPresentacionHacienda; }
            set { _FechaPresentacionHacienda = value; }
        }

        [DataMember]
        public Field FechaEntradaRegistro
        {
            get { return _FechaEntradaRegistro; }
            set { _FechaEntradaRegistro = value; }
        }

        [DataMember]
        public Field FechaRetiradaRegistro
        {
            get { return _FechaRetiradaRegistro; }
            set { _FechaRetiradaRegistro = value; }
        }

        [DataMember]
        public Field FechaSalidaRegistro
        {
            get { return _FechaSalidaRegistro; }
            set { _FechaSalidaRegistro = value; }
        }

        [DataMember]
        public Field FechaEnvioDefecto
        {
            get { return _FechaEnvioDefecto; }
            set { _FechaEnvioDefecto = value; }
        }

        [DataMember]
        public Field FechaEntradaSubsanada
        {
            get { return _FechaEntradaSubsanada; }
            set { _FechaEntradaSubsanada = value; }
        }

        [DataMember]
        public Field PagoFactura
        {
            get { return _PagoFactura; }
            set { _PagoFactura = value; }
        }

        [DataMember]
        public Field PagoInscripcion
        {
            get { return _PagoInscripcion; }
            set { _PagoInscripcion = value; }
        }

        [DataMember]
        public Field FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        [DataMember]
        public Field DiasTramitacion
        {
            get { return _DiasTramitacion; }
            set { _DiasTramitacion = value; }
        }

        [DataMember]
        public Field FechaApertura
        {
            get { return _FechaApertura; }
            set { _FechaApertura = value; }
        }

        [DataMember]
        public Field FechaSolucion
        {
            get { return _FechaSolucion; }
            set { _FechaSolucion = value; }
        }

        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        #endregion

        /// <summary>
        /// Field initializers run before GenericModel's constructor, so every Field already exists
        /// by the time this empty body runs. No relation is added here.
        /// </summary>
        public EntSeguimientoA9Request()
        {
        }

    }
}
