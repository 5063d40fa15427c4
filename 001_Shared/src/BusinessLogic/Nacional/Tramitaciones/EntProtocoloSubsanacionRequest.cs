using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Implementa la entidad de negocio EntProtocoloSubsanacionRequest.<br></br>
    /// Campos para el acceso a la tabla DGTFECSUB de la de base de datos
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntProtocoloSubsanacionRequest : GenericModel
    {
        /// <summary>
        /// Every field in this class maps to a column of DGTFECSUB. Each column name must match the
        /// one in the DataTableColumnAssignation on the same property of
        /// EntProtocoloSubsanacionModel, or the value will not move between the two types.
        /// </summary>
        private Field _Delegacion = new Field("REGDELEGA", DbType.String, "DGTFECSUB", "Delegación", false, true, false, true);
        /// <summary>
        /// The key is declared as DbType.Decimal, and the model holds it as Decimal to match.
        /// Changing one type without the other breaks the mapping.
        /// </summary>
        private Field _Codigo = new Field("REGID", DbType.Decimal, "DGTFECSUB", "Código", false, true, true, true);
        /// <summary>
        /// This is Decimal like Codigo. The related checklist entity uses Int32 for its codes, so
        /// values do not carry across between the two without a conversion.
        /// </summary>
        private Field _CodigoRegistro = new Field("REGCODINT", DbType.Decimal, "DGTFECSUB", "Código Registro", false, true, false, true);
        /// <summary>
        /// All date columns are DbType.DateTime, each with DateFormatValidator on its property. The
        /// model uses DateTime.MinValue for a date that has not been set.
        /// </summary>
        private Field _FechaEntradaSubsanada = new Field("FECENTSUB", DbType.DateTime, "DGTFECSUB", "Fecha Entrada Subsanada", false, false, false, false);
        private Field _FechaEnvioDefecto = new Field("FECSALSUB", DbType.DateTime, "DGTFECSUB", "Fecha Envío Defecto", false, false, false, false);
        private Field _Descripcion = new Field("FECDESCRI", DbType.String, "DGTFECSUB", "Descripción", false, false, false, false);
        private Field _FechaEnvioNotario = new Field("FECENVNOT", DbType.DateTime, "DGTFECSUB", "Fecha Envío Notario", false, false, false, false);
        private Field _Solucion = new Field("FECSOLUCI", DbType.String, "DGTFECSUB", "Solución", false, false, false, false);
        private Field _FechaSolucion = new Field("FECFECSOL", DbType.DateTime, "DGTFECSUB", "Fecha Solución", false, false, false, false);
        /// <summary>
        /// This is an Int32 column, while CodigoRegistro and Codigo are Decimal. IsNumericValidator
        /// on the property enforces only that the value is numeric, not the range.
        /// </summary>
        private Field _Cliente = new Field("FECCLICOM", DbType.Int32, "DGTFECSUB", "Cliente", false, false, false, false);
        private Field _Responsable = new Field("FECRESPON", DbType.String, "DGTFECSUB", "Responsable", false, false, false, false);
        private Field _FechaRecogidaNotario = new Field("FECRECNOT", DbType.DateTime, "DGTFECSUB", "Fecha Recogida Notario", false, false, false, false);
        private Field _FechaRetiradaRegistro = new Field("FECRETREG", DbType.DateTime, "DGTFECSUB", "Fecha Retirada Registro", false, false, false, false);
        /// <summary>
        /// This line declares two fields. FacturaSubsanacionCondonada passes two more boolean
        /// arguments than the other fields, so its constructor call differs from theirs.
        /// FechaFinDefecto, declared after it on the same line, uses the same pattern as the other
        /// dates.
        /// </summary>
        private Field _FacturaSubsanacionCondonada = new Field("FECFACCON", DbType.Int32, "DGTFECSUB", "Factura Subsanación Condonada", false, false, false, false, false, false);       private Field _FechaFinDefecto = new Field("FECFINDEF", DbType.DateTime, "DGTFECSUB", "Fecha Fin Defecto", false, false, false, false);    

        /// <summary>
        /// The list starts out empty rather than null, so callers can add to it without a check.
        /// The setter still accepts null.
        /// </summary>
        private System.Collections.Generic.List<EntObservacionesExpedienteRequest> _ObservacionesSeguimiento = new System.Collections.Generic.List<EntObservacionesExpedienteRequest> ();
        

        /// <summary>
        /// Prepara el estado inicial del objeto
        /// </summary>
        public EntProtocoloSubsanacionRequest()
        {
        }
        /// <summary>
        /// Obtiene o establece el campo Delegacion del registro
        /// </summary>
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Obtiene o establece el Codigo en base de datos del Registro
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece el número de Registro
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        /// <summary>
        /// Obtiene o establece la Fecha de Entrada de Subsanación
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEntradaSubsanada
        {
            get { return _FechaEntradaSubsanada; }
            set { _FechaEntradaSubsanada = value; }
        }

        /// <summary>
        /// Obtiene o establece la Fecha de Envío del Defecto
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioDefecto
        {
            get { return _FechaEnvioDefecto; }
            set { _FechaEnvioDefecto = value; }
        }

        /// <summary>
        /// Obtiene o establece la Descripción
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece la Fecha de Envío a Notario
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvioNotario
        {
            get { return _FechaEnvioNotario; }
            set { _FechaEnvioNotario = value; }
        }

        /// <summary>
        /// Obtiene o establece la Solución
        /// </summary>
        [DataMember]
        [StringLengthValidator(2950)]
        public Field Solucion
        {
            get { return _Solucion; }
            set { _Solucion = value; }
        }

        /// <summary>
        /// Obtiene o establece la Fecha de la Solución
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaSolucion
        {
            get { return _FechaSolucion; }
            set { _FechaSolucion = value; }
        }

        /// <summary>
        /// Obtiene o establece la el cliente COM
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el Responsable
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Responsable
        {
            get { return _Responsable; }
            set { _Responsable = value; }
        }

        /// <summary>
        /// Obtiene o establece la Fecha de Recogida del Notario
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecogidaNotario
        {
            get { return _FechaRecogidaNotario; }
            set { _FechaRecogidaNotario = value; }
        }        
        /// <summary>
        /// Obtiene o establece la Fecha Fin del Defecto
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaFinDefecto
        {
            get { return _FechaFinDefecto; }
            set { _FechaFinDefecto = value; }
        }
        /// <summary>
        /// Obtiene o establece la Fecha de Retirada del Registro
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaRetiradaRegistro
        {
            get { return _FechaRetiradaRegistro; }
            set { _FechaRetiradaRegistro = value; }
        }
        /// <summary>
        /// Obtiene o establece la Factura de Subsanación Condonada
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field FacturaSubsanacionCondonada
        {
            get { return _FacturaSubsanacionCondonada; }
            set { _FacturaSubsanacionCondonada = value; }
        }

        /// <summary>
        /// Unlike the model's ObservacionesSeguimiento, this list is a DataMember, so it travels
        /// with the request over WCF.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List <EntObservacionesExpedienteRequest > ObservacionesSeguimiento
        {
            get { return _ObservacionesSeguimiento; }
            set { _ObservacionesSeguimiento = value; }
        }
    }
}
