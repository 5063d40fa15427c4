/*
 * Holds one service-and-source grouping record: its own codes, amounts, terms and int flags, plus
 * description texts and lists of related child models. Each scalar property carries
 * DataTableColumnAssignation with the name of the column that feeds it, and DataMember so WCF
 * data-contract serialization carries it between tiers. There is no logic. Values pass through
 * plain field-backed accessors, and the nested constants class repeats as constants the
 * GSP-prefixed column names that the attributes hold as literals.
 */
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Maestros;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [DataContract]
    public partial class EntGrupoServicioProcedenciaModel
    {
        /// <summary>
        /// Field initializers give a new instance its defaults: zero, empty string, MinValue and
        /// empty lists. DataContractSerializer runs neither constructors nor initializers when
        /// deserializing, so a member missing from the payload ends up with its CLR default. For
        /// example, a string becomes null instead of "", and a list becomes null instead of empty.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private decimal _Ingreso = 0;
        private string _Referencia = "";
        private int _CodigoGrupo = 0;
        private int _CodigoServicio = 0;
        private int _Plazo = 0;
        private int _TipoMedida = 0;
        private int _CodigoDocumento = 0;
        /// <summary>
        /// DateTime is not nullable here, so an unset FechaBaja is DateTime.MinValue. Code that
        /// checks whether a record has this date set must compare against that value rather than
        /// test for null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// IngresoEditable and the other flag-like fields are plain ints, not booleans. The setters
        /// accept any integer, and the class imposes no range or allowed set of values.
        /// </summary>
        private int _IngresoEditable = 0;
        private int _NoRecalcularFechaLimite = 0;
        private int _IdProductoSkynet = 0;
        private decimal _IngresoUrgente = 0;
        private int _PlazoUrgente = 0;
        private int _RequiereValoracion = 0;
        private int _TipoPlazo = 0;
        private decimal _IngresoDiferencial = 0;
        private int _VisualizarIngresoActivoPromocion = 0;
        private int _VincularFechaLanzamiento = 0;
        private int _ValoracionContacto = 0;

        /// <summary>
        /// These texts and CodigoTipoServicio map to columns without the GSP prefix (PRONOMBRE,
        /// GSEDESCRI, SERDESCRI, DOCDESCRI, SERTIPSER, TSEDESCRI). None of them appears in
        /// EntGrupoServicioProcedenciaCampos.
        /// </summary>
        private string _Procedencia = "";
        private string _Grupo = "";
        private string _Servicio = "";
        private string _Documento = "";
        private int _CodigoTipoServicio = 0;
        private string _TipoServicio = "";

        /// <summary>
        /// The lists start empty, so callers can Add to a freshly constructed model without a null
        /// check. The setters store whatever reference is passed, null included. The getters return
        /// the live list, so changes made through it change this model.
        /// </summary>
        private List<EntGrupoServicioProcedenciaProveedorModel> _GrupoServicioProcedenciaProveedor = new List<EntGrupoServicioProcedenciaProveedorModel>();
        private List<EntGrupoServicioImporteVariableModel> _GrupoServicioImporteVariable = new List<EntGrupoServicioImporteVariableModel>();
        private List<EntServicioTipoDocumentoModel> _ServicioTipoDocumento = new List<EntServicioTipoDocumentoModel>();
        private List<EntServicioTipoVisitaModel> _ServicioTipoVisita = new List<EntServicioTipoVisitaModel>();
        private List<EntServicioTipoInformeModel> _ServicioTipoInforme = new List<EntServicioTipoInformeModel>();
        private List<EntServicioTipoParametroModel> _ServicioTipoParametro = new List<EntServicioTipoParametroModel>();
        private List<EntTipoParametroModel> _TiposParametro = new List<EntTipoParametroModel>();
        private List<EntGrupoServicioTarifaVariableModel> _GrupoServicioTarifaVariable = new List<EntGrupoServicioTarifaVariableModel>();
        private List<EntGrupoServicioActivoPromocionModel> _GrupoServicioActivoPromocion = new List<EntGrupoServicioActivoPromocionModel>();
        private Boolean _MultiSeleccion = false;

        /// <summary>
        /// Empty constructor; every default comes from the field initializers above.
        /// </summary>
        public EntGrupoServicioProcedenciaModel()
        {
        }

        #region PROPIEDADES
        /// <summary>
        /// The attribute text must match the column name exactly. It repeats
        /// EntGrupoServicioProcedenciaCampos.GSPCODIGO as a literal rather than referencing it, so
        /// renaming a column means editing both places.
        /// </summary>
        [DataTableColumnAssignation("GSPCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("GSPCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("GSPINGRES")]
        [DataMember]
        public decimal Ingreso
        {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPNUMREF")]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataTableColumnAssignation("GSPCODGRU")]
        [DataMember]
        public int CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        [DataTableColumnAssignation("GSPCODSER")]
        [DataMember]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        /// <summary>
        /// GSP_PLAZO is the only column name with an underscore after the prefix. It does not
        /// follow the five-letters-after-GSP pattern of the others, so code that builds column
        /// names by pattern would miss it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSP_PLAZO")]
        public int Plazo
        {
            get { return _Plazo; }
            set { _Plazo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPTIPMED")]
        public int TipoMedida
        {
            get { return _TipoMedida; }
            set { _TipoMedida = value; }
        }

        [DataTableColumnAssignation("GSPCODDOC")]
        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataTableColumnAssignation("GSPFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPINGEDI")]
        public int IngresoEditable
        {
            get { return _IngresoEditable; }
            set { _IngresoEditable = value; }
        }

        /// <summary>
        /// Procedencia, Grupo, Servicio and Documento hold description texts beside
        /// CodigoProcedencia, CodigoGrupo, CodigoServicio and CodigoDocumento. Nothing in this
        /// class keeps each pair consistent, so assigning a new code leaves the old text in place.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataTableColumnAssignation("GSEDESCRI")]
        [DataMember]
        public string Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataTableColumnAssignation("DOCDESCRI")]
        [DataMember]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// CodigoTipoServicio, from SERTIPSER, pairs with the text TipoServicio, from TSEDESCRI. As
        /// with the other code/text pairs, the class does not check one against the other.
        /// </summary>
        [DataTableColumnAssignation("SERTIPSER")]
        [DataMember]
        public int CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPCALFLI")]
        public int NoRecalcularFechaLimite
        {
            get { return _NoRecalcularFechaLimite; }
            set { _NoRecalcularFechaLimite = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSEDESCRI")]
        public string TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPIDPROD")]
        public int IdProductoSkynet
        {
            get { return _IdProductoSkynet; }
            set { _IdProductoSkynet = value; }
        }

        /// <summary>
        /// IngresoUrgente and PlazoUrgente are stored separately from Ingreso and Plazo. The class
        /// derives neither from the other, and both start at zero until assigned.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPINGURG")]
        public decimal IngresoUrgente
        {
            get { return _IngresoUrgente; }
            set { _IngresoUrgente = value; }
        }

        [DataTableColumnAssignation("GSPPLAURG")]
        [DataMember]
        public int PlazoUrgente
        {
            get { return _PlazoUrgente; }
            set { _PlazoUrgente = value; }
        }


        [DataTableColumnAssignation("GSPREQVAL")]
        [DataMember]
        public int RequiereValoracion
        {
            get { return _RequiereValoracion; }
            set { _RequiereValoracion = value; }
        }


        [DataTableColumnAssignation("GSPTIPPLA")]
        [DataMember]
        public int TipoPlazo
        {
            get { return _TipoPlazo; }
            set { _TipoPlazo = value; }
        }

        /// <summary>
        /// IngresoDiferencial is a third decimal amount beside Ingreso and IngresoUrgente. All
        /// three use decimal, so sums and comparisons made on them stay exact in base ten.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPINGDIF")]
        public decimal IngresoDiferencial
        {
            get { return _IngresoDiferencial; }
            set { _IngresoDiferencial = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPINGAPP")]
        public int VisualizarIngresoActivoPromocion
        {
            get { return _VisualizarIngresoActivoPromocion; }
            set { _VisualizarIngresoActivoPromocion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GSPLIGFLA")]
        public int VincularFechaLanzamiento
        {
            get { return _VincularFechaLanzamiento; }
            set { _VincularFechaLanzamiento = value; }
        }

        [DataTableColumnAssignation("GSPVALCON")]
        [DataMember]
        public int ValoracionContacto
        {
            get { return _ValoracionContacto; }
            set { _ValoracionContacto = value; }
        }


        #endregion

        #region RELACIONES

        /// <summary>
        /// The relation lists carry DataMember but no column attribute. They therefore travel with
        /// the model when it is serialized, yet no column name is attached to them.
        /// </summary>
        [DataMember]

        public List<EntGrupoServicioProcedenciaProveedorModel> GrupoServicioProcedenciaProveedor
        {
            get { return _GrupoServicioProcedenciaProveedor; }
            set { _GrupoServicioProcedenciaProveedor = value; }
        }

        [DataMember]
        public List<EntGrupoServicioImporteVariableModel> GrupoServicioImporteVariable
        {
            get { return _GrupoServicioImporteVariable; }
            set { _GrupoServicioImporteVariable = value; }
        }

        [DataMember]
        public List<EntServicioTipoDocumentoModel> ServicioTipoDocumento
        {
            get { return _ServicioTipoDocumento; }
            set { _ServicioTipoDocumento = value; }
        }

        [DataMember]
        public List<EntServicioTipoVisitaModel> ServicioTipoVisita
        {
            get { return _ServicioTipoVisita; }
            set { _ServicioTipoVisita = value; }
        }


        /// <summary>
        /// MultiSeleccion is a real bool among the relation lists, and unlike the scalar properties
        /// it has no column name attached. Its value comes only from code that sets it or from a
        /// serialized payload.
        /// </summary>
        [DataMember]
        public Boolean MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        [DataMember]
        public List<EntServicioTipoInformeModel> ServicioTipoInforme
        {
            get { return _ServicioTipoInforme; }
            set { _ServicioTipoInforme = value; }
        }

        [DataMember]
        public List<EntServicioTipoParametroModel> ServicioTipoParametro
        {
            get { return _ServicioTipoParametro; }
            set { _ServicioTipoParametro = value; }
        }

        /// <summary>
        /// TiposParametro holds EntTipoParametroModel items and is kept apart from
        /// ServicioTipoParametro's EntServicioTipoParametroModel items. This class does not link or
        /// synchronise the two lists.
        /// </summary>
        [DataMember]
        public List<EntTipoParametroModel> TiposParametro
        {
            get { return _TiposParametro; }
            set { _TiposParametro = value; }
        }

        [DataMember]
        public List<EntGrupoServicioTarifaVariableModel> GrupoServicioTarifaVariable
        {
            get { return _GrupoServicioTarifaVariable; }
            set { _GrupoServicioTarifaVariable = value; }
        }

        [DataMember]
        public List<EntGrupoServicioActivoPromocionModel> GrupoServicioActivoPromocion
        {
            get { return _GrupoServicioActivoPromocion; }
            set { _GrupoServicioActivoPromocion = value; }
        }



        #endregion

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntGrupoServicioProcedenciaCampos
        {
            /// <summary>
            /// The constants are in ordinal alphabetical order; GSP_PLAZO comes last because '_'
            /// sorts after the uppercase letters. Each value equals its name, and each of the 21
            /// matches the attribute of exactly one scalar property. A new GSP column therefore
            /// needs both a constant here and a matching attribute above.
            /// </summary>
            public const string GSPCALFLI = "GSPCALFLI";
            public const string GSPCODDOC = "GSPCODDOC";
            public const string GSPCODGRU = "GSPCODGRU";
            public const string GSPCODIGO = "GSPCODIGO";
            public const string GSPCODPRO = "GSPCODPRO";
            public const string GSPCODSER = "GSPCODSER";
            public const string GSPFECBAJ = "GSPFECBAJ";
            public const string GSPIDPROD = "GSPIDPROD";
            public const string GSPINGAPP = "GSPINGAPP";
            public const string GSPINGDIF = "GSPINGDIF";
            public const string GSPINGEDI = "GSPINGEDI";
            public const string GSPINGRES = "GSPINGRES";
            public const string GSPINGURG = "GSPINGURG";
            public const string GSPLIGFLA = "GSPLIGFLA";
            public const string GSPNUMREF = "GSPNUMREF";
            public const string GSPPLAURG = "GSPPLAURG";
            public const string GSPREQVAL = "GSPREQVAL";
            public const string GSPTIPMED = "GSPTIPMED";
            public const string GSPTIPPLA = "GSPTIPPLA";
            public const string GSPVALCON = "GSPVALCON";
            public const string GSP_PLAZO = "GSP_PLAZO";
        }
    }
}
