/*
 * Describes one company account record (table DGTCUEEMP) as a data-contract model. Each property
 * wraps a Field naming a column, its database type, its owning table and a display label, and
 * validation attributes state the rules its value must meet. The constructor appends join
 * relations to the inherited RelationList so columns from other tables can be mapped beside the
 * account's own columns: DGTCUENTA supplies the account number and description, and INTEMPRES the
 * company name. When the caller asks for it, DGTCUEPRO also supplies a procedencia code. Callers
 * choose that last join through the boolean constructor, and the parameterless one leaves it out.
 */
namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public class EntCuentaEmpresaRequest : GenericModel
    {
        /// <summary>
        /// Chains to the flag constructor with false, so an instance built this way gets the
        /// DGTCUENTA and INTEMPRES relations but not the DGTCUEPRO one. CodigoProcedencia is the
        /// one property mapped to DGTCUEPRO, and that table is joined only when true is passed.
        /// </summary>
        public EntCuentaEmpresaRequest()
            : this(false)
        {
        }

        public EntCuentaEmpresaRequest(bool pCargarProcedencias):base()
        {
            // DGTCUEPRO is added only when pCargarProcedencias is true; otherwise this constructor
            // appends two relations instead of three, after whatever the base constructor has set
            // up.
            if (pCargarProcedencias)
            {
                // Matches the account's CEMCODCUE to DGTCUEPRO.CPOCODCUE, so procedencia rows are
                // tied to the ledger account code, not to the company account's own key CEMCODIGO.
                List<Condition> CondiciondesVista = new List<Condition>()
                {
                    new Condition(TipoTablaBD.DGTCUEEMP + ".CEMCODCUE", TipoTablaBD.DGTCUEPRO + ".CPOCODCUE")
                    
                };
                // Under right-join semantics DGTCUEPRO rows are kept even where no DGTCUEEMP row
                // matches them.
                Relation RelCuentaProcedeDesde = new Relation(TipoTablaBD.DGTCUEEMP, TipoTablaBD.DGTCUEPRO, RelationType.RightJoin, CondiciondesVista);
                base.RelationList.Add(RelCuentaProcedeDesde);
            }

            {
                // Each bare block scopes its own CondiciondesVista and RelCuentaProcedeDesde,
                // which lets all three relation setups reuse the same local names. This block ties
                // CEMCODCUE to DGTCUENTA.CUECODIGO, the table behind CuentaNumero and
                // CuentaDescripcion.
                List<Condition> CondiciondesVista = new List<Condition>()
                {
                    new Condition(TipoTablaBD.DGTCUEEMP + ".CEMCODCUE", TipoTablaBD.DGTCUENTA + ".CUECODIGO")
                };
                // A left join keeps the account row when the ledger account has no match in
                // DGTCUENTA; the DGTCUENTA columns then come back empty.
                Relation RelCuentaProcedeDesde = new Relation(TipoTablaBD.DGTCUEEMP, TipoTablaBD.DGTCUENTA, RelationType.LeftJoin, CondiciondesVista);
                base.RelationList.Add(RelCuentaProcedeDesde);
            }

            {
                // Links CEMCODEMP to INTEMPRES.EMPCODIGO, the table the Empresa property reads
                // EMPNOMBRE from.
                List<Condition> CondiciondesVista = new List<Condition>()
                {
                    new Condition(TipoTablaBD.DGTCUEEMP + ".CEMCODEMP", TipoTablaBD.INTEMPRES + ".EMPCODIGO")
                };
                // Left join again: an account whose company code has no INTEMPRES row is still
                // returned, just without a company name.
                Relation RelCuentaProcedeDesde = new Relation(TipoTablaBD.DGTCUEEMP, TipoTablaBD.INTEMPRES, RelationType.LeftJoin, CondiciondesVista);
                base.RelationList.Add(RelCuentaProcedeDesde);
            }
        }

        /// <summary>
        /// Key column of DGTCUEEMP. It is the only Field here built with its first four flag
        /// arguments all true, and it carries no validator.
        /// </summary>
        private Field _Codigo = new Field("CEMCODIGO", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Código", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Ledger account code, required and numeric. It is the join key shared by the DGTCUEPRO
        /// and DGTCUENTA relations.
        /// </summary>
        private Field _CodigoCuenta = new Field("CEMCODCUE", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Código Cuenta", false, false, false, true);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoCuenta
        {
            get { return _CodigoCuenta; }
            set { _CodigoCuenta = value; }
        }

        /// <summary>
        /// Company code, required and numeric; it is the value the INTEMPRES join matches against
        /// EMPCODIGO.
        /// </summary>
        private Field _CodigoEmpresa = new Field("CEMCODEMP", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Código Empresa", false, false, false, true);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// EMPNOMBRE is an INTEMPRES column reached through the CEMCODEMP join, not a DGTCUEEMP
        /// column; the attribute caps it at 50 characters.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Empresa");
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(50)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// Bank account text, capped at 30 characters and also checked by AccountValidator; the
        /// IBAN is held separately in CEMIBABCO.
        /// </summary>
        private Field _CuentaBanco = new Field("CEMCTABCO", DbType.String, TipoTablaBD.DGTCUEEMP, "Cuenta Banco");
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(30)]
        [AccountValidator()]
        public Field CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }

        /// <summary>
        /// The label, not the property name, states this flag's meaning: account not available in
        /// client expense collections. IsNumericValidator is the only attribute, so no range such
        /// as 0 or 1 is set here.
        /// </summary>
        private Field _SeleccionableEnCobro = new Field("CEMSELCOB", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en Cobros Gastos Cliente");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field SeleccionableEnCobro
        {
            get { return _SeleccionableEnCobro; }
            set { _SeleccionableEnCobro = value; }
        }


        /// <summary>
        /// Same pattern for payments: the label marks the account as not available in client
        /// expense payments.
        /// </summary>
        private Field _SeleccionableEnPago = new Field("CEMSELPAG", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en Pagos Gastos Cliente");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field SeleccionableEnPago
        {
            get { return _SeleccionableEnPago; }
            set { _SeleccionableEnPago = value; }
        }


        private Field _EMail = new Field("CEM_EMAIL", DbType.String, TipoTablaBD.DGTCUEEMP, "E-Mail");
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(1000)]
        [EmailValidator]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }


        private Field _SeleccionableTraspasosCuentas = new Field("CEMTRACUE", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Seleccionable en Traspasos entre Cuentas");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field SeleccionableTraspasosCuentas
        {
            get { return _SeleccionableTraspasosCuentas; }
            set { _SeleccionableTraspasosCuentas = value; }
        }


        private Field _SeleccionableTraspasosBancarios = new Field("CEMTRABAN", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Seleccionable en Traspasos Bancarios");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field SeleccionableTraspasosBancarios
        {
            get { return _SeleccionableTraspasosBancarios; }
            set { _SeleccionableTraspasosBancarios = value; }
        }


        /// <summary>
        /// Like the other flags, N19 and N34 are stored as Int32 columns. The NoDisponible labels
        /// mark exclusion from a format, while the VinculadaXRT fields further down mark a link to
        /// XRT for the same formats.
        /// </summary>
        private Field _NoDisponibleN19 = new Field("CEMSELN19", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en N19");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleN19
        {
            get { return _NoDisponibleN19; }
            set { _NoDisponibleN19 = value; }
        }


        private Field _NoDisponibleN34 = new Field("CEMSELN34", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en N34/N34.1");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleN34
        {
            get { return _NoDisponibleN34; }
            set { _NoDisponibleN34 = value; }
        }


        /// <summary>
        /// Start of the validity window, with VigenciaHasta below holding the end; both are
        /// DateTime columns carrying a DateFormatValidator.
        /// </summary>
        private Field _VigenciaDesde = new Field("CEMVIGDES", DbType.DateTime, TipoTablaBD.DGTCUEEMP, "Vigencia Desde");
        [System.Runtime.Serialization.DataMember]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }


        private Field _VigenciaHasta = new Field("CEMVIGHAS", DbType.DateTime, TipoTablaBD.DGTCUEEMP, "Vigencia Hasta");
        [System.Runtime.Serialization.DataMember]
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }


        /// <summary>
        /// Although the name reads like a flag, this is a DateTime column with a date-format rule,
        /// so it stores a date.
        /// </summary>
        private Field _ExportableDynamics = new Field("CEMEXPDYN", DbType.DateTime, TipoTablaBD.DGTCUEEMP, "Exportable Dynamics");
        [System.Runtime.Serialization.DataMember]
        [DateFormatValidator]
        public Field ExportableDynamics
        {
            get { return _ExportableDynamics; }
            set { _ExportableDynamics = value; }
        }


        private Field _VinculadaXRTN34 = new Field("CEMXRTN34", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta vinculada a XRT para N34/N34.1");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VinculadaXRTN34
        {
            get { return _VinculadaXRTN34; }
            set { _VinculadaXRTN34 = value; }
        }


        private Field _VinculadaXRT19 = new Field("CEMXRTN19", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta vinculada a XRT para N19");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VinculadaXRT19
        {
            get { return _VinculadaXRT19; }
            set { _VinculadaXRT19 = value; }
        }


        /// <summary>
        /// Labelled "Disponible A9", the opposite sense from the "no disponible" labels on most
        /// other Int32 flags here.
        /// </summary>
        private Field _DisponibleA9 = new Field("CEMSELPA9", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Disponible A9");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field DisponibleA9
        {
            get { return _DisponibleA9; }
            set { _DisponibleA9 = value; }
        }


        private Field _NoDisponibleTalones = new Field("CEMSELTAL", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Disponible Talones");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleTalones
        {
            get { return _NoDisponibleTalones; }
            set { _NoDisponibleTalones = value; }
        }


        /// <summary>
        /// Three-character suffix; the SEPA suffixes further down are separate columns that allow
        /// ten characters.
        /// </summary>
        private Field _Sufijo = new Field("CEMSUFIJO", DbType.String, TipoTablaBD.DGTCUEEMP, "Sufijo");
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(3)]
        public Field Sufijo
        {
            get { return _Sufijo; }
            set { _Sufijo = value; }
        }


        /// <summary>
        /// Capped at 34 characters, the longest an IBAN can be; unlike CuentaBanco it has no format
        /// validator attached.
        /// </summary>
        private Field _IBAN = new Field("CEMIBABCO", DbType.String, TipoTablaBD.DGTCUEEMP, "IBAN");
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(34)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }


        /// <summary>
        /// Each of the three SEPA schemes (SCT, SDD Core, SDD B2B) gets a pair of Int32 columns: a
        /// NoDisponible exclusion flag here and a VinculadaXRT link flag below.
        /// </summary>
        private Field _NoDisponibleSCT = new Field("CEMSELSCT", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible SCT (Transf. SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleSCT
        {
            get { return _NoDisponibleSCT; }
            set { _NoDisponibleSCT = value; }
        }


        private Field _NoDisponibleSDDCore = new Field("CEMSELSDC", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible SDD Core (Adeudos SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleSDDCore
        {
            get { return _NoDisponibleSDDCore; }
            set { _NoDisponibleSDDCore = value; }
        }


        private Field _NoDisponibleSDDB2B = new Field("CEMSELSDB", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible SDD B2B (Adeudos SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoDisponibleSDDB2B
        {
            get { return _NoDisponibleSDDB2B; }
            set { _NoDisponibleSDDB2B = value; }
        }


        private Field _VinculadaXRTSCT = new Field("CEMXRTSCT", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta vinculada a XRT para SCT (Transf. SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VinculadaXRTSCT
        {
            get { return _VinculadaXRTSCT; }
            set { _VinculadaXRTSCT = value; }
        }


        private Field _VinculadaXRTSDDCore = new Field("CEMXRTSDC", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta vinculada a XRT para SDD Core (Adeudos SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VinculadaXRTSDDCore
        {
            get { return _VinculadaXRTSDDCore; }
            set { _VinculadaXRTSDDCore = value; }
        }


        private Field _VinculadaXRTSDDB2B = new Field("CEMXRTSDB", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta vinculada a XRT para SDD B2B (Adeudos SEPA)");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VinculadaXRTSDDB2B
        {
            get { return _VinculadaXRTSDDB2B; }
            set { _VinculadaXRTSDDB2B = value; }
        }


        /// <summary>
        /// SEPA suffixes for credit transfers and direct debits, ten characters each, both built
        /// with all six trailing Field flags false.
        /// </summary>
        private Field _SufijoSEPASCT = new Field("CEMSUFSEP", DbType.String, TipoTablaBD.DGTCUEEMP, "Sufijo SEPA SCT", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(10)]
        public Field SufijoSEPASCT
        {
            get { return _SufijoSEPASCT; }
            set { _SufijoSEPASCT = value; }
        }

        private Field _SufijoSEPASDD = new Field("CEMSUFSDD", DbType.String, TipoTablaBD.DGTCUEEMP, "Sufijo SEPA SDD", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(10)]
        public Field SufijoSEPASDD
        {
            get { return _SufijoSEPASDD; }
            set { _SufijoSEPASDD = value; }
        }

        /// <summary>
        /// DGTCUEEMP.CEMPAGDES = Volcado Desglosado.
        /// </summary>
        private Field _VolcadoDesglosado = new Field("CEMPAGDES", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Volcado Desglosado", false, false, false, true);
        /// <summary>
        /// Built with the same four flag arguments as CodigoCuenta and CodigoEmpresa, but without a
        /// RequiredFieldValidator.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }

        /// <summary>
        /// DGTCUEEMP.CEMPAGBAN = Cuenta no disponible en Pagos Gastos Banco
        /// </summary>
        private Field _CuentaNoDisponiblePagosGastosBanco = new Field("CEMPAGBAN", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en Pagos Gastos Banco");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CuentaNoDisponiblePagosGastosBanco
        {
            get { return _CuentaNoDisponiblePagosGastosBanco; }
            set { _CuentaNoDisponiblePagosGastosBanco = value; }
        }

        /// <summary>
        /// DGTCUEEMP.CEMCOBBAN = Cuenta no disponible en Cobros Gastos Banco
        /// </summary>
        private Field _CuentaNoDisponibleCobrosGastosBanco = new Field("CEMCOBBAN", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en Cobros Gastos Banco");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CuentaNoDisponibleCobrosGastosBanco
        {
            get { return _CuentaNoDisponibleCobrosGastosBanco; }
            set { _CuentaNoDisponibleCobrosGastosBanco = value; }
        }

        /// <summary>
        /// DGTCUEEMP.CEMTRAFAC = Cuenta no disponible en Traspasos por Facturación
        /// </summary>
        private Field _CuentaNoDisponibleTraspasoFacturacion = new Field("CEMTRAFAC", DbType.Int32, TipoTablaBD.DGTCUEEMP, "Cuenta no disponible en Traspaso Facturacion");
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CuentaNoDisponibleTraspasoFacturacion
        {
            get { return _CuentaNoDisponibleTraspasoFacturacion; }
            set { _CuentaNoDisponibleTraspasoFacturacion = value; }
        }

        /// <summary>
        /// DGTCUEPRO.CPOCODPRO 
        /// </summary>
        private Field _CodigoProcedencia = new Field("CPOCODPRO", DbType.Int32, TipoTablaBD.DGTCUEPRO, "Código Procedencia");
        /// <summary>
        /// Maps to DGTCUEPRO.CPOCODPRO and has no validator. Through the right join, one account
        /// matched by several DGTCUEPRO rows comes back once per match, each with its own value
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]        
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Number and description come from DGTCUENTA through the CEMCODCUE left join, and neither
        /// carries a validator.
        /// </summary>
        private Field _CuentaNumero = new Field("CUENUMERO", DbType.String, TipoTablaBD.DGTCUENTA, "Número de Cuenta");
        [System.Runtime.Serialization.DataMember]
        public Field CuentaNumero
        {
            get { return _CuentaNumero; }
            set { _CuentaNumero = value; }
        }

        private Field _CuentaDescripcion = new Field("CUEDESCRI", DbType.String, TipoTablaBD.DGTCUENTA, "Descripcicón de Cuenta");
        [System.Runtime.Serialization.DataMember]
        public Field CuentaDescripcion
        {
            get { return _CuentaDescripcion; }
            set { _CuentaDescripcion = value; }
        }

        /// <summary>
        /// A fresh EntCuentaRequest is built for every instance of this class, so its constructor
        /// runs each time. It is a separate nested model, distinct from the flat CuentaNumero and
        /// CuentaDescripcion columns above.
        /// </summary>
        private EntCuentaRequest _Cuenta = new EntCuentaRequest();
        [System.Runtime.Serialization.DataMember]
        public EntCuentaRequest Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

    }
}
