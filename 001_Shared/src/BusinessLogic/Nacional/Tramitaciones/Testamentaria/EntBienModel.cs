/*
 * Holds one asset record of a testamentary proceeding as a flat set of fields, each exposed
 * through a plain get/set property with no validation and no derived values. Most properties carry
 * both a DataTableColumnAssignation naming a column and DataMember, so the same values can be
 * matched to named columns and sent through WCF data-contract serialization.
 * CodigoProvinciaCausante and Beneficiarios carry only DataMember. The Beneficiarios list nests
 * EntBeneficiarioBienModel entries under the asset. The class itself imposes no call order, and
 * any checks on codes, amounts or dates belong to the code that fills or reads it.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Both serialization styles apply. DataContractSerializer writes only members marked
    /// DataMember, while Serializable lets field-walking formatters such as BinaryFormatter copy
    /// every private field below, including the beneficiary list. A new property left without
    /// DataMember drops out of the service contract without any error.
    /// </summary>
    [DataContract, Serializable]
    public class EntBienModel
    {
        #region Atributos

        /// <summary>
        /// The initializers give a newly constructed object zero codes, empty strings and an empty
        /// list instead of nulls. DataContractSerializer does not run constructors or field
        /// initializers when it deserializes. A member missing from an incoming message therefore
        /// keeps the CLR default: null for strings and the list, zero for numbers, and
        /// DateTime.MinValue for the date.
        /// </summary>
        private long _Codigo = 0;
        private long _CodigoPresupuesto = 0;
        private long _CodigoGrupoTipoBienCCAA = 0;
        private long _CodigoTipoBienCCAA = 0;
        private string _Descripcion = "";
        private long _CodigoDerecho = 0;
        private Decimal _PorcentajeTitularidad = 0;
        private string _EmisorNIF = "";
        private string _EmisorRazonSocial = "";
        private string _EntidadDepositaria = "";
        private long _NumeroTitulos = 0;
        private string _Contratante = "";
        /// <summary>
        /// DateTime is not nullable, so DateTime.MinValue is the only way this object can say that
        /// no contract date was set. Readers must compare against DateTime.MinValue rather than
        /// test for null. A database null has to be turned into some DateTime before it can be
        /// stored here.
        /// </summary>
        private DateTime _FechaContratacion = DateTime.MinValue;
        private string _EntidadAseguradora = "";
        private string _NumeroPoliza = "";
        private long _CodigoTipoPrestacion = 0;
        private string _Duracion = "";
        private Decimal _ValorParaBeneficiario = 0;
        private Decimal _Superficie = 0;
        private string _Epigrafe = "";
        private string _ReferenciaCatastral = "";
        private long _CodigoRegistro = 0;
        private long _CodigoAmbitoCompetencial = 0;
        private long _FincaRegistral = 0;
        private long _DireccionCodigoTipoVia = 0;
        private string _DireccionNombre = "";
        private long _DireccionNumero = 0;
        private string _DireccionLetra = "";
        private string _DireccionEscalera = "";
        private string _DireccionPiso = "";
        private string _DireccionPuerta = "";
        private string _DireccionCodigoProvincia = "";
        private long _DireccionCodigoMunicipio = 0;
        private string _DireccionCodigoPostal = "";
        private string _DireccionPoligono = "";
        private string _DireccionParcela = "";
        private string _DireccionParaje = "";
        private Decimal _ValorParticipacionCausante = 0;
        private Decimal _ValorSuelo = 0;
        private Decimal _ValorCatastral = 0;
        private Decimal _ValorTotal = 0;
        private Decimal _ValorCotizacion = 0;
        private Decimal _ImporteGasto = 0;
        private Decimal _ValorConstruccion = 0;
        private string _CuentaCliente = "";
        private string _Aprovechamiento = "";
        /// <summary>
        /// These four flags are plain int rather than bool. The class stores any integer unchanged,
        /// so the meaning of particular values is fixed by whoever writes and reads them, not by
        /// this type.
        /// </summary>
        private int _Exento = 0;
        private int _ActividadEmpresarial = 0;
        private int _ParticipacionEntidad = 0;
        private int _ViviendaFamiliar = 0;
        private Decimal _ValorFiscal = 0;
        /// <summary>
        /// The codes in this block are int, while similar codes above, such as
        /// _CodigoGrupoTipoBienCCAA and _CodigoTipoBienCCAA, are long. Copying a long code into one
        /// of these needs an explicit cast, and values above Int32.MaxValue (2147483647) do not
        /// fit.
        /// </summary>
        private int _CodigoSubtipoBienCCAA = 0;
        private int _CodigoGrupoTipoBien = 0;
        private string _AbrvGrupoTipoBien = "";
        private string _GrupoTipoBien = "";
        private string _AbrvTipoBien = "";
        private string _TipoBien = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Registro = "";
        private string _DireccionTipoVia = "";
        private int _CodigoComunidadAutonoma = 0;
        private int _BienCodigoTipo = 0;
        private string _SubtipoBien = "";
        private int _CodigoTipoBien = 0;
        private int _NumeroRegistro = 0;
        /// <summary>
        /// Each instance starts with its own empty list, so calling Beneficiarios.Add on a newly
        /// constructed object needs no null check. That no longer holds after data-contract
        /// deserialization of a message without this member, or after a caller assigns null.
        /// </summary>
        private List<EntBeneficiarioBienModel> _Beneficiarios = new List<EntBeneficiarioBienModel>();
        /// <summary>
        /// Its property is the only scalar one without a DataTableColumnAssignation. It is
        /// exchanged through the service contract but has no column name attached.
        /// </summary>
        private int _CodigoProvinciaCausante = 0;

        #endregion Atributos

        /// <summary>
        /// Every property in the class has this shape: the getter returns the backing field and the
        /// setter overwrites it with no checks, events or side effects. A value written is always
        /// read back unchanged, and the attributes are the only extra information each property
        /// carries.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("BIECODIGO")]
        public long Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataTableColumnAssignation("BIECODPRE")]
        [DataMember]
        public long CodigoPresupuesto
        {
            get { return this._CodigoPresupuesto; }
            set { this._CodigoPresupuesto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODGTC")]
        public long CodigoGrupoTipoBienCCAA
        {
            get { return this._CodigoGrupoTipoBienCCAA; }
            set { this._CodigoGrupoTipoBienCCAA = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODTBC")]
        public long CodigoTipoBienCCAA
        {
            get { return this._CodigoTipoBienCCAA; }
            set { this._CodigoTipoBienCCAA = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEDESCRI")]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        [DataTableColumnAssignation("BIECODDER")]
        [DataMember]
        public long CodigoDerecho
        {
            get { return this._CodigoDerecho; }
            set { this._CodigoDerecho = value; }
        }

        /// <summary>
        /// No range check is applied, so any decimal, including a negative one, is kept. Using
        /// decimal rather than double keeps base-10 fractions such as 33.33 exact.
        /// </summary>
        [DataTableColumnAssignation("BIEPORTIT")]
        [DataMember]
        public decimal PorcentajeTitularidad
        {
            get { return this._PorcentajeTitularidad; }
            set { this._PorcentajeTitularidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEEMINIF")]
        public string EmisorNIF
        {
            get { return this._EmisorNIF; }
            set { this._EmisorNIF = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEEMIRSO")]
        public string EmisorRazonSocial
        {
            get { return this._EmisorRazonSocial; }
            set { this._EmisorRazonSocial = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEENTDEP")]
        public string EntidadDepositaria
        {
            get { return this._EntidadDepositaria; }
            set { this._EntidadDepositaria = value; }
        }

        /// <summary>
        /// As a long, this holds only whole counts, and a fractional quantity of units cannot be
        /// represented.
        /// </summary>
        [DataTableColumnAssignation("BIENUMTIT")]
        [DataMember]
        public long NumeroTitulos
        {
            get { return this._NumeroTitulos; }
            set { this._NumeroTitulos = value; }
        }

        [DataTableColumnAssignation("BIECONTRA")]
        [DataMember]
        public string Contratante
        {
            get { return this._Contratante; }
            set { this._Contratante = value; }
        }

        /// <summary>
        /// An unset date is still serialized, as DateTime.MinValue, because DataMember emits
        /// default values unless told otherwise.
        /// </summary>
        [DataTableColumnAssignation("BIEFECCON")]
        [DataMember]
        public DateTime FechaContratacion
        {
            get { return this._FechaContratacion; }
            set { this._FechaContratacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEENTASE")]
        public string EntidadAseguradora
        {
            get { return this._EntidadAseguradora; }
            set { this._EntidadAseguradora = value; }
        }

        [DataTableColumnAssignation("BIENUMPOL")]
        [DataMember]
        public string NumeroPoliza
        {
            get { return this._NumeroPoliza; }
            set { this._NumeroPoliza = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECOTIPR")]
        public long CodigoTipoPrestacion
        {
            get { return this._CodigoTipoPrestacion; }
            set { this._CodigoTipoPrestacion = value; }
        }

        [DataTableColumnAssignation("BIEDURACI")]
        [DataMember]
        public string Duracion
        {
            get { return this._Duracion; }
            set { this._Duracion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEVALBEN")]
        public decimal ValorParaBeneficiario
        {
            get { return this._ValorParaBeneficiario; }
            set { this._ValorParaBeneficiario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIESUPERF")]
        public decimal Superficie
        {
            get { return this._Superficie; }
            set { this._Superficie = value; }
        }

        [DataTableColumnAssignation("BIEEPIGRA")]
        [DataMember]
        public string Epigrafe
        {
            get { return this._Epigrafe; }
            set { this._Epigrafe = value; }
        }

        [DataTableColumnAssignation("BIEREFCAT")]
        [DataMember]
        public string ReferenciaCatastral
        {
            get { return this._ReferenciaCatastral; }
            set { this._ReferenciaCatastral = value; }
        }

        /// <summary>
        /// This registry code is a long, while NumeroRegistro further down is an int. Neither is
        /// derived from the other, so each must be assigned separately.
        /// </summary>
        [DataTableColumnAssignation("BIECODREG")]
        [DataMember]
        public long CodigoRegistro
        {
            get { return this._CodigoRegistro; }
            set { this._CodigoRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODAMB")]
        public long CodigoAmbitoCompetencial
        {
            get { return this._CodigoAmbitoCompetencial; }
            set { this._CodigoAmbitoCompetencial = value; }
        }

        /// <summary>
        /// A numeric type drops leading zeros and cannot hold letters, so a registry parcel
        /// identifier written with either would not survive here as written.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("BIEFINREG")]
        public long FincaRegistral
        {
            get { return this._FincaRegistral; }
            set { this._FincaRegistral = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODVIA")]
        public long DireccionCodigoTipoVia
        {
            get { return this._DireccionCodigoTipoVia; }
            set { this._DireccionCodigoTipoVia = value; }
        }

        [DataTableColumnAssignation("BIEDIRNOM")]
        [DataMember]
        public string DireccionNombre
        {
            get { return this._DireccionNombre; }
            set { this._DireccionNombre = value; }
        }

        /// <summary>
        /// Only whole numbers fit in this long. Any letter part of a street number cannot be held
        /// here and has to go in a separate string field such as DireccionLetra.
        /// </summary>
        [DataTableColumnAssignation("BIEDIRNUM")]
        [DataMember]
        public long DireccionNumero
        {
            get { return this._DireccionNumero; }
            set { this._DireccionNumero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEDIRLET")]
        public string DireccionLetra
        {
            get { return this._DireccionLetra; }
            set { this._DireccionLetra = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEDIRESC")]
        public string DireccionEscalera
        {
            get { return this._DireccionEscalera; }
            set { this._DireccionEscalera = value; }
        }

        [DataTableColumnAssignation("BIEDIRPIS")]
        [DataMember]
        public string DireccionPiso
        {
            get { return this._DireccionPiso; }
            set { this._DireccionPiso = value; }
        }

        [DataTableColumnAssignation("BIEDIRPUE")]
        [DataMember]
        public string DireccionPuerta
        {
            get { return this._DireccionPuerta; }
            set { this._DireccionPuerta = value; }
        }

        /// <summary>
        /// The province code of the address is a string, whereas DireccionCodigoMunicipio below and
        /// CodigoProvinciaCausante are numeric. Comparing province codes across these members needs
        /// a conversion. A string keeps leading zeros that a number loses: "08" parsed to an int
        /// becomes 8, and 8 formatted back gives "8".
        /// </summary>
        [DataTableColumnAssignation("BIECODPRV")]
        [DataMember]
        public string DireccionCodigoProvincia
        {
            get { return this._DireccionCodigoProvincia; }
            set { this._DireccionCodigoProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODMUN")]
        public long DireccionCodigoMunicipio
        {
            get { return this._DireccionCodigoMunicipio; }
            set { this._DireccionCodigoMunicipio = value; }
        }

        /// <summary>
        /// Kept as text, a postal code such as "00123" keeps all five characters, which a numeric
        /// field would shorten to 123.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("BIECODPOS")]
        public string DireccionCodigoPostal
        {
            get { return this._DireccionCodigoPostal; }
            set { this._DireccionCodigoPostal = value; }
        }

        [DataTableColumnAssignation("BIEDIRPOL")]
        [DataMember]
        public string DireccionPoligono
        {
            get { return this._DireccionPoligono; }
            set { this._DireccionPoligono = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEDIRPAR")]
        public string DireccionParcela
        {
            get { return this._DireccionParcela; }
            set { this._DireccionParcela = value; }
        }

        [DataTableColumnAssignation("BIEDIRPAJ")]
        [DataMember]
        public string DireccionParaje
        {
            get { return this._DireccionParaje; }
            set { this._DireccionParaje = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEVALPCA")]
        public decimal ValorParticipacionCausante
        {
            get { return this._ValorParticipacionCausante; }
            set { this._ValorParticipacionCausante = value; }
        }

        [DataTableColumnAssignation("BIEVALSUE")]
        [DataMember]
        public decimal ValorSuelo
        {
            get { return this._ValorSuelo; }
            set { this._ValorSuelo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEVALCAT")]
        public decimal ValorCatastral
        {
            get { return this._ValorCatastral; }
            set { this._ValorCatastral = value; }
        }

        /// <summary>
        /// ValorTotal is not computed from ValorSuelo, ValorConstruccion or any other amount in the
        /// class. It holds exactly what was assigned, so it can disagree with those parts if only
        /// they are updated.
        /// </summary>
        [DataTableColumnAssignation("BIEVALTOT")]
        [DataMember]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set { this._ValorTotal = value; }
        }

        [DataTableColumnAssignation("BIEVALCOT")]
        [DataMember]
        public decimal ValorCotizacion
        {
            get { return this._ValorCotizacion; }
            set { this._ValorCotizacion = value; }
        }

        [DataTableColumnAssignation("BIEIMPGAS")]
        [DataMember]
        public decimal ImporteGasto
        {
            get { return this._ImporteGasto; }
            set { this._ImporteGasto = value; }
        }

        [DataTableColumnAssignation("BIEVALCON")]
        [DataMember]
        public decimal ValorConstruccion
        {
            get { return this._ValorConstruccion; }
            set { this._ValorConstruccion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECTACLI")]
        public string CuentaCliente
        {
            get { return this._CuentaCliente; }
            set { this._CuentaCliente = value; }
        }

        /// <summary>
        /// From here the column names leave the BIE prefix used by the stored asset fields above.
        /// These members are text labels and descriptions listed alongside the numeric codes.
        /// Nothing in the class links a text value to its code, so the two can disagree if only one
        /// of them is changed.
        /// </summary>
        [DataTableColumnAssignation("GTBABREVI")]
        [DataMember]
        public string AbrvGrupoTipoBien
        {
            get { return this._AbrvGrupoTipoBien; }
            set { this._AbrvGrupoTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TIBABREVI")]
        public string AbrvTipoBien
        {
            get { return this._AbrvTipoBien; }
            set { this._AbrvTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGNOMBRE")]
        public string Registro
        {
            get { return this._Registro; }
            set { this._Registro = value; }
        }

        [DataTableColumnAssignation("TIBDESCRI")]
        [DataMember]
        public string TipoBien
        {
            get { return this._TipoBien; }
            set { this._TipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GTBDESCRI")]
        public string GrupoTipoBien
        {
            get { return this._GrupoTipoBien; }
            set { this._GrupoTipoBien = value; }
        }

        /// <summary>
        /// This is an int, while CodigoGrupoTipoBienCCAA is a long. The two are independent fields,
        /// and setting one never updates the other.
        /// </summary>
        [DataTableColumnAssignation("GTBCODIGO")]
        [DataMember]
        public int CodigoGrupoTipoBien
        {
            get { return this._CodigoGrupoTipoBien; }
            set { this._CodigoGrupoTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SIGDESCRI")]
        public string DireccionTipoVia
        {
            get { return this._DireccionTipoVia; }
            set { this._DireccionTipoVia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUCODIGO")]
        public int CodigoComunidadAutonoma
        {
            get { return this._CodigoComunidadAutonoma; }
            set { this._CodigoComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEAPROVE")]
        public string Aprovechamiento
        {
            get { return this._Aprovechamiento; }
            set { this._Aprovechamiento = value; }
        }

        /// <summary>
        /// Like the other int flags that follow, any integer is stored as given with no range
        /// check.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("BIEEXENTO")]
        public int Exento
        {
            get { return this._Exento; }
            set { this._Exento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEACTEMP")]
        public int ActividadEmpresarial
        {
            get { return this._ActividadEmpresarial; }
            set { this._ActividadEmpresarial = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEPARENT")]
        public int ParticipacionEntidad
        {
            get { return this._ParticipacionEntidad; }
            set { this._ParticipacionEntidad = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIEVIVFAM")]
        public int ViviendaFamiliar
        {
            get { return this._ViviendaFamiliar; }
            set { this._ViviendaFamiliar = value; }
        }

        /// <summary>
        /// DataMember without a column name means this value travels through the service contract
        /// like the others. No column name is attached to it, though, so it stays 0 unless code
        /// assigns it.
        /// </summary>
        [DataMember]
        public int CodigoProvinciaCausante
        {
            get { return this._CodigoProvinciaCausante; }
            set { this._CodigoProvinciaCausante = value; }
        }

        /// <summary>
        /// The column name here shares the GTB prefix of CodigoGrupoTipoBien and GrupoTipoBien
        /// rather than the BIE prefix of the asset's own fields. It is still an independent int
        /// that nothing in the class keeps in step with those members.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GTBTIPBIE")]
        public int BienCodigoTipo
        {
            get { return this._BienCodigoTipo; }
            set { this._BienCodigoTipo = value; }
        }

        /// <summary>
        /// ValorFiscal is a separate amount, like the other Valor fields. The class never compares
        /// it with or derives it from ValorTotal, ValorCatastral or ValorParaBeneficiario.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("BIEVALFIS")]
        public decimal ValorFiscal
        {
            get { return this._ValorFiscal; }
            set { this._ValorFiscal = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("BIECODTSC")]
        public int CodigoSubtipoBienCCAA
        {
            get { return this._CodigoSubtipoBienCCAA; }
            set { this._CodigoSubtipoBienCCAA = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBSUBTIP")]
        public string SubtipoBien
        {
            get { return this._SubtipoBien; }
            set { this._SubtipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TIBCODIGO")]
        public int CodigoTipoBien
        {
            get { return this._CodigoTipoBien; }
            set { this._CodigoTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGNUMREG")]
        public int NumeroRegistro
        {
            get { return this._NumeroRegistro; }
            set { this._NumeroRegistro = value; }
        }

        /// <summary>
        /// The getter returns the live list, so callers that add or remove entries change this
        /// asset directly. The setter swaps the reference without copying, so two assets given the
        /// same list share every later change. Null is accepted, and a later Beneficiarios.Add then
        /// throws NullReferenceException. Like CodigoProvinciaCausante, this member has DataMember
        /// but no column name.
        /// </summary>
        [DataMember]
        public List<EntBeneficiarioBienModel> Beneficiarios
        {
            get { return this._Beneficiarios; }
            set { this._Beneficiarios = value; }
        }
    }
}
