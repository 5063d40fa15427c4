/*
 * Holds one payment record as a flat set of typed values, each kept in a field and exposed through
 * a property whose getter and setter pass the value through unchanged with no checks. Nearly every
 * property pairs a PAG-prefixed DataTableColumnAssignation string with DataMemberAttribute, so
 * each value has both a column name and a data-contract member. The payment's lines travel as a
 * list in LineaPago, and a byte-array receipt sits outside the contract. No property reads or
 * changes another, so they can be set in any order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// DataContractSerializer reads and writes only the members marked DataMember here. When it
    /// rebuilds an instance it runs neither the constructor nor the field initializers, so any
    /// member missing from the payload comes back as its CLR default: null strings, a null
    /// LineaPago and zero numbers, not the initial values set below.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntPagoModel
    {

        int _Codigo = 0;
        /// <summary>
        /// String defaults differ from field to field. This one and most others start as "".
        /// _CodigoFamiliaFormaPago, _CodigoTipoDestinatario, _ModoEdicion and every _LineaAuxiliar
        /// text field except _LineaAuxiliarNumeroExpediente start as null, so code that reads them
        /// must handle both empty and null.
        /// </summary>
        string _CodigoFamiliaDestinatario = "";
        string _CodigoFamiliaFormaPago = null;
        string _CodigoTipoDestinatario = null;
        string _CodigoTipoFormaPago = "";
        int _Compartida = 0;
        /// <summary>
        /// _Contabilizado, _Norma34Generada, _Telematico and _TraspasoSif are decimals starting at
        /// 0; nothing in this class limits them to particular values.
        /// </summary>
        decimal _Contabilizado = 0;
        string _CuentaBancaria = "";
        string _Delegacion = "";
        string _Descripcion = "";
        string _DestinatarioTalon = "";
        /// <summary>
        /// Every DateTime field starts as new DateTime(), which equals DateTime.MinValue. Because
        /// DateTime is not nullable, a check for an unset date has to compare against MinValue, not
        /// null.
        /// </summary>
        System.DateTime _Fecha = new System.DateTime();
        System.DateTime _FechaCreacion = new System.DateTime();
        System.DateTime _FechaPresentacion = new System.DateTime();
        System.DateTime _FechaRecogida = new System.DateTime();
        System.DateTime _FechaTraspaso = new System.DateTime();
        System.DateTime _FechaVolcado = new System.DateTime();
        decimal _Importe = 0;
        string _LineaAuxiliar = null;
        string _LineaAuxiliarCuenta = null;
        string _LineaAuxiliarDebeHaber = null;
        string _LineaAuxiliarDescripcion = null;
        decimal _LineaAuxiliarImporte = 0;
        /// <summary>
        /// Nullable, so an absent expediente code (null) stays distinct from 0, unlike
        /// _LineaAuxiliarImporte, which can only read 0 when unset.
        /// </summary>
        int? _LineaAuxiliarCodigoExpediente = null;
        string _LineaAuxiliarNumeroExpediente = "";
        string _ModoEdicion = null;
        decimal _Norma34Generada = 0;
        System.DateTime _Notificado = new System.DateTime();
        decimal _NumeroTalon = 0;
        decimal _Telematico = 0;
        decimal _TraspasoSif = 0;
        string _UsuarioTalon = "";
        int _UsuarioVolcado = 0;
        int _VolcadoDesglosado = 0;
        int _CodigoProcedencia = 0;
        int _CodigoEmpresa = 0;
        int _Compensacion = 0;
        int _EsXRT = 0;
        int _CodigoUsuarioCreacion = 0;
        string _FicheroXRT = "";
        /// <summary>
        /// These four fields are public, so code can change them directly as well as through the
        /// matching properties, and both routes act on the same storage. As fields without
        /// DataMember they are serialized only through their properties.
        /// </summary>
        public int _PagoAdelantado = 0;
        public int _PagoNoNavision = 0;
        public int? _IdObjetoNOA = null;
        public int? _CodigoSolicitudPago = null;
        public int? _CodigoTrBanSolPago = null;
        System.DateTime _FechaEnvioNOA = new System.DateTime();
        string _DescripcionGen = "";
        /// <summary>
        /// Nullable and starting as null, so "not set" and 0 can be told apart.
        /// </summary>
        int? _CodigoSubTipoGen = null;
        int? _CodigoMetodoGen = null;

        /// <summary>
        /// An instance built here carries the initializer defaults above; one produced by
        /// DataContractSerializer does not.
        /// </summary>
        public EntPagoModel()
        { 
        }

        /// <summary>
        /// This and the properties below hold no logic: each setter accepts any value, including
        /// null for strings, which replaces a "" default, and each getter returns it unchanged.
        /// </summary>
        [DataTableColumnAssignation("PAGID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataTableColumnAssignation("PAGFAMDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoFamiliaDestinatario
        {
            get
            {
                return this._CodigoFamiliaDestinatario;
            }
            set
            {
                this._CodigoFamiliaDestinatario = value;
            }
        }

        /// <summary>
        /// Returns null on a new instance, whereas CodigoFamiliaDestinatario above returns "".
        /// </summary>
        [DataTableColumnAssignation("PAGFAMTIP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoFamiliaFormaPago
        {
            get
            {
                return this._CodigoFamiliaFormaPago;
            }
            set
            {
                this._CodigoFamiliaFormaPago = value;
            }
        }

        [DataTableColumnAssignation("PAGCODDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoTipoDestinatario
        {
            get
            {
                return this._CodigoTipoDestinatario;
            }
            set
            {
                this._CodigoTipoDestinatario = value;
            }
        }

        [DataTableColumnAssignation("PAGCODTIP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoTipoFormaPago
        {
            get
            {
                return this._CodigoTipoFormaPago;
            }
            set
            {
                this._CodigoTipoFormaPago = value;
            }
        }

        [DataTableColumnAssignation("PAGES_COM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Compartida
        {
            get
            {
                return this._Compartida;
            }
            set
            {
                this._Compartida = value;
            }
        }

        [DataTableColumnAssignation("PAGCONTAB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Contabilizado
        {
            get
            {
                return this._Contabilizado;
            }
            set
            {
                this._Contabilizado = value;
            }
        }
        
        [DataTableColumnAssignation("PAGCTABAN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuentaBancaria
        {
            get
            {
                return this._CuentaBancaria;
            }
            set
            {
                this._CuentaBancaria = value;
            }
        }

        [DataTableColumnAssignation("PAGDELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }

        [DataTableColumnAssignation("PAGDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }

        [DataTableColumnAssignation("PAGTALDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinatarioTalon
        {
            get
            {
                return this._DestinatarioTalon;
            }
            set
            {
                this._DestinatarioTalon = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue until set. No check links Fecha to FechaCreacion or the other
        /// dates, so their relative order is not enforced here.
        /// </summary>
        [DataTableColumnAssignation("PAGFECHA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }

        [DataTableColumnAssignation("PAGFECCRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaCreacion
        {
            get
            {
                return this._FechaCreacion;
            }
            set
            {

                // Stores the value as given, including its DateTimeKind; no conversion to local or
                // UTC happens.
                this._FechaCreacion = value;
            }
        }

        [DataTableColumnAssignation("PAGFECPRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaPresentacion
        {
            get
            {
                return this._FechaPresentacion;
            }
            set
            {
                this._FechaPresentacion = value;
            }
        }

        [DataTableColumnAssignation("PAGFERECO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaRecogida
        {
            get
            {
                return this._FechaRecogida;
            }
            set
            {
                this._FechaRecogida = value;
            }
        }
        
        [DataTableColumnAssignation("PAGFECTRA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaTraspaso
        {
            get
            {
                return this._FechaTraspaso;
            }
            set
            {
                this._FechaTraspaso = value;
            }
        }

        [DataTableColumnAssignation("PAGFECVOL")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaVolcado
        {
            get
            {
                return this._FechaVolcado;
            }
            set
            {
                this._FechaVolcado = value;
            }
        }
        
        /// <summary>
        /// Stored as given. Nothing here compares it with LineaPago or LineaAuxiliarImporte, so
        /// keeping those amounts consistent is up to the caller.
        /// </summary>
        [DataTableColumnAssignation("PAGTOT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }

        /// <summary>
        /// The LineaAuxiliar properties hold a single auxiliary line as flat values on the payment
        /// itself, separate from the LineaPago list.
        /// </summary>
        [DataTableColumnAssignation("PAGAUXLIN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineaAuxiliar
        {
            get
            {
                return this._LineaAuxiliar;
            }
            set
            {
                this._LineaAuxiliar = value;
            }
        }

        [DataTableColumnAssignation("PAGAUXCTA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineaAuxiliarCuenta
        {
            get
            {
                return this._LineaAuxiliarCuenta;
            }
            set
            {
                this._LineaAuxiliarCuenta = value;
            }
        }

        [DataTableColumnAssignation("PAGAUXDXH")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineaAuxiliarDebeHaber
        {
            get
            {
                return this._LineaAuxiliarDebeHaber;
            }
            set
            {
                this._LineaAuxiliarDebeHaber = value;
            }
        }

        [DataTableColumnAssignation("PAGAUXDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineaAuxiliarDescripcion
        {
            get
            {
                return this._LineaAuxiliarDescripcion;
            }
            set
            {
                this._LineaAuxiliarDescripcion = value;
            }
        }

        [DataTableColumnAssignation("PAGAUXIMP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LineaAuxiliarImporte
        {
            get
            {
                return this._LineaAuxiliarImporte;
            }
            set
            {
                this._LineaAuxiliarImporte = value;
            }
        }

        /// <summary>
        /// Null on a new instance; a caller must check HasValue before reading Value.
        /// </summary>
        [DataTableColumnAssignation("PAGAUXCEX")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? LineaAuxiliarCodigoExpediente
        {
            get
            {
                return this._LineaAuxiliarCodigoExpediente;
            }
            set
            {
                this._LineaAuxiliarCodigoExpediente = value;
            }
        }

        [DataTableColumnAssignation("PAGAUXEXP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineaAuxiliarNumeroExpediente
        {
            get
            {
                return this._LineaAuxiliarNumeroExpediente;
            }
            set
            {
                this._LineaAuxiliarNumeroExpediente = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, so lines can be added to a new payment without a null check.
        /// The setter accepts any list, including null, and the getter returns that same reference,
        /// so a caller's later changes to the list show up here. It has DataMember but no column
        /// attribute.
        /// </summary>
        private List<EntPagoLineaModel> _LineaPago = new List<EntPagoLineaModel>();
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<EntPagoLineaModel> LineaPago
        {
            get { return _LineaPago; }
            set { _LineaPago = value; }
        }

        /// <summary>
        /// Null on a new instance, not "".
        /// </summary>
        [DataTableColumnAssignation("PAGEDIMOD")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModoEdicion
        {
            get
            {
                return this._ModoEdicion;
            }
            set
            {
                this._ModoEdicion = value;
            }
        }

        [DataTableColumnAssignation("PAGGENN34")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Norma34Generada
        {
            get
            {
                return this._Norma34Generada;
            }
            set
            {
                this._Norma34Generada = value;
            }
        }

        /// <summary>
        /// Typed as DateTime, so its unset state is DateTime.MinValue rather than false or null.
        /// </summary>
        [DataTableColumnAssignation("PAGNOTIFI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Notificado
        {
            get
            {
                return this._Notificado;
            }
            set
            {
                this._Notificado = value;
            }
        }

        /// <summary>
        /// A decimal, so it keeps any value given, including fractions, with no rounding.
        /// </summary>
        [DataTableColumnAssignation("PAGNUMTAL")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NumeroTalon
        {
            get
            {
                return this._NumeroTalon;
            }
            set
            {
                this._NumeroTalon = value;
            }
        }
        
        [DataTableColumnAssignation("PAGTELEMA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Telematico
        {
            get
            {
                return this._Telematico;
            }
            set
            {
                this._Telematico = value;
            }
        }

        [DataTableColumnAssignation("PAGTRASIF")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TraspasoSif
        {
            get
            {
                return this._TraspasoSif;
            }
            set
            {
                this._TraspasoSif = value;
            }
        }

        [DataTableColumnAssignation("PAGTALUSR")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsuarioTalon
        {
            get
            {
                return this._UsuarioTalon;
            }
            set
            {
                this._UsuarioTalon = value;
            }
        }
        
        /// <summary>
        /// An int, while UsuarioTalon above is a string, so the two user values cannot be copied
        /// into each other without conversion.
        /// </summary>
        [DataTableColumnAssignation("PAGUSUVOL")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UsuarioVolcado
        {
            get
            {
                return this._UsuarioVolcado;
            }
            set
            {
                this._UsuarioVolcado = value;
            }
        }
        
        [DataTableColumnAssignation("PAGDESGLO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VolcadoDesglosado
        {
            get
            {
                return this._VolcadoDesglosado;
            }
            set
            {
                this._VolcadoDesglosado = value;
            }
        }

        [DataTableColumnAssignation("PAGCODPRO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }

        [DataTableColumnAssignation("PAGCODEMP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoEmpresa
        {
            get
            {
                return this._CodigoEmpresa;
            }
            set
            {
                this._CodigoEmpresa = value;
            }
        }

        [DataTableColumnAssignation("PAGES_CMP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Compensacion
        {
            get
            {
                return this._Compensacion;
            }
            set
            {
                this._Compensacion = value;
            }
        }

        /// <summary>
        /// An int beside the string FicheroXRT below; nothing here requires FicheroXRT to be filled
        /// when EsXRT is non-zero.
        /// </summary>
        [DataTableColumnAssignation("PAGES_XRT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EsXRT
        {
            get
            {
                return this._EsXRT;
            }
            set
            {
                this._EsXRT = value;
            }
        }

        [DataTableColumnAssignation("PAGUSUCRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoUsuarioCreacion
        {
            get
            {
                return this._CodigoUsuarioCreacion;
            }
            set
            {
                this._CodigoUsuarioCreacion = value;
            }
        }

        [DataTableColumnAssignation("PAGFICXRT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FicheroXRT
        {
            get
            {
                return this._FicheroXRT;
            }
            set
            {
                this._FicheroXRT = value;
            }
        }

        /// <summary>
        /// Backed by the public _PagoAdelantado field, so a direct write to that field is seen here
        /// and the other way round; the same holds for PagoNoNavision.
        /// </summary>
        [DataTableColumnAssignation("PAGADELAN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PagoAdelantado
        {
            get
            {
                return this._PagoAdelantado;
            }
            set
            {
                this._PagoAdelantado = value;
            }
        }

        [DataTableColumnAssignation("PAGNO_NAV")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PagoNoNavision
        {
            get
            {
                return this._PagoNoNavision;
            }
            set
            {
                this._PagoNoNavision = value;
            }
        }

        /// <summary>
        /// Kept separate from Descripcion; setting one does not change the other.
        /// </summary>
        [DataTableColumnAssignation("PAGNEWDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripcionGen
        {
            get 
            {
                return this._DescripcionGen;
            }
            set
            {
                this._DescripcionGen = value;
            }
        }

        /// <summary>
        /// Nullable, like CodigoMetodoGen below; both return null until set.
        /// </summary>
        [DataTableColumnAssignation("PAGSUBTMO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CodigoSubTipoGen
        {
            get 
            {
                return this._CodigoSubTipoGen;
            }
            set 
            { 
                this._CodigoSubTipoGen = value; 
            }
        }

        [DataTableColumnAssignation("PAGCODMET")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CodigoMetodoGen
        {
            get
            {
                return this._CodigoMetodoGen;
            }
            set
            {
                this._CodigoMetodoGen = value;
            }
        }

        /// <summary>
        /// Wraps the public nullable _IdObjetoNOA. FechaEnvioNOA below wraps a private,
        /// non-nullable DateTime that starts at MinValue.
        /// </summary>
        [DataTableColumnAssignation("PAGID_NOA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? IdObjetoNOA { get { return _IdObjetoNOA; } set { _IdObjetoNOA = value; } }

        [DataTableColumnAssignation("PAGFENNOA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaEnvioNOA { get { return _FechaEnvioNOA; } set { _FechaEnvioNOA = value; } }

        /// <summary>
        /// This property and CodigoTrBanSolPago below wrap public nullable fields that start as
        /// null.
        /// </summary>
        [DataTableColumnAssignation("PAGIDSOPG")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CodigoSolicitudPago { get { return this._CodigoSolicitudPago; } set { this._CodigoSolicitudPago = value; } }


        [DataTableColumnAssignation("PAGIDTRSP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CodigoTrBanSolPago { get { return this._CodigoTrBanSolPago; } set { this._CodigoTrBanSolPago = value; } }

        /// <summary>
        /// Starts as null. The property has neither DataMember nor a column attribute, so
        /// DataContractSerializer neither writes nor reads it and a deserialized instance has it
        /// null. The getter returns the stored array itself, so changes to its bytes affect this
        /// object.
        /// </summary>
        private byte[] _JustificantePago = null;
        public byte[] JustificantePago { get { return _JustificantePago; } set { _JustificantePago = value; } }
    }
}
