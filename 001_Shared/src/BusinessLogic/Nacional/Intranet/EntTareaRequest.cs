/*
 * Describes one task row as metadata rather than as plain values: for each of the 32 columns it
 * keeps a Field that carries the column name, DbType, the table TipoTablaBD.INTTAREAS, a display
 * label and key, read-only, autoincrement and required flags. The column names and their order
 * match the strings on EntTareaModel, and each DbType matches the C# type there: Int32 to int,
 * String to string, Decimal to decimal, DateTime to DateTime. Checks are declared in two
 * independent places: the flags passed to each Field constructor, and validator attributes on the
 * public properties. The class derives from GenericModel, and the properties only get and replace
 * the stored Field objects.
 */
using Generic.Extras;
using Generic.ModeledBusiness;
using Generic.PersistentData;
using Generic.Security;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Intranet
{
    /// <summary>
    /// DataMember marks each Field-typed property for serialization, so a serialized request
    /// carries Field objects, not bare values.
    /// </summary>
    [DataContract]
    public class EntTareaRequest : GenericModel
    {
        // Fields
        private Field _Codigo = new Field("TARCODIGO", DbType.Int32, TipoTablaBD.INTTAREAS, "Código", isKey: true, isReadOnly: false, isAutoincrement: true, isRequired: false);
        /// <summary>
        /// From here through ComoProbar every Field passes isKey false, isReadOnly true and
        /// isAutoincrement false. Only isRequired varies: it is false for Nombre and
        /// CodigoProcedencia and true for the other 29.
        /// </summary>
        private Field _Nombre = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTTAREAS, "Nombre", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: false);
        /// <summary>
        /// The isRequired flag and the RequiredFieldValidator attribute are set separately.
        /// Descripcion passes isRequired true but carries only StringLengthValidator(5000), while
        /// Nombre passes false yet carries RequiredFieldValidator. Changing one does not change the
        /// other.
        /// </summary>
        private Field _Descripcion = new Field("TARDESCRI", DbType.String, TipoTablaBD.INTTAREAS, "Descripción", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoUsuarioCreacion = new Field("TARUSUCRE", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Usuario Creación", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoUsuarioValidacion = new Field("TARUSUREA", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Usuario A Validar", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoUsuarioAsignada = new Field("TARUSUASI", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Usuario Asignada", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoUsuarioRevision = new Field("TARUSUREV", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Usuario Revisión", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _Prioridad = new Field("TARPRIORI", DbType.Int32, TipoTablaBD.INTTAREAS, "Prioridad", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        /// <summary>
        /// DbType.Decimal here pairs with the decimal HorasEstimadas on EntTareaModel;
        /// HorasPendientes below does the same.
        /// </summary>
        private Field _HorasEstimadas = new Field("TARHOREST", DbType.Decimal, TipoTablaBD.INTTAREAS, "Horas Estimadas", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        /// <summary>
        /// FechaInicio is the first of six DateTime columns: FechaInicio, FechaPrevista, FechaFin,
        /// AltaEnBD, ModificadoEnBD and FechaCreacion.
        /// </summary>
        private Field _FechaInicio = new Field("TARFECINI", DbType.DateTime, TipoTablaBD.INTTAREAS, "Fecha de Inicio", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _FechaPrevista = new Field("TARFECPRE", DbType.DateTime, TipoTablaBD.INTTAREAS, "Fecha Prevista", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _FechaFin = new Field("TARFECFIN", DbType.DateTime, TipoTablaBD.INTTAREAS, "Fecha Fin", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _Validada = new Field("TARVALIDA", DbType.Int32, TipoTablaBD.INTTAREAS, "Validada", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodificadorEstado = new Field("TARCODEST", DbType.String, TipoTablaBD.INTTAREAS, "Codificador Estado", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoProcedencia = new Field("TARCODPRO", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Procedencia", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: false);
        private Field _NombreUsuario = new Field("TARUSUARIO", DbType.String, TipoTablaBD.INTTAREAS, "Nombre Usuario", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _AltaEnBD = new Field("TARALTABD", DbType.DateTime, TipoTablaBD.INTTAREAS, "Alta en BD", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _ModificadoEnBD = new Field("TARMODBD", DbType.DateTime, TipoTablaBD.INTTAREAS, "Modificado en BD", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoDepartamento = new Field("TARCODDEP", DbType.Int32, TipoTablaBD.INTTAREAS, "Código de Departamento", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodificadorTipo = new Field("TARCODTTA", DbType.String, TipoTablaBD.INTTAREAS, "Codificador Tipo", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoDelegacionEmpresa = new Field("TARCODDEL", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Delegación", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _Activa = new Field("TARACTIVA", DbType.Int32, TipoTablaBD.INTTAREAS, "Activa", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _IncluirEnXML = new Field("TARINCXML", DbType.Int32, TipoTablaBD.INTTAREAS, "Incluir en XML", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _FechaCreacion = new Field("TARFECCRE", DbType.DateTime, TipoTablaBD.INTTAREAS, "Fecha Prevista", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _DepartamentoSolicitante = new Field("TARDEPSOL", DbType.Int32, TipoTablaBD.INTTAREAS, "Departamento Solicitante", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoDespacho = new Field("TARCODDES", DbType.Int32, TipoTablaBD.INTTAREAS, "TARCODDES", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _Incidencia = new Field("TARINCIDE", DbType.Int32, TipoTablaBD.INTTAREAS, "Incidencia", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _Leida = new Field("TAR_LEIDA", DbType.Int32, TipoTablaBD.INTTAREAS, "Leída", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _MotivoAnulacion = new Field("TARMOTANU", DbType.String, TipoTablaBD.INTTAREAS, "Motivo Anulación", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _HorasPendientes = new Field("TARHORPEN", DbType.Decimal, TipoTablaBD.INTTAREAS, "Horas Pendientes", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _CodigoSprint = new Field("TARCODSPI", DbType.Int32, TipoTablaBD.INTTAREAS, "Código Sprint", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);
        private Field _ComoProbar = new Field("TARCOMPRO", DbType.String, TipoTablaBD.INTTAREAS, "Cómo Probar", isKey: false, isReadOnly: true, isAutoincrement: false, isRequired: true);

        // Properties
        [DataMember]
        public Field Codigo
        {
            // The getter returns the stored Field. The setter replaces it whole, including its
            // column name, DbType and flags, so assigning a Field built for another column changes
            // what this property describes.
            get => _Codigo;
            set => _Codigo = value;
        }

        /// <summary>
        /// Nombre is one of four properties with RequiredFieldValidator; the others are
        /// CodigoProcedencia, CodigoDepartamento and CodigoSprint. Its length attribute takes 500.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get => _Nombre;
            set => _Nombre = value;
        }

        [DataMember]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get => _Descripcion;
            set => _Descripcion = value;
        }

        /// <summary>
        /// IsNumericValidator is placed on every Int32 and Decimal property except Codigo, which
        /// carries no validator attribute.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioCreacion
        {
            get => _CodigoUsuarioCreacion;
            set => _CodigoUsuarioCreacion = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioValidacion
        {
            get => _CodigoUsuarioValidacion;
            set => _CodigoUsuarioValidacion = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioAsignada
        {
            get => _CodigoUsuarioAsignada;
            set => _CodigoUsuarioAsignada = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoUsuarioRevision
        {
            get => _CodigoUsuarioRevision;
            set => _CodigoUsuarioRevision = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Prioridad
        {
            get => _Prioridad;
            set => _Prioridad = value;
        }

        /// <summary>
        /// IsNumericValidator is applied here to a Decimal column as well as to the Int32 ones, so
        /// a value such as 2.5 is passed to the same attribute.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field HorasEstimadas
        {
            get => _HorasEstimadas;
            set => _HorasEstimadas = value;
        }

        /// <summary>
        /// None of the six DateTime properties carries a validator attribute. Apart from them, only
        /// Codigo has none.
        /// </summary>
        [DataMember]
        public Field FechaInicio
        {
            get => _FechaInicio;
            set => _FechaInicio = value;
        }

        [DataMember]
        public Field FechaPrevista
        {
            get => _FechaPrevista;
            set => _FechaPrevista = value;
        }

        [DataMember]
        public Field FechaFin
        {
            get => _FechaFin;
            set => _FechaFin = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Validada
        {
            get => _Validada;
            set => _Validada = value;
        }

        /// <summary>
        /// CodificadorEstado and CodificadorTipo are the only properties whose
        /// StringLengthValidator takes 4; the others take 250, 500, 1000 or 5000.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodificadorEstado
        {
            get => _CodificadorEstado;
            set => _CodificadorEstado = value;
        }

        /// <summary>
        /// CodigoProcedencia carries RequiredFieldValidator although its Field passes isRequired
        /// false. The two settings are independent, as with Nombre.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get => _CodigoProcedencia;
            set => _CodigoProcedencia = value;
        }

        /// <summary>
        /// NombreUsuario takes 250 in its StringLengthValidator, the smallest value here apart from
        /// the two codificador properties.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field NombreUsuario
        {
            get => _NombreUsuario;
            set => _NombreUsuario = value;
        }

        [DataMember]
        public Field AltaEnBD
        {
            get => _AltaEnBD;
            set => _AltaEnBD = value;
        }

        [DataMember]
        public Field ModificadoEnBD
        {
            get => _ModificadoEnBD;
            set => _ModificadoEnBD = value;
        }

        /// <summary>
        /// CodigoDepartamento has both the RequiredFieldValidator attribute and isRequired true on
        /// its Field, so both mechanisms agree for this column.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoDepartamento
        {
            get => _CodigoDepartamento;
            set => _CodigoDepartamento = value;
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field CodificadorTipo
        {
            get => _CodificadorTipo;
            set => _CodificadorTipo = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoDelegacionEmpresa
        {
            get => _CodigoDelegacionEmpresa;
            set => _CodigoDelegacionEmpresa = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Activa
        {
            get => _Activa;
            set => _Activa = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field IncluirEnXML
        {
            get => _IncluirEnXML;
            set => _IncluirEnXML = value;
        }

        [DataMember]
        public Field FechaCreacion
        {
            get => _FechaCreacion;
            set => _FechaCreacion = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field DepartamentoSolicitante
        {
            get => _DepartamentoSolicitante;
            set => _DepartamentoSolicitante = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoDespacho
        {
            get => _CodigoDespacho;
            set => _CodigoDespacho = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Incidencia
        {
            get => _Incidencia;
            set => _Incidencia = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Leida
        {
            get => _Leida;
            set => _Leida = value;
        }

        /// <summary>
        /// MotivoAnulacion takes 5000 in its StringLengthValidator, as Descripcion does, the
        /// largest value in the class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field MotivoAnulacion
        {
            get => _MotivoAnulacion;
            set => _MotivoAnulacion = value;
        }

        [DataMember]
        [IsNumericValidator()]
        public Field HorasPendientes
        {
            get => _HorasPendientes;
            set => _HorasPendientes = value;
        }

        /// <summary>
        /// CodigoSprint is the last property with RequiredFieldValidator, next to
        /// IsNumericValidator; its Field also passes isRequired true.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoSprint
        {
            get => _CodigoSprint;
            set => _CodigoSprint = value;
        }

        /// <summary>
        /// ComoProbar takes 1000 in its StringLengthValidator. It is the final column, matching the
        /// last property on EntTareaModel.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1000)]
        public Field ComoProbar
        {
            get => _ComoProbar;
            set => _ComoProbar = value;
        }
    }
}
