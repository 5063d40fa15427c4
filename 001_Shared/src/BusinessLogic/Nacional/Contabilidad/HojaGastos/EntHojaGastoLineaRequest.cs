using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    /// <summary>
    /// Clase del modelo de datos de la tabla INTHOJLIN
    /// </summary>
    [DataContract]
    public class EntHojaGastoLineaRequest : GenericModel
    {
        // Declaración de la propiedad Codigo y relleno de todos los datos del campo
        private Field _Codigo = new Field("HLICODIGO", DbType.Int32, TipoTablaBD.INTHOJLIN, "Codigo", true, true, true, true, false, false);

        /// <summary>
        /// Obtiene o establece el codigo.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            // The setter replaces the whole Field object, including the column name, type, table
            // and flags set in the initializer above. Callers that assign a new Field must supply
            // that metadata again, or the property stops describing HLICODIGO. Codigo is the only
            // field here whose leading flags are all true, and it carries no validator attributes.
            // Leave it out of the Required checks that the other keys go through.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        // Declaración de la propiedad CodigoHojaGasto y relleno de todos los datos del campo
        private Field _CodigoHojaGasto = new Field("HLICODHOJ", DbType.Int32, TipoTablaBD.INTHOJLIN, "Código Hoja Gasto", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoHojaGasto.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoHojaGasto
        {
            // CodigoHojaGasto links the line to its sheet through HLICODHOJ. It is marked both
            // required and numeric, so a line with an empty or non-numeric sheet code fails
            // validation before it reaches the table.
            get { return _CodigoHojaGasto; }
            set { _CodigoHojaGasto = value; }
        }

        // Declaración de la propiedad CodigoEmpleadoCreacion y relleno de todos los datos del campo
        private Field _CodigoEmpleadoCreacion = new Field("HLICODEMC", DbType.Int32, TipoTablaBD.INTHOJLIN, "Código Empleado Creación", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoEmpleadoCreacion.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoEmpleadoCreacion
        {
            // The employee who created the line is required and numeric, like the sheet code. A
            // zero or empty value is caught only by these attributes, not by the Field itself.
            get { return _CodigoEmpleadoCreacion; }
            set { _CodigoEmpleadoCreacion = value; }
        }

        // Declaración de la propiedad FechaCreacion y relleno de todos los datos del campo
        private Field _FechaCreacion = new Field("HLIFECCRE", DbType.DateTime, TipoTablaBD.INTHOJLIN, "Fecha Creación", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el FechaCreacion.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field FechaCreacion
        {
            // FechaCreacion is a required DateTime with no range check. Any date passes, as long
            // as a value is present.
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        // Declaración de la propiedad Fecha y relleno de todos los datos del campo
        private Field _Fecha = new Field("HLIFECHA", DbType.DateTime, TipoTablaBD.INTHOJLIN, "Fecha", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el Fecha.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field Fecha
        {
            // Fecha is the date of the expense itself, kept apart from FechaCreacion and AltaBD.
            // All three are required, and none of them is derived from another here.
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        // Declaración de la propiedad CodigoINEProvincia y relleno de todos los datos del campo
        private Field _CodigoINEProvincia = new Field("HLIINEPRO", DbType.String, TipoTablaBD.INTHOJLIN, "Código INE Provincia", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoINEProvincia.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            // The province code is an optional string capped at 2 characters by
            // StringLengthValidator(2). A longer value fails validation, while an empty one is
            // accepted because there is no Required attribute.
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        // Declaración de la propiedad CodigoINEPoblacion y relleno de todos los datos del campo
        private Field _CodigoINEPoblacion = new Field("HLIINEPOB", DbType.String, TipoTablaBD.INTHOJLIN, "Código INE Población", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoINEPoblacion.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoINEPoblacion
        {
            // The population code is capped at 4 characters and is optional, matching the province
            // code above. The two are validated independently, so one can be filled without the
            // other.
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }

        // Declaración de la propiedad TipoGasto y relleno de todos los datos del campo
        private Field _TipoGasto = new Field("HLITIPGAS", DbType.Int32, TipoTablaBD.INTHOJLIN, "Tipo Gasto", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el TipoGasto.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field TipoGasto
        {
            // TipoGasto is required and numeric. The shown code does not tie its value to which of
            // the amount fields below must be filled.
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }

        // Declaración de la propiedad Peaje y relleno de todos los datos del campo
        private Field _Peaje = new Field("HLIPEAJES", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Peaje", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Peaje.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Peaje
        {
            // The amount fields (Peaje, Parking, Taxi, Dieta, Otros) are all optional decimals
            // that carry only a numeric check. An empty amount passes, and no sign or upper bound
            // is enforced here.
            get { return _Peaje; }
            set { _Peaje = value; }
        }

        // Declaración de la propiedad Parking y relleno de todos los datos del campo
        private Field _Parking = new Field("HLIPARKIN", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Párking", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Parking.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Parking
        {
            // Parking follows the same rule as Peaje: it is optional, must be numeric if present,
            // and has no range limit.
            get { return _Parking; }
            set { _Parking = value; }
        }

        // Declaración de la propiedad Taxi y relleno de todos los datos del campo
        private Field _Taxi = new Field("HLITAXI", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Taxi", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Taxi.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Taxi
        {
            // Taxi is an optional numeric decimal with the same rule as the other amounts.
            get { return _Taxi; }
            set { _Taxi = value; }
        }

        // Declaración de la propiedad Dieta y relleno de todos los datos del campo
        private Field _Dieta = new Field("HLIDIETAS", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Dieta", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Dieta.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Dieta
        {
            // Dieta is an optional numeric decimal with the same rule as the other amounts.
            get { return _Dieta; }
            set { _Dieta = value; }
        }

        // Declaración de la propiedad Otros y relleno de todos los datos del campo
        private Field _Otros = new Field("HLIOTROS", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Otros", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Otros.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Otros
        {
            // Otros is an optional numeric decimal with the same rule as the other amounts.
            get { return _Otros; }
            set { _Otros = value; }
        }

        // Declaración de la propiedad Kilometros y relleno de todos los datos del campo
        private Field _Kilometros = new Field("HLIKILOME", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Kilómetros", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Kilometros.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Kilometros
        {
            // Kilometros and CosteKilometro are separate optional decimals, and nothing in this
            // class multiplies them. For example, 120 km at 0.19 per km gives 22.80 only if the
            // caller computes and stores that product.
            get { return _Kilometros; }
            set { _Kilometros = value; }
        }

        // Declaración de la propiedad CosteKilometro y relleno de todos los datos del campo
        private Field _CosteKilometro = new Field("HLICOSKIL", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Coste por kilómetro", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CosteKilometro.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CosteKilometro
        {
            // CosteKilometro is validated only as numeric, so a zero or empty rate is accepted.
            get { return _CosteKilometro; }
            set { _CosteKilometro = value; }
        }

        // Declaración de la propiedad TotalKilometros y relleno de todos los datos del campo
        private Field _TotalKilometros = new Field("HLITOTKIL", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Total Kilómetros", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el TotalKilometros.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field TotalKilometros
        {
            get { return _TotalKilometros; }
            set { _TotalKilometros = value; }
        }

        // Declaración de la propiedad Total y relleno de todos los datos del campo
        private Field _Total = new Field("HLITOTAL", DbType.Decimal, TipoTablaBD.INTHOJLIN, "Total", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Total.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Total
        {
            // Total is stored as given, in HLITOTAL. This class never sums the amount fields into
            // it, so keeping it consistent with Peaje, Parking, Taxi, Dieta, Otros and the mileage
            // is the caller's responsibility.
            get { return _Total; }
            set { _Total = value; }
        }

        // Declaración de la propiedad TieneFactura y relleno de todos los datos del campo
        private Field _TieneFactura = new Field("HLIFACTUR", DbType.Int32, TipoTablaBD.INTHOJLIN, "Tiene factura", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el TieneFactura.
        /// </summary>
        [DataMember]
        public Field TieneFactura
        {
            // TieneFactura is an Int32 with no validator, so any integer is accepted, not only a
            // yes/no pair.
            get { return _TieneFactura; }
            set { _TieneFactura = value; }
        }

        // Declaración de la propiedad CodigoProcedencia y relleno de todos los datos del campo
        private Field _CodigoProcedencia = new Field("HLICODPRO", DbType.Int32, TipoTablaBD.INTHOJLIN, "Código Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoProcedencia.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProcedencia
        {
            // CodigoProcedencia is optional but must be numeric when present.
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        // Declaración de la propiedad CodigoDespacho y relleno de todos los datos del campo
        private Field _CodigoDespacho = new Field("HLICODDES", DbType.Int32, TipoTablaBD.INTHOJLIN, "Código Despacho", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoDespacho.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoDespacho
        {
            // CodigoDespacho is optional but must be numeric when present.
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }

        // Declaración de la propiedad PersonasReunidas y relleno de todos los datos del campo
        private Field _PersonasReunidas = new Field("HLIPERREU", DbType.String, TipoTablaBD.INTHOJLIN, "Personas reunidas", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el PersonasReunidas.
        /// </summary>
        [DataMember]
        public Field PersonasReunidas
        {
            // PersonasReunidas is a free string with no length validator, so length is limited
            // only by the column.
            get { return _PersonasReunidas; }
            set { _PersonasReunidas = value; }
        }

        // Declaración de la propiedad Comentarios y relleno de todos los datos del campo
        private Field _Comentarios = new Field("HLICOMENT", DbType.String, TipoTablaBD.INTHOJLIN, "Comentarios", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Comentarios.
        /// </summary>
        [DataMember]
        public Field Comentarios
        {
            // Comentarios, like PersonasReunidas, has no length check at this level.
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }

        // Declaración de la propiedad UsuarioBD y relleno de todos los datos del campo
        private Field _UsuarioBD = new Field("HLIUSUARIO", DbType.String, TipoTablaBD.INTHOJLIN, "Usuario", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el UsuarioBD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field UsuarioBD
        {
            // UsuarioBD is both required and limited to 50 characters. An empty user or a longer
            // name fails validation.
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        // Declaración de la propiedad AltaBD y relleno de todos los datos del campo
        private Field _AltaBD = new Field("HLIALTABD", DbType.DateTime, TipoTablaBD.INTHOJLIN, "Fecha Alta BBDD", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el AltaBD.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field AltaBD
        {
            // AltaBD is a required audit date in HLIALTABD, and validation fails if it is not
            // filled.
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        // Declaración de la propiedad ModificacionDB y relleno de todos los datos del campo
        private Field _ModificacionDB = new Field("HLIMODBD", DbType.DateTime, TipoTablaBD.INTHOJLIN, "Fecha Modificación BBDD", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el ModificacionDB.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Field ModificacionBD
        {
            // The public name ModificacionBD and the backing field _ModificacionDB differ in
            // spelling. The contract member and the column HLIMODBD follow the property, which is
            // also required.
            get { return _ModificacionDB; }
            set { _ModificacionDB = value; }
        }

        // Declaración de la propiedad CodigoDireccionGestoria y relleno de todos los datos del campo
        private Field _CodigoDireccionGestoria = new Field("HLIDGECOD", DbType.Int32, TipoTablaBD.INTHOJLIN, "Código Dirección Gestoría", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoDireccionGestoria.
        /// </summary>
        [DataMember]
        public Field CodigoDireccionGestoria
        {
            // The management address code and type are optional Int32 fields with no validators,
            // so zero or any other integer is accepted.
            get { return _CodigoDireccionGestoria; }
            set { _CodigoDireccionGestoria = value; }
        }

        // Declaración de la propiedad TipoDireccionGestoria y relleno de todos los datos del campo
        private Field _TipoDireccionGestoria = new Field("HLIDGETIP", DbType.Int32, TipoTablaBD.INTHOJLIN, "Tipo Dirección Gestoría", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el TipoDireccionGestoria.
        /// </summary>
        [DataMember]
        public Field TipoDireccionGestoria
        {
            // This field carries no numeric validator, unlike CodigoProcedencia and
            // CodigoDespacho.
            get { return _TipoDireccionGestoria; }
            set { _TipoDireccionGestoria = value; }
        }

        // Declaración de la propiedad CodigoINEProvinciaGestion y relleno de todos los datos del campo
        private Field _CodigoINEProvinciaGestion = new Field("HLIDGEPRO", DbType.String, TipoTablaBD.INTHOJLIN, "Código INE Provincia Gestión", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoINEProvinciaGestion.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvinciaGestion
        {
            // The management province code has the same 2-character cap as CodigoINEProvincia, and
            // it is also optional.
            get { return _CodigoINEProvinciaGestion; }
            set { _CodigoINEProvinciaGestion = value; }
        }

        // Declaración de la propiedad CodigoINEPoblacionGestion y relleno de todos los datos del campo
        private Field _CodigoINEPoblacionGestion = new Field("HLIDGEPOB", DbType.String, TipoTablaBD.INTHOJLIN, "Código INE Población Gestión", false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CodigoINEPoblacionGestion.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoINEPoblacionGestion
        {
            // The management population code has the same 4-character cap as CodigoINEPoblacion,
            // and it is also optional.
            get { return _CodigoINEPoblacionGestion; }
            set { _CodigoINEPoblacionGestion = value; }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="EntHojaGastoLineaRequest"/>.
        /// </summary>
        public EntHojaGastoLineaRequest() : base()
        {
        }
    }
}
