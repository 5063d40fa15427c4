/*
 * Carries one allocation row as a plain data object. Each property reads and writes its own
 * private backing field with no validation or conversion, is tagged with a
 * DataTableColumnAssignation column name, and is a DataMember of the class's data contract. Codes,
 * percentages, amounts and usufruct values sit beside descriptive texts and integer flags, so one
 * instance holds both keys and display data. No property depends on another and no call order is
 * required: an instance is built empty and filled property by property.
 */
using System;
using Generic.ModeledBusiness;
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// With DataContract present, DataContractSerializer uses the DataMember properties rather than
    /// the Serializable field layout. It creates the object without running the constructor or
    /// field initializers, so a member missing from the input comes back as null or zero, not as
    /// the defaults declared below.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntRepartoBienModel
    {
        #region attributes
        /// <summary>
        /// Fields start at 0, an empty string or DateTime.MinValue, so after normal construction a
        /// string getter returns null only if null is assigned later.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoPresupuesto = 0;
        private int _CodigoCausaHabiente = 0;
        private int _CodigoBien = 0;
        private int _CodigoConceptoAdquisicionCCAA = 0;
        private int _CodigoTipoUsufructoCCAA = 0;
        /// <summary>
        /// Percentages and amounts are decimal with no range check, so a value such as 150 or -5 is
        /// stored as given.
        /// </summary>
        private decimal _PorcentajeAdjudicacion = 0;
        private decimal _PorcentajeTitulo = 0;
        private decimal _ImportePagadoExtranjero = 0;
        /// <summary>
        /// Duration and computation are plain integers; nothing here ties them to a unit or to the
        /// usufruct flag or type.
        /// </summary>
        private int _DuracionUsufructo = 0;
        private int _ComputoUsufructo = 0;
        private decimal _ImporteAdjudicacion = 0;
        private string _Bien = "";
        private int _CodigoTipoBienCCAA = 0;
        private string _CausaHabiente = "";
        private string _ConceptoAdquisicion = "";
        /// <summary>
        /// This and the other flag-like fields are ints rather than bools, so whatever integer is
        /// assigned is kept; nothing here limits them to 0 and 1.
        /// </summary>
        private int _AdquisicionEsUsufructo = 0;
        private string _TipoUsufructoCCAA = "";
        private string _TipoBien = "";
        private string _GrupoTipoBien = "";
        /// <summary>
        /// DateTime is a value type, so an unset birth date shows up as DateTime.MinValue, not
        /// null; callers must compare against MinValue to detect it.
        /// </summary>
        private DateTime _CausaHabienteFechaNacimiento = DateTime.MinValue;
        private string _DescripcionBien = "";
        private decimal _ValorParticipacionCausante = 0;
        private int _BienCodigoTipo = 0;
        private int _EsBienActEmpresarial = 0;
        private int _EsBienPartEntidad = 0;
        private int _ViviendaFamiliar = 0;
        private int _Exento = 0;
        private int _CodigoConceptoAdquisicion = 0;
        #endregion


        #region Constructor

        /// <summary>
        /// Left empty because every default comes from the field initializers above.
        /// </summary>
        public EntRepartoBienModel()
        { }

        #endregion

        /// <summary>
        /// Property names do not match their column names. Renaming a property leaves its tag
        /// unchanged, and editing the string changes only the column name attached to it.
        /// </summary>
        [DataTableColumnAssignation("RBICODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("RBICODPRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }
        [DataTableColumnAssignation("RBICODCAH")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }
        [DataTableColumnAssignation("RBICODBIE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoBien
        {
            get { return _CodigoBien; }
            set { _CodigoBien = value; }
        }
        /// <summary>
        /// Tagged RBICONADQ. It is separate from CodigoConceptoAdquisicion (CADCODIGO) further
        /// down, and nothing keeps the two in step.
        /// </summary>
        [DataTableColumnAssignation("RBICONADQ")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoConceptoAdquisicionCCAA
        {
            get { return _CodigoConceptoAdquisicionCCAA; }
            set { _CodigoConceptoAdquisicionCCAA = value; }
        }
        [DataTableColumnAssignation("RBICODUSC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoTipoUsufructoCCAA
        {
            get { return _CodigoTipoUsufructoCCAA; }
            set { _CodigoTipoUsufructoCCAA = value; }
        }
        [DataTableColumnAssignation("RBIPORADJ")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PorcentajeAdjudicacion
        {
            get { return _PorcentajeAdjudicacion; }
            set { _PorcentajeAdjudicacion = value; }
        }
        [DataTableColumnAssignation("RBIPORTIT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PorcentajeTitulo
        {
            get { return _PorcentajeTitulo; }
            set { _PorcentajeTitulo = value; }
        }
        [DataTableColumnAssignation("RBIIMPEXT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImportePagadoExtranjero
        {
            get { return _ImportePagadoExtranjero; }
            set { _ImportePagadoExtranjero = value; }
        }
        [DataTableColumnAssignation("RBIUSUDUR")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DuracionUsufructo
        {
            get { return _DuracionUsufructo; }
            set { _DuracionUsufructo = value; }
        }
        [DataTableColumnAssignation("RBIUSUCOM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ComputoUsufructo
        {
            get { return _ComputoUsufructo; }
            set { _ComputoUsufructo = value; }
        }
        /// <summary>
        /// Shares the column name BIEDESCRI with DescripcionBien, but each has its own backing
        /// field, so assigning one leaves the other unchanged.
        /// </summary>
        [DataTableColumnAssignation("BIEDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bien
        {
            get { return _Bien; }
            set { _Bien = value; }
        }
        /// <summary>
        /// CodigoTipoBienCCAA (BIECODTBC) and BienCodigoTipo (GTBTIPBIE) are independent integers,
        /// and neither is derived from the other.
        /// </summary>
        [DataTableColumnAssignation("BIECODTBC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoTipoBienCCAA
        {
            get { return _CodigoTipoBienCCAA; }
            set { _CodigoTipoBienCCAA = value; }
        }
        [DataTableColumnAssignation("CAHNOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }
        [DataTableColumnAssignation("CADNOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConceptoAdquisicion
        {
            get { return _ConceptoAdquisicion; }
            set { _ConceptoAdquisicion = value; }
        }
        /// <summary>
        /// Stored independently of CodigoTipoUsufructoCCAA, DuracionUsufructo and ComputoUsufructo,
        /// so setting this flag does not clear or require any of them.
        /// </summary>
        [DataTableColumnAssignation("CADESUSUF")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdquisicionEsUsufructo
        {
            get { return _AdquisicionEsUsufructo; }
            set { _AdquisicionEsUsufructo = value; }
        }
        [DataTableColumnAssignation("TUSUSUFRU")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoUsufructoCCAA
        {
            get { return _TipoUsufructoCCAA; }
            set { _TipoUsufructoCCAA = value; }
        }
        [DataTableColumnAssignation("TIBDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoBien
        {
            get { return _TipoBien; }
            set { _TipoBien = value; }
        }
        [DataTableColumnAssignation("GTBDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }
        [DataTableColumnAssignation("CAHFECNAC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime CausaHabienteFechaNacimiento
        {
            get { return _CausaHabienteFechaNacimiento; }
            set { _CausaHabienteFechaNacimiento = value; }
        }
        /// <summary>
        /// Second property tagged BIEDESCRI. Callers reading Bien and DescripcionBien get whatever
        /// was assigned to each, which may differ.
        /// </summary>
        [DataTableColumnAssignation("BIEDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionBien
        {
            get { return _DescripcionBien; }
            set { _DescripcionBien = value; }
        }
        [DataTableColumnAssignation("BIEVALPCA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorParticipacionCausante
        {
            get { return _ValorParticipacionCausante; }
            set { _ValorParticipacionCausante = value; }
        }
        [DataTableColumnAssignation("GTBTIPBIE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BienCodigoTipo
        {
            get { return _BienCodigoTipo; }
            set { _BienCodigoTipo = value; }
        }

        /// <summary>
        /// Nothing here derives this amount from PorcentajeAdjudicacion or
        /// ValorParticipacionCausante. For example, setting the percentage to 50 with a causante
        /// value of 1000 still leaves ImporteAdjudicacion at 0 until it is set.
        /// </summary>
        [DataTableColumnAssignation("RBIIMPADJ")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImporteAdjudicacion
        {
            get { return _ImporteAdjudicacion; }
            set { _ImporteAdjudicacion = value; }
        }

        [DataTableColumnAssignation("BIEACTEMP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EsBienActEmpresarial
        {
            get { return _EsBienActEmpresarial; }
            set { _EsBienActEmpresarial = value; }
        }

        [DataTableColumnAssignation("BIEPARENT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EsBienPartEntidad
        {
            get { return _EsBienPartEntidad; }
            set { _EsBienPartEntidad = value; }
        }

        [DataTableColumnAssignation("BIEVIVFAM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViviendaFamiliar
        {
            get { return _ViviendaFamiliar; }
            set { _ViviendaFamiliar = value; }
        }

        /// <summary>
        /// Like the other flags it is an int; 0 is the initial value, and any other integer is
        /// accepted unchanged.
        /// </summary>
        [DataTableColumnAssignation("BIEEXENTO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Exento
        {
            get { return _Exento; }
            set { _Exento = value; }
        }

        /// <summary>
        /// Tagged CADCODIGO, in the same column-prefix group as ConceptoAdquisicion and
        /// AdquisicionEsUsufructo. It stays distinct from CodigoConceptoAdquisicionCCAA.
        /// </summary>
        [DataTableColumnAssignation("CADCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoConceptoAdquisicion
        {
            get { return _CodigoConceptoAdquisicion; }
            set { _CodigoConceptoAdquisicion = value; }
        }
    }
}
