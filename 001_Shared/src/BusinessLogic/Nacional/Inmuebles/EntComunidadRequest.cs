/*
 * Describes a property-owners' community record in table DGTINMCOM for the GenericModel data
 * layer. Each private Field holds a column name, DbType, source table, display label and option
 * flags. The public properties expose these Fields to DataContract serialization and attach
 * validation attributes. The constructor registers five relations from DGTINMCOM to lookup tables,
 * and the name-only Fields (Provincia, Municipio, Procedencia, the administrator fields, Remesa)
 * read their values through those relations. The typed lists and the two decimal totals hold
 * related records and amounts alongside the community's own columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Every column Field here points at DGTINMCOM except the lookup names and CuentaBancaria.
    /// Where a Field has a FilterOrder, it is set in an object initializer after construction.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntComunidadRequest : GenericModel
    {
        /// <summary>
        /// Among this class's Fields, only the key Field sets its first three flags to true. It is
        /// also given no FilterOrder.
        /// </summary>
        private Field _Codigo = new Field("INCCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOM, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The FilterOrder values across the Fields run from 1 to 17 with each used once, except
        /// 11, which CodigoMunicipio and Municipio both carry.
        /// </summary>
        private Field _Descripcion = new Field("INCDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Descripción", false, false, false, false) { FilterOrder = 7 };
        private Field _Presidente = new Field("INCPRESID", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Presidente", false, false, false, false) { FilterOrder = 13 };
        /// <summary>
        /// Only this Field passes an extra trailing true after its TipoBusqueda argument. Its
        /// column is text, so province codes are kept as strings rather than numbers.
        /// </summary>
        private Field _CodigoProvincia = new Field("INCCODPRO", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Código Provincia", false, false, false, true, null, TipoBusqueda.Provincia, true) { FilterOrder = 10 };
        /// <summary>
        /// Holds the numeric municipality code that the constructor's relation matches to
        /// INTMUNICI.MUNCODIGO to fill Municipio.
        /// </summary>
        private Field _CodigoMunicipio = new Field("INCCODMUN", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOM, "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio) { FilterOrder = 11 };
        private Field _CodigoProcedencia = new Field("INCCODPRC", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOM, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        private Field _LineaFactura = new Field("INCLINFAC", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "LineaFactura", false, false, false, false) { FilterOrder = 9 };
        private Field _Entidad = new Field("INCENTIDA", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Entidad", false, false, false, false) { FilterOrder = 3 };
        private Field _CodigoActivo = new Field("INCNUMREF", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Código Activo", false, false, false, false) { FilterOrder = 4 };
        private Field _Direccion = new Field("INCDIRECC", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Direccion", false, false, false, false) { FilterOrder = 6 };
        private Field _OtrosContactos = new Field("INCOTRCON", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Otros Contactos", false, false, false, false) { FilterOrder = 14 };
        private Field _Telefono = new Field("INCTELEFO", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Telefono", false, false, false, false) { FilterOrder = 15 };
        private Field _Emails = new Field("INCEMAILS", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Emails", false, false, false, false) { FilterOrder = 16 };
        private Field _CIF = new Field("INCNUMCIF", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "CIF", false, false, false, false) { FilterOrder = 2 };
        /// <summary>
        /// Stored as Int16 and tied to the TipoSiNo type in place of a TipoBusqueda lookup. The
        /// property also applies IsNumericValidator to it.
        /// </summary>
        private Field _ComunidadConstituida = new Field("INCCOMCON", System.Data.DbType.Int16, TipoTablaBD.DGTINMCOM, "Comunidad Constituída", false, false, false, true, typeof(TipoSiNo), null) { FilterOrder = 8 };
        private Field _CodigoAdministradorFinca = new Field("INCCODADM", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOM, "Código Administrador Finca", false, false, false, false, null, TipoBusqueda.AdministradorFinca) { FilterOrder = 12 };
        /// <summary>
        /// Declared as a string column, yet the CodigoPostal property carries IsNumericValidator,
        /// so the text must still pass the numeric check.
        /// </summary>
        private Field _CodigoPostal = new Field("INCCODPOS", System.Data.DbType.String, TipoTablaBD.DGTINMCOM, "Código Postal", false, false, false, false, false, false);
        private Field _CodigoRemesa = new Field("INCCODREM", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOM, "Código Remesa", false, false, false, false, null, TipoBusqueda.Remesa) { FilterOrder = 5 };
        /// <summary>
        /// Builds the column expression "INTPROVIN.PRONOMBRE AS PRONOMBRE1". DGTPROCED has a
        /// PRONOMBRE column too (see _Procedencia), and the alias keeps the province name apart
        /// from it in the same result row.
        /// </summary>
        private Field _Provincia = new Field(String.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        /// <summary>
        /// Read from INTMUNICI through the municipality relation registered in the constructor.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false) { FilterOrder = 11 };
        /// <summary>
        /// Builds "DGTPROCED.PRONOMBRE AS PRONOMBRE". EntEnvioPedidoModel also maps its Procedencia
        /// to a column named PRONOMBRE.
        /// </summary>
        private Field _Procedencia = new Field(String.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// This Field and _EmailsAdministradorFinca both come from DGTINMADM, reached through the
        /// INCCODADM relation. The field and property names are spelled AdminisradorFinca and are
        /// used that way throughout.
        /// </summary>
        private Field _AdminisradorFinca = new Field("ADMNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTINMADM, "Administrador Finca", false, false, false, false, false, false);
        private Field _EmailsAdministradorFinca = new Field("ADMEMAILS", System.Data.DbType.String, TipoTablaBD.DGTINMADM, "Emails Administrador Finca", false, false, false, false, false, false);
        private Field _Remesa = new Field("REMDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false, false);
        /// <summary>
        /// Unlike every other Field here, passes an empty string as its table. No relation in the
        /// constructor adds a table for its ICC-prefixed column.
        /// </summary>
        private Field _CuentaBancaria = new Field("ICCCUENTA", DbType.String, "", "Cuenta Bancaria", false, false, false, false) { FilterOrder = 17 };
        /// <summary>
        /// The two totals are plain decimals rather than Fields, so they carry no column mapping.
        /// Each starts at 0.
        /// </summary>
        private decimal _TotalFacturadoCliente = 0;
        private decimal _TotalFacturadoProveedor = 0;
        /// <summary>
        /// Every child list starts empty, so a new instance never returns null from these getters.
        /// Only assigning null through a setter makes them null.
        /// </summary>
        private List<EntGestionRequest> _GestionComunidad = new List<EntGestionRequest>();
        private List<EntComunidadCuentaRequest> _Cuentas = new List<EntComunidadCuentaRequest>();
        private List<EntInmuebleRequest> _Inmuebles = new List<EntInmuebleRequest>();
        private List<EntInmuebleFacturaGestionRequest> _GestionesFactura = new List<EntInmuebleFacturaGestionRequest>();
        private List<EntInmuebleFacturaProveedorRequest> _FacturaProveedor = new List<EntInmuebleFacturaProveedorRequest>();
        private List<EntComunidadSeguimientoRequest> _Seguimiento = new List<EntComunidadSeguimientoRequest>();

        /// <summary>
        /// Each relation follows one pattern: it pairs a DGTINMCOM code column with a lookup
        /// table's code column and is declared left. This lets a community whose code has no match
        /// still come back, with an empty name.
        /// </summary>
        public EntComunidadRequest()
            : base()
        {
            List<Condition> ConditionsProvincia = new List<Condition>();
            // For example, INCCODPRO = "28" matches the INTPROVIN row whose PROCODIGO is "28", and
            // that row supplies PRONOMBRE1 for the Provincia Field.
            ConditionsProvincia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODPRO"), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation RelProvincia = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.INTPROVIN, RelationType.left, ConditionsProvincia);
            base.RelationList.Add(RelProvincia);

            List<Condition> ConditionsMunicipio = new List<Condition>();
            ConditionsMunicipio.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODMUN"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation RelMunicipio = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.INTMUNICI, RelationType.left, ConditionsMunicipio);
            base.RelationList.Add(RelMunicipio);

            List<Condition> ConditionsProcedencia = new List<Condition>();
            // Matches INCCODPRC against DGTPROCED.PROCODIGO, which is the table the Procedencia
            // Field reads PRONOMBRE from.
            ConditionsProcedencia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODPRC"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation RelProcedencia = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.DGTPROCED, RelationType.left, ConditionsProcedencia);
            base.RelationList.Add(RelProcedencia);

            List<Condition> ConditionsAdministradorFinca = new List<Condition>();
            ConditionsAdministradorFinca.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODADM"), String.Format("{0}.{1}", TipoTablaBD.DGTINMADM, "ADMCODIGO")));
            Relation RelAdministradorFinca = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.DGTINMADM, RelationType.left, ConditionsAdministradorFinca);
            base.RelationList.Add(RelAdministradorFinca);

            List<Condition> ConditionsRemesa = new List<Condition>();
            // This is the last relation. It fills the Remesa Field from DGTINMREM.REMDESCRI.
            ConditionsRemesa.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODREM"), String.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
            Relation RelRemesa = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.DGTINMREM, RelationType.left, ConditionsRemesa);
            base.RelationList.Add(RelRemesa);
            base.HasFiles = true;
        }

        /// <summary>
        /// The key carries no validators here, unlike CodigoProcedencia, Descripcion and
        /// CodigoProvincia.
        /// </summary>
        [DataMember()]
        public Field Codigo { get {return _Codigo; } set {_Codigo = value;} }

        /// <summary>
        /// Both required and numeric, matching its Int32 column.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        /// <summary>
        /// Must pass the NIF/CIF format check and stay within 25 characters.
        /// </summary>
        [DataMember()]
        [NIFCIFValidator()]
        [StringLengthValidator(25)]
        public Field CIF { get { return _CIF; } set { _CIF = value; } }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field CodigoActivo { get { return _CodigoActivo; } set { _CodigoActivo = value; } }

        /// <summary>
        /// Required, and limited to 500 characters.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(500)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field Presidente { get { return _Presidente; } set { _Presidente = value; } }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field OtrosContactos { get { return _OtrosContactos; } set { _OtrosContactos = value; } }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field Emails { get { return _Emails; } set { _Emails = value; } }

        /// <summary>
        /// Required and limited to 2 characters, so a value like "28" passes and "028" fails the
        /// length check.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(2)]
        public Field CodigoProvincia { get { return _CodigoProvincia; } set { _CodigoProvincia = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoMunicipio { get { return _CodigoMunicipio; } set { _CodigoMunicipio = value; } }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [DataMember()]
        [StringLengthValidator(75)]
        public Field Municipio { get { return _Municipio; } set { _Municipio = value; } }

        [DataMember()]
        [StringLengthValidator(15)]
        public Field LineaFactura { get { return _LineaFactura; } set { _LineaFactura = value; } }

        [DataMember()]
        [StringLengthValidator(25)]
        public Field Entidad { get { return _Entidad; } set { _Entidad = value; } }

        [DataMember()]
        [StringLengthValidator(200)]
        public Field Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [DataMember()]
        public List<EntGestionRequest> GestionComunidad { get { return _GestionComunidad; } set { _GestionComunidad = value; } }

        [DataMember()]
        public List<EntComunidadCuentaRequest> Cuentas { get { return _Cuentas; } set { _Cuentas = value; } }

        [DataMember()]
        public List<EntInmuebleRequest> Inmuebles { get { return _Inmuebles; } set { _Inmuebles = value; } }

        [DataMember()]
        public List<EntInmuebleFacturaGestionRequest> GestionesFactura { get { return _GestionesFactura; } set { _GestionesFactura = value; } }

        [DataMember()]
        public List<EntInmuebleFacturaProveedorRequest> FacturaProveedor { get { return _FacturaProveedor; } set { _FacturaProveedor = value; } }

        /// <summary>
        /// IsNumericValidator is applied to the decimal totals as well as to Field properties.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public decimal TotalFacturadoCliente { get { return _TotalFacturadoCliente; } set { _TotalFacturadoCliente = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public decimal TotalFacturadoProveedor { get { return _TotalFacturadoProveedor; } set { _TotalFacturadoProveedor = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoAdministradorFinca { get { return _CodigoAdministradorFinca; } set { _CodigoAdministradorFinca = value; } }

        /// <summary>
        /// The numeric check applies to a value stored in a string column.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field AdminisradorFinca { get { return _AdminisradorFinca; } set { _AdminisradorFinca = value; } }

        [DataMember()]
        public Field EmailsAdministradorFinca { get { return _EmailsAdministradorFinca; } set { _EmailsAdministradorFinca = value; } }

        [DataMember()]
        public List<EntComunidadSeguimientoRequest> Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value; }
        }

        /// <summary>
        /// Validated as numeric. Its values are tied to TipoSiNo through the Field declaration.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ComunidadConstituida
        {
            get { return _ComunidadConstituida; }
            set { _ComunidadConstituida = value; }
        }

        /// <summary>
        /// Numeric code that the constructor matches to DGTINMREM.REMCODIGO to fill Remesa.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataMember()]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        [DataMember()]
        public Field CuentaBancaria
        {
            get { return _CuentaBancaria; }
            set { _CuentaBancaria = value; }
        }
    }
}
