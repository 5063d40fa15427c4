/*
 * Describes the same advance record as EntAnticipoModel, but each column is a Field built from its
 * column name, DbType, the INTANTICI table, a display label and a row of boolean flags, inside a
 * class derived from GenericModel. Validator attributes from Generic.Validation sit on the
 * properties: required marks on the identifier, employee, delegation, state, description, amount
 * and audit columns, numeric checks on the codes and amount, and length arguments on three
 * strings. The step columns for request, validation, denial, processing and payment carry no
 * validator attributes. Each request object creates its own Field instances, exposed through
 * settable properties.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// Only [DataMember] properties take part in data-contract serialization, so each exposed Field
    /// must keep that mark to travel with the request.
    /// </summary>
    [DataContract]
    public class EntAnticipoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with its first four flags all true; every other column
        /// passes false for the first three, and among those the fourth flag is true exactly where
        /// the property carries RequiredFieldValidator, so keep the flag and the attribute in step
        /// when changing a column.
        /// </summary>
        private Field _Codigo = new Field("ANTCODIGO", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Codigo", true, true, true, true, false, false);
        /// <summary>
        /// Every Int32 column here passes ten arguments ending in false, false, while the string,
        /// date and decimal columns pass eight; copy the form of a neighbouring column of the same
        /// DbType when adding one.
        /// </summary>
        private Field _Identificador = new Field("ANTIDENTI", DbType.String, Shared.Tipos.TipoTablaBD.INTANTICI, "Identificador", false, false, false, true);
        private Field _CodigoEmpleadoCreacion = new Field("ANTCODECR", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Creación", false, false, false, true, false, false);
        private Field _FechaCreacion = new Field("ANTFECCRE", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Creación", false, false, false, true);
        private Field _CodigoEmpresaDelegacion = new Field("ANTCODEMD", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empresa Delegación", false, false, false, true, false, false);
        private Field _CodigoEmpleado = new Field("ANTCODEML", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado", false, false, false, true, false, false);
        private Field _CodigoEmpleadoSolicitud = new Field("ANTCODESO", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Solicitud", false, false, false, false, false, false);
        private Field _FechaSolicitud = new Field("ANTFECSOL", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Solicitud", false, false, false, false);
        private Field _CodigoEmpleadoValidacionNivel1 = new Field("ANTCODEV1", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Validación Nivel 1", false, false, false, false, false, false);
        private Field _FechaValidacionNivel1 = new Field("ANTFECVA1", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Solicitud Validación Nivel 1", false, false, false, false);
        private Field _CodigoEmpleadoValidacionNivel2 = new Field("ANTCODEV2", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Validación Nivel 2", false, false, false, false, false, false);
        private Field _FechaValidacionNivel2 = new Field("ANTFECVA2", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Solicitud Validación Nivel 2", false, false, false, false);
        private Field _CodigoEmpleadoDenegacion = new Field("ANTCODEDE", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Denegación", false, false, false, false, false, false);
        private Field _FechaDenegacion = new Field("ANTFECDEN", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Denegación", false, false, false, false);
        private Field _CodigoEmpleadoProcesamiento = new Field("ANTCODEPR", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Procesamiento", false, false, false, false, false, false);
        private Field _FechaProcesamiento = new Field("ANTFECPRO", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Procesamiento", false, false, false, false);
        private Field _CodigoEmpleadoPago = new Field("ANTCODEPA", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Empleado Pago", false, false, false, false, false, false);
        private Field _FechaPago = new Field("ANTFECPAG", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Pago", false, false, false, false);
        private Field _CodigoEstado = new Field("ANTESTADO", DbType.Int32, Shared.Tipos.TipoTablaBD.INTANTICI, "Código Estado", false, false, false, true, false, false);
        private Field _Descripcion = new Field("ANTDESCRI", DbType.String, Shared.Tipos.TipoTablaBD.INTANTICI, "Descripción", false, false, false, true);
        private Field _Importe = new Field("ANTIMPORT", DbType.Decimal, Shared.Tipos.TipoTablaBD.INTANTICI, "Importe", false, false, false, true);
        private Field _Comentarios = new Field("ANTCOMENT", DbType.String, Shared.Tipos.TipoTablaBD.INTANTICI, "Comentarios", false, false, false, false);
        private Field _UsuarioBD = new Field("ANTUSUARIO", DbType.String, Shared.Tipos.TipoTablaBD.INTANTICI, "Usuario", false, false, false, true);
        private Field _AltaBD = new Field("ANTALTABD", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Alta BBDD", false, false, false, true);
        private Field _ModificacionBD = new Field("ANTMODBD", DbType.DateTime, Shared.Tipos.TipoTablaBD.INTANTICI, "Fecha Modificación BBDD", false, false, false, true);

        /// <summary>
        /// The constructor adds nothing to RelationList; every Field here names the INTANTICI
        /// table, so no second table is involved.
        /// </summary>
        public EntAnticipoRequest()
        {
        }

        /// <summary>
        /// Codigo carries no validator attribute, whereas Identificador is required and passes 50
        /// to StringLengthValidator.
        /// </summary>
        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }

        /// <summary>
        /// These attributes are attached to the property, not to the Field object, so they move
        /// only if the property declaration moves with them.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Identificador { get => _Identificador; set => _Identificador = value; }
        /// <summary>
        /// The creation employee, employee and delegation codes all carry both the required and
        /// numeric checks, as CodigoEstado and Importe do further down.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpleadoCreacion { get => _CodigoEmpleadoCreacion; set => _CodigoEmpleadoCreacion = value; }
        /// <summary>
        /// FechaCreacion has no validator beside the required mark, and neither do AltaBD and
        /// ModificacionBD.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field FechaCreacion { get => _FechaCreacion; set => _FechaCreacion = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpleado { get => _CodigoEmpleado; set => _CodigoEmpleado = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresaDelegacion { get => _CodigoEmpresaDelegacion; set => _CodigoEmpresaDelegacion = value; }
        /// <summary>
        /// From here to FechaPago the step columns carry only [DataMember], and their Fields pass
        /// false as the fourth flag.
        /// </summary>
        [DataMember]
        public Field CodigoEmpleadoSolicitud { get => _CodigoEmpleadoSolicitud; set => _CodigoEmpleadoSolicitud = value; }
        [DataMember]
        public Field FechaSolicitud { get => _FechaSolicitud; set => _FechaSolicitud = value; }
        [DataMember]
        public Field CodigoEmpleadoValidacionNivel1 { get => _CodigoEmpleadoValidacionNivel1; set => _CodigoEmpleadoValidacionNivel1 = value; }
        [DataMember]
        public Field FechaValidacionNivel1 { get => _FechaValidacionNivel1; set => _FechaValidacionNivel1 = value; }
        [DataMember]
        public Field CodigoEmpleadoValidacionNivel2 { get => _CodigoEmpleadoValidacionNivel2; set => _CodigoEmpleadoValidacionNivel2 = value; }
        [DataMember]
        public Field FechaValidacionNivel2 { get => _FechaValidacionNivel2; set => _FechaValidacionNivel2 = value; }
        [DataMember]
        public Field CodigoEmpleadoDenegacion { get => _CodigoEmpleadoDenegacion; set => _CodigoEmpleadoDenegacion = value; }
        [DataMember]
        public Field FechaDenegacion { get => _FechaDenegacion; set => _FechaDenegacion = value; }
        [DataMember]
        public Field CodigoEmpleadoProcesamiento { get => _CodigoEmpleadoProcesamiento; set => _CodigoEmpleadoProcesamiento = value; }
        [DataMember]
        public Field FechaProcesamiento { get => _FechaProcesamiento; set => _FechaProcesamiento = value; }
        [DataMember]
        public Field CodigoEmpleadoPago { get => _CodigoEmpleadoPago; set => _CodigoEmpleadoPago = value; }
        [DataMember]
        public Field FechaPago { get => _FechaPago; set => _FechaPago = value; }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEstado { get => _CodigoEstado; set => _CodigoEstado = value; }
        /// <summary>
        /// Descripcion passes 100 to StringLengthValidator, while Identificador and UsuarioBD pass
        /// 50.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion { get => _Descripcion; set => _Descripcion = value; }
        /// <summary>
        /// Importe's Field uses DbType.Decimal, yet it gets the same IsNumericValidator as the
        /// integer codes.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Importe { get => _Importe; set => _Importe = value; }
        /// <summary>
        /// Comentarios is the only string column with neither a required mark nor a length
        /// argument.
        /// </summary>
        [DataMember]
        public Field Comentarios { get => _Comentarios; set => _Comentarios = value; }
        /// <summary>
        /// The audit columns UsuarioBD, AltaBD and ModificacionBD are marked required like the
        /// business columns, so a caller building a request has to fill them too to meet those
        /// marks.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field UsuarioBD { get => _UsuarioBD; set => _UsuarioBD = value; }
        [DataMember]
        [RequiredFieldValidator]
        public Field AltaBD { get => _AltaBD; set => _AltaBD = value; }
        [DataMember]
        [RequiredFieldValidator]
        public Field ModificacionBD { get => _ModificacionBD; set => _ModificacionBD = value; }
    }
}
