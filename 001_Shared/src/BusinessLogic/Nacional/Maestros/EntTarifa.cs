/*
 * Defines the tariff data for the DGTTARIFA table in three shapes. EntTarifaLineaModel holds one
 * detail row of amounts. EntTarifaModel holds a tariff header with its list of detail rows.
 * EntTarifaRequest describes the same header as Field objects with validators and join relations.
 * The two model classes carry plain values tagged with column names through
 * DataTableColumnAssignation. The request builds Field descriptors and, in its constructor,
 * registers inner joins to the document and procedencia tables. A header's Codigo and a line's
 * CodigoTarifa are both tagged with column TARCODINT, which is what ties the two together.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Workflow;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using Generic.Validation.Methods;
using Generic.Validation;
using Shared.BusinessLogic.Seguridad;
using Shared.Tipos;
using Localizacion = Generic.Localization;
using System.Linq.Expressions;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    #region class EntTarifaLineaModel
    /// <summary>
    /// Holds one detail row of a tariff as plain values. Every field starts at zero or an empty
    /// string, so an unfilled row reads as zeros rather than null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaLineaModel
    {
        //DGTTARIFA
        private string _Delegacion = "";
        /// <summary>
        /// Backs Codigo, which is tagged with column TARID, a different column from the TARCODINT
        /// carried by CodigoTarifa below.
        /// </summary>
        private Decimal _Codigo = 0;
        private Decimal _CodigoTarifa = 0;
        private Decimal _ValorEscriturado = 0;
        private Decimal _BaseImponible = 0;
        private Decimal _Notaria = 0;
        private Decimal _Hacienda = 0;
        private Decimal _Registro = 0;
        private Decimal _HonorariosGestion = 0;
        private Decimal _IVAGestion = 0;
        private Decimal _Total = 0;
        private Decimal _NumeroLinea = 0;
        private Decimal _GestionEmpleado = 0;
        private Decimal _IVAEmpleado = 0;
        private Decimal _TotalEmpleado = 0;
        private Decimal _GestionPersonaJuridica = 0;
        private Decimal _IVAPersonaJuridica = 0;
        private Decimal _TotalPersonaJuridica = 0;
        private Decimal _NotariaGastosCliente = 0;
        private Decimal _RegistroGastosCliente = 0;
        private Decimal _HonorariosGestionGastosCliente = 0;
        private Decimal _IVAGestionGastosCliente = 0;
        private Decimal _TotalGastosCliente = 0;

        /// <summary>
        /// Documento and Procedencia start as empty strings and, unlike the amounts above, their
        /// properties carry no column attribute.
        /// </summary>
        private string _Documento = "";
        private string _Procedencia = "";
        #region Constructor/Destructor
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntTarifaLineaModel()
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Each property below is a plain get/set pair over its backing field, and its attribute
        /// string holds the column name, so a renamed column has to be changed in that string.
        /// </summary>
        [DataTableColumnAssignation("TARDELEGA")]
        [DataMember]
        public string Delegacion
        {
            set { this._Delegacion = value; }
            get { return _Delegacion; }
        }


        [DataTableColumnAssignation("TARID")]
        [DataMember]
        public Decimal Codigo
        {
            set { this._Codigo = value; }
            get { return _Codigo; }
        }


        /// <summary>
        /// Tagged with TARCODINT, the same column that EntTarifaModel.Codigo carries, which is what
        /// ties a line's value to a header's Codigo.
        /// </summary>
        [DataTableColumnAssignation("TARCODINT")]
        [DataMember]
        public Decimal CodigoTarifa
        {
            set { this._CodigoTarifa = value; }
            get { return _CodigoTarifa; }
        }


        [DataTableColumnAssignation("TARVALESC")]
        [DataMember]
        public Decimal ValorEscriturado
        {
            set { this._ValorEscriturado = value; }
            get { return _ValorEscriturado; }
        }


        [DataTableColumnAssignation("TARBASIMP")]
        [DataMember]
        public Decimal BaseImponible
        {
            set { this._BaseImponible = value; }
            get { return _BaseImponible; }
        }


        [DataTableColumnAssignation("TARNOTARI")]
        [DataMember]
        public Decimal Notaria
        {
            set { this._Notaria = value; }
            get { return _Notaria; }
        }


        [DataTableColumnAssignation("TARHACIEN")]
        [DataMember]
        public Decimal Hacienda
        {
            set { this._Hacienda = value; }
            get { return _Hacienda; }
        }


        [DataTableColumnAssignation("TARREGIST")]
        [DataMember]
        public Decimal Registro
        {
            set { this._Registro = value; }
            get { return _Registro; }
        }


        [DataTableColumnAssignation("TARHONORA")]
        [DataMember]
        public Decimal HonorariosGestion
        {
            set { this._HonorariosGestion = value; }
            get { return _HonorariosGestion; }
        }


        [DataTableColumnAssignation("TARIVAGES")]
        [DataMember]
        public Decimal IVAGestion
        {
            set { this._IVAGestion = value; }
            get { return _IVAGestion; }
        }


        /// <summary>
        /// Total is stored as given. Nothing in this class adds Notaria, Hacienda, Registro,
        /// HonorariosGestion and IVAGestion together, so Total holds whatever the loader or caller
        /// sets.
        /// </summary>
        [DataTableColumnAssignation("TARTOTAL")]
        [DataMember]
        public Decimal Total
        {
            set { this._Total = value; }
            get { return _Total; }
        }


        [DataTableColumnAssignation("TARNUMLIN")]
        [DataMember]
        public Decimal NumeroLinea
        {
            set { this._NumeroLinea = value; }
            get { return _NumeroLinea; }
        }


        /// <summary>
        /// From here on the properties repeat a fee, IVA and total pattern in sets tagged EMP, PJU
        /// and GCL, and the GCL set also has notary and registry columns. As with Total, none of
        /// these totals is computed in this class from its parts.
        /// </summary>
        [DataTableColumnAssignation("TARHONEMP")]
        [DataMember]
        public Decimal GestionEmpleado
        {
            set { this._GestionEmpleado = value; }
            get { return _GestionEmpleado; }
        }


        [DataTableColumnAssignation("TARIVAEMP")]
        [DataMember]
        public Decimal IVAEmpleado
        {
            set { this._IVAEmpleado = value; }
            get { return _IVAEmpleado; }
        }


        [DataTableColumnAssignation("TARTOTEMP")]
        [DataMember]
        public Decimal TotalEmpleado
        {
            set { this._TotalEmpleado = value; }
            get { return _TotalEmpleado; }
        }


        [DataTableColumnAssignation("TARHONPJU")]
        [DataMember]
        public Decimal GestionPersonaJuridica
        {
            set { this._GestionPersonaJuridica = value; }
            get { return _GestionPersonaJuridica; }
        }


        [DataTableColumnAssignation("TARIVAPJU")]
        [DataMember]
        public Decimal IVAPersonaJuridica
        {
            set { this._IVAPersonaJuridica = value; }
            get { return _IVAPersonaJuridica; }
        }


        [DataTableColumnAssignation("TARTOTPJU")]
        [DataMember]
        public Decimal TotalPersonaJuridica
        {
            set { this._TotalPersonaJuridica = value; }
            get { return _TotalPersonaJuridica; }
        }


        [DataTableColumnAssignation("TARNOTGCL")]
        [DataMember]
        public Decimal NotariaGastosCliente
        {
            set { this._NotariaGastosCliente = value; }
            get { return _NotariaGastosCliente; }
        }


        [DataTableColumnAssignation("TARREGGCL")]
        [DataMember]
        public Decimal RegistroGastosCliente
        {
            set { this._RegistroGastosCliente = value; }
            get { return _RegistroGastosCliente; }
        }


        [DataTableColumnAssignation("TARHONGCL")]
        [DataMember]
        public Decimal HonorariosGestionGastosCliente
        {
            set { this._HonorariosGestionGastosCliente = value; }
            get { return _HonorariosGestionGastosCliente; }
        }


        [DataTableColumnAssignation("TARIVAGCL")]
        [DataMember]
        public Decimal IVAGestionGastosCliente
        {
            set { this._IVAGestionGastosCliente = value; }
            get { return _IVAGestionGastosCliente; }
        }


        [DataTableColumnAssignation("TARTOTGCL")]
        [DataMember]
        public Decimal TotalGastosCliente
        {
            set { this._TotalGastosCliente = value; }
            get { return _TotalGastosCliente; }
        }

        /// <summary>
        /// Carries no column attribute, unlike the amounts above, so it keeps its empty-string
        /// default unless code sets it.
        /// </summary>
        [DataMember]
        public string Documento
        {
            set { this._Documento = value; }
            get { return _Documento; }
        }

        [DataMember]
        public string Procedencia
        {
            set { this._Procedencia = value; }
            get { return _Procedencia; }
        }
        #endregion
    }
    #endregion class EntTarifaLineaModel

    #region class EntTarifaModel
    /// <summary>
    /// Razon: Permite cargar o grabar los datos de una Tarifa de documento en la base de datos.
    /// Nombre: EntTarifaModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaModel
    {
        //DGTTARIFA
        private string _Delegacion = "";
        private Decimal _Codigo = 0;
        private Decimal _CodigoProcedencia = 0;
        private Decimal _CodigoDocumento = 0;
        /// <summary>
        /// The three dates default to DateTime.MinValue because DateTime is a value type and cannot
        /// be null. A caller checking for an unset date therefore has to compare against MinValue.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private DateTime _FechaVolcado = DateTime.MinValue;
        /// <summary>
        /// InteresesDemora, InteresesOrdinarios and CostesGastos feed the computed
        /// ResponsabilidadHipotecaria getter, so changing any of them changes that value on the
        /// next read.
        /// </summary>
        private Decimal _InteresesDemora = 0;
        private Decimal _InteresesOrdinarios = 0;
        private Decimal _CostesGastos = 0;


        private string _DescripcionDocumento = "";
        /// <summary>
        /// Acts only as a holder for ResponsabilidadHipotecaria. The getter overwrites it on every
        /// read, so a value stored through the setter does not survive the next get.
        /// </summary>
        private Decimal _ResponsabilidadHipotecaria = 0;
        private string _Procedencia = "";

        /// <summary>
        /// Starts as an empty list, so TarifaLinea is not null after construction. The public
        /// setter can still replace it with null or another list.
        /// </summary>
        private List<EntTarifaLineaModel> _TarifaLinea = new List<EntTarifaLineaModel>();


        #region Constructor/Destructor
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntTarifaModel()
        {
        }
        #endregion

        #region Propiedades
        [DataTableColumnAssignation("TARDELEGA")]
        [DataMember]
        public string Delegacion
        {
            set { this._Delegacion = value; }
            get { return _Delegacion; }
        }


        /// <summary>
        /// Tagged with TARCODINT, the column that EntTarifaLineaModel.CodigoTarifa also carries,
        /// whereas EntTarifaLineaModel.Codigo uses TARID.
        /// </summary>
        [DataTableColumnAssignation("TARCODINT")]
        [DataMember]
        public Decimal Codigo
        {
            set { this._Codigo = value; }
            get { return _Codigo; }
        }


        [DataTableColumnAssignation("TARPROCOD")]
        [DataMember]
        public Decimal CodigoProcedencia
        {
            set { this._CodigoProcedencia = value; }
            get { return _CodigoProcedencia; }
        }


        [DataTableColumnAssignation("TARDOCCOD")]
        [DataMember]
        public Decimal CodigoDocumento
        {
            set { this._CodigoDocumento = value; }
            get { return _CodigoDocumento; }
        }


        /// <summary>
        /// VigenciaDesde and VigenciaHasta come from TARVIGENC and TARVIGHAS. Nothing in this class
        /// checks that the start date comes before the end date.
        /// </summary>
        [DataTableColumnAssignation("TARVIGENC")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            set { this._VigenciaDesde = value; }
            get { return _VigenciaDesde; }
        }


        [DataTableColumnAssignation("TARVIGHAS")]
        [DataMember]
        public DateTime VigenciaHasta
        {
            set { this._VigenciaHasta = value; }
            get { return _VigenciaHasta; }
        }


        [DataTableColumnAssignation("TARFECVOL")]
        [DataMember]
        public DateTime FechaVolcado
        {
            set { this._FechaVolcado = value; }
            get { return _FechaVolcado; }
        }


        [DataTableColumnAssignation("TARINTDEM")]
        [DataMember]
        public Decimal InteresesDemora
        {
            set { this._InteresesDemora = value; }
            get { return _InteresesDemora; }
        }


        [DataTableColumnAssignation("TARINTOR")]
        [DataMember]
        public Decimal InteresesOrdinarios
        {
            set { this._InteresesOrdinarios = value; }
            get { return _InteresesOrdinarios; }
        }


        [DataTableColumnAssignation("TARCOSGAS")]
        [DataMember]
        public Decimal CostesGastos
        {
            set { this._CostesGastos = value; }
            get { return _CostesGastos; }
        }

        /// <summary>
        /// DescripcionDocumento and Procedencia are tagged with DOCDESCRI and PRONOMBRE.
        /// EntTarifaRequest reads those columns from the joined document and procedencia tables,
        /// not from DGTTARIFA.
        /// </summary>
        [DataTableColumnAssignation("DOCDESCRI")]
        [DataMember]
        public string DescripcionDocumento
        {
            set { this._DescripcionDocumento = value; }
            get { return _DescripcionDocumento; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            set { this._Procedencia = value; }
            get { return _Procedencia; }
        }

        /// <summary>
        /// The detail rows have no column attribute, so a header and its lines travel together only
        /// through this list.
        /// </summary>
        [DataMember]
        public List<EntTarifaLineaModel> TarifaLinea
        {
            set { this._TarifaLinea = value; }
            get { return _TarifaLinea; }
        }

        /// <summary>
        /// Computed on every read as CostesGastos + InteresesDemora + InteresesOrdinarios + 100;
        /// for example 10 + 5 + 3 + 100 = 118. The setter accepts a value, but the next get
        /// replaces it with the sum, and serialization writes the sum.
        /// </summary>
        [DataMember]
        public Decimal ResponsabilidadHipotecaria
        {
            // The getter writes to the backing field before returning it, so even a read changes
            // the object's state. With all three inputs at their default of zero, the result is
            // 100.
            get { _ResponsabilidadHipotecaria = _CostesGastos + _InteresesDemora + _InteresesOrdinarios + 100; return _ResponsabilidadHipotecaria; }
            set { _ResponsabilidadHipotecaria = value; }
        }
        #endregion
    }
    #endregion class EntTarifaModel
    #region class EntTarifaRequest
    /// <summary>
    /// Razon: Permite cargar los datos de una Tarifa de documento de la base de datos.
    /// Nombre: EntTarifaRequest
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaRequest : GenericModel
    {
        //DGTTARIFA
        private Field _Delegacion = new Field("TARDELEGA", DbType.String, "DGTTARIFA",
            "Delegación", false, true, false, true, typeof(TipoDelegacion), null);
        /// <summary>
        /// Each Field pairs a column name, its DbType, the source table and a display label with
        /// further flag and lookup arguments. Codigo is declared here as DbType.Double, although
        /// the model classes hold it as Decimal.
        /// </summary>
        private Field _Codigo = new Field("TARCODINT", DbType.Double, "DGTTARIFA",
            "Código Tarifa", false, true, true, true, false, false);
        /// <summary>
        /// CodigoProcedencia and CodigoDocumento pass TipoBusqueda.Procedencia and
        /// TipoBusqueda.Documento as their last argument; no other Field in this class is given a
        /// TipoBusqueda value.
        /// </summary>
        private Field _CodigoProcedencia = new Field("TARPROCOD", DbType.Double, "DGTTARIFA",
            "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _CodigoDocumento = new Field("TARDOCCOD", DbType.Double, "DGTTARIFA",
            "Código Documento", false, false, false, true, null, TipoBusqueda.Documento);
        private Field _VigenciaDesde = new Field("TARVIGENC", DbType.DateTime, "DGTTARIFA",
            "Vigencia Desde", false, false, false, false);
        private Field _VigenciaHasta = new Field("TARVIGHAS", DbType.DateTime, "DGTTARIFA",
            "Vigencia Hasta", false, false, false, false);
        private Field _FechaVolcado = new Field("TARFECVOL", DbType.DateTime, "DGTTARIFA",
            "Fecha Volcado", false, false, false, false, false, false);
        private Field _InteresesDemora = new Field("TARINTDEM", DbType.Decimal, "DGTTARIFA",
            "Intereses Demora", false, false, false, false, false, false);
        private Field _InteresesOrdinarios = new Field("TARINTOR", DbType.Decimal, "DGTTARIFA",
            "Intereses Ordinarios", false, false, false, false, false, false);
        private Field _CostesGastos = new Field("TARCOSGAS", DbType.Decimal, "DGTTARIFA",
            "Costes y Gastos", false, false, false, false, false, false);

        /// <summary>
        /// These two fields name TipoTablaBD.DGTDOCUMT and TipoTablaBD.DGTPROCED as their table
        /// instead of DGTTARIFA, so they rely on the joins that the constructor registers.
        /// </summary>
        private Field _DescripcionDocumento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT,
            "Descripción Documento", false, false, false, false, false, false);
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED,
            "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// Holds the request's detail rows and starts empty. The backing string for RutaFichero
        /// below also starts empty and is a plain string rather than a Field.
        /// </summary>
        private List<EntTarifaLineaRequest> _TarifaLinea = new List<EntTarifaLineaRequest>();
        private string _RutaFicheroAsistente = "";
        #region Constructor/Destructor
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntTarifaRequest()
        {
            // Registers an inner join from DGTTARIFA.TARDOCCOD to DOCCODIGO in the document table,
            // which links the DescripcionDocumento field to tariff rows. RelationList is inherited
            // from GenericModel.
            List<Condition> JoinDocus = new List<Condition>();
            JoinDocus.Add(new Condition("DGTTARIFA.TARDOCCOD", TipoTablaBD.DGTDOCUMT + ".DOCCODIGO"));
            Relation RelaDocus = new Relation("DGTTARIFA", TipoTablaBD.DGTDOCUMT, RelationType.Inner, JoinDocus);
            RelationList.Add(RelaDocus);

            // A second inner join links DGTTARIFA.TARPROCOD to PROCODIGO in the procedencia table
            // for the Procedencia field. The string.Format calls build the same table.column text
            // that the first join builds by concatenation.
            List<Condition> JoinPro = new List<Condition>();
            JoinPro.Add(new Condition(string.Format("{0}.{1}", "DGTTARIFA", "TARPROCOD"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation RelaPro = new Relation("DGTTARIFA", TipoTablaBD.DGTPROCED, RelationType.Inner, JoinPro);
            RelationList.Add(RelaPro);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Delegacion is required, is limited by StringLengthValidator(3) and is marked with
        /// IsBranchProperty, the only property in this class with that last attribute.
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty()]
        public Field Delegacion
        {
            set { this._Delegacion = value; }
            get { return _Delegacion; }
        }


        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            set { this._Codigo = value; }
            get { return _Codigo; }
        }


        /// <summary>
        /// Required and numeric, and backed by _CodigoProcedencia even though the property is named
        /// CodigoProcendencia. Code that looks the property up by name must use that exact
        /// spelling.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProcendencia
        {
            set { this._CodigoProcedencia = value; }
            get { return _CodigoProcedencia; }
        }

        [DataMember]
        public Field Procedencia
        {
            set { this._Procedencia = value; }
            get { return _Procedencia; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoDocumento
        {
            set { this._CodigoDocumento = value; }
            get { return _CodigoDocumento; }
        }

        [DataMember]
        public Field DescripcionDocumento
        {
            set { this._DescripcionDocumento = value; }
            get { return _DescripcionDocumento; }
        }


        /// <summary>
        /// VigenciaDesde is required and must pass DateFormatValidator. VigenciaHasta and
        /// FechaVolcado below check only the format and carry no RequiredFieldValidator.
        /// </summary>
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde
        {
            set { this._VigenciaDesde = value; }
            get { return _VigenciaDesde; }
        }


        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta
        {
            set { this._VigenciaHasta = value; }
            get { return _VigenciaHasta; }
        }


        [DateFormatValidator]
        [DataMember]
        public Field FechaVolcado
        {
            set { this._FechaVolcado = value; }
            get { return _FechaVolcado; }
        }


        /// <summary>
        /// Each of the three amounts carries RangeValidator(0, 100) as well as the numeric check.
        /// EntTarifaModel.ResponsabilidadHipotecaria adds these same values together with 100.
        /// </summary>
        [IsNumericValidator]
        [RangeValidator(0, 100)]
        [DataMember]
        public Field InteresesDemora
        {
            set { this._InteresesDemora = value; }
            get { return _InteresesDemora; }
        }


        [IsNumericValidator]
        [RangeValidator(0, 100)]
        [DataMember]
        public Field InteresesOrdinarios
        {
            set { this._InteresesOrdinarios = value; }
            get { return _InteresesOrdinarios; }
        }


        [IsNumericValidator]
        [RangeValidator(0, 100)]
        [DataMember]
        public Field CostesGastos
        {
            set { this._CostesGastos = value; }
            get { return _CostesGastos; }
        }

        [DataMember]
        public List<EntTarifaLineaRequest> TarifaLinea
        {
            set { this._TarifaLinea = value; }
            get { return _TarifaLinea; }
        }

        /// <summary>
        /// Exposes _RutaFicheroAsistente under the name RutaFichero. It carries no validator and is
        /// serialized as a plain string.
        /// </summary>
        [DataMember]
        public string RutaFichero
        {
            set { this._RutaFicheroAsistente = value; }
            get { return _RutaFicheroAsistente; }
        }
        #endregion
    }
    #endregion class EntTarifaRequest
}
