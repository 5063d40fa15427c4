/*
 * Groups several data contracts. EntTarifaModel and EntTarifaRequest describe one row of table
 * DGTSIMTAR: a code, a taxable base and three decimal amounts, as a flat model and as Field
 * descriptors. The rest build a nested input object: ProvisionRequest carries a will flag,
 * province, date of death and product code, together with a Conyuge, lists of Heredero,
 * BienMueble, BienInmueble and Pasivo. None of these classes adds any behaviour beyond storing
 * values. Each reference member is initialised to a new object or an empty list, so a freshly
 * constructed request has no null collections.
 */
#region DirectivesArriba
using System;
using System.Collections.Generic;
using System.Data;
using Generic;
using Generic.DataAccess;
using Generic.ExceptionHandling;
using Generic.Log;
using Generic.ModeledBusiness;
using Generic.Provider;
using Generic.Settings;
using Generic.Validation;
using Shared;
using Shared.Tipos;
using System.Runtime.Serialization;

#endregion

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT
{
    #region EntTarifaModel
    /// <summary>
    /// Holds one DGTSIMTAR row. Every amount starts at 0, and the column names match the Fields in
    /// EntTarifaRequest.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntTarifaModel
    {
        #region Atributos
        /// <summary>
        /// The code is held as long here, while the request's Field declares it as DbType.Int32.
        /// </summary>
        private long _Codigo = 0;
        private decimal _BaseImponible = 0;
        private decimal _ImpuestoRegistro = 0;
        private decimal _ImpuestoNotario = 0;
        private decimal _ImpuestoDocumento = 0;
        #endregion

        #region Constructores

        public EntTarifaModel()
        {
        }

        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("STACODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STABASIMP")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STAIMPREG")]
        public decimal ImpuestoRegistro
        {
            get { return _ImpuestoRegistro; }
            set { _ImpuestoRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STAIMPNOT")]
        public decimal ImpuestoNotario
        {
            get { return _ImpuestoNotario; }
            set { _ImpuestoNotario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STAIMPDOC")]
        public decimal ImpuestoDocumento
        {
            get { return _ImpuestoDocumento; }
            set { _ImpuestoDocumento = value; }
        }

        #endregion
    }
    #endregion

    #region EntTarifaRequest
    /// <summary>
    /// All five Fields belong to DGTSIMTAR. The constructor adds no relations, so RelationList
    /// holds nothing beyond what GenericModel sets up.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntTarifaRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Codigo is the only Field built with its four flags true, and it uses the four-flag Field
        /// constructor like the other members of this class.
        /// </summary>
        private Field _Codigo = new Field("STACODIGO", DbType.Int32, TipoTablaBD.DGTSIMTAR, "Código", true, true, true, true);
        private Field _BaseImponible = new Field("STABASIMP", DbType.Decimal, TipoTablaBD.DGTSIMTAR, "Base Impuesto", false, false, false, false);
        private Field _ImpuestoRegistro = new Field("STAIMPREG", DbType.Decimal, TipoTablaBD.DGTSIMTAR, "Impuesto Registro", false, false, false, false);
        private Field _ImpuestoNotario = new Field("STAIMPNOT", DbType.Decimal, TipoTablaBD.DGTSIMTAR, "Impuesto Notario", false, false, false, false);
        private Field _ImpuestoDocumento = new Field("STAIMPDOC", DbType.Decimal, TipoTablaBD.DGTSIMTAR, "Impuesto Documento", false, false, false, false);
        #endregion

        #region Constructores

        public EntTarifaRequest()
        { 
        }
        
        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Each amount Field is Decimal and has only IsNumericValidator, with no required or length
        /// check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ImpuestoRegistro
        {
            get { return _ImpuestoRegistro; }
            set { _ImpuestoRegistro = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ImpuestoNotario
        {
            get { return _ImpuestoNotario; }
            set { _ImpuestoNotario = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ImpuestoDocumento
        {
            get { return _ImpuestoDocumento; }
            set { _ImpuestoDocumento = value; }
        }

        #endregion


    }
    #endregion      

    #region ProvisionRequest

    /// <summary>
    /// A plain DataContract that does not derive from GenericModel and has no Field descriptors. It
    /// is a value container that the data-access attributes here do not map.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProvisionRequest
    {
        #region Atributos
        
        private bool _Testamento = false;
        /// <summary>
        /// The province code is a string here, while the subtype models store province codes as
        /// int.
        /// </summary>
        private string _CodigoProvincia = "";
        /// <summary>
        /// Starts at DateTime.MinValue, not null, so a caller cannot tell an unset date apart
        /// except by that value.
        /// </summary>
        private DateTime _FechaFallecimiento = DateTime.MinValue;
        private string _CodigoProducto = "";
        /// <summary>
        /// The spouse object and all four lists are created up front, so a consumer can add to them
        /// or iterate them without a null check unless a setter replaces them with null.
        /// </summary>
        private Conyuge _conyugue = new Conyuge();
        private List<Heredero> _herederos = new List<Heredero>();
        private List<BienMueble> _bienesMuebles = new List<BienMueble>();
        private List<BienInmueble> _bienesInmuebles = new List<BienInmueble>();
        private List<Pasivo> _pasivos = new List<Pasivo>();

        #endregion

        #region Constructores

        public ProvisionRequest()
        {
        }
        #endregion

        #region Propiedades

        [DataMember]
        public bool Testamento
        {
            get { return _Testamento; }
            set { _Testamento = value; }
        }

        [DataMember]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public DateTime FechaFallecimiento
        {
            get { return _FechaFallecimiento; }
            set { _FechaFallecimiento = value; }
        }

        /// <summary>
        /// The property is spelled Conyugue, unlike the Conyuge type. Because DataMember has no
        /// Name, that spelling is the serialized member name.
        /// </summary>
        [DataMember]
        public Conyuge Conyugue
        {
            get { return _conyugue; }
            set { _conyugue = value; }
        }

        [DataMember]
        public List<Heredero> Herederos
        {
            get { return _herederos; }
            set { _herederos = value; }
        }

        [DataMember]
        public List<BienMueble> BienesMuebles
        {
            get { return _bienesMuebles; }
            set { _bienesMuebles = value; }
        }

        [DataMember]
        public List<BienInmueble> BienesInmuebles
        {
            get { return _bienesInmuebles; }
            set { _bienesInmuebles = value; }
        }

        [DataMember]
        public string CodigoProducto
        {
            get { return _CodigoProducto; }
            set { _CodigoProducto = value; }
        }

        [DataMember]
        public List<Pasivo> Pasivos
        {
            get { return _pasivos; }
            set { _pasivos = value; }
        }

        #endregion
    }
    #endregion

    #region Conyuge
    /// <summary>
    /// Person data for the spouse. The strings default to "", the birth date defaults to
    /// DateTime.MinValue and Minusvalia defaults to 0.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Conyuge
    {
        #region Atributos
        private DateTime _fechaNacimiento = DateTime.MinValue;
        private string _nombre = "";
        private string _apellidos = "";
        private string _nif = "";
        /// <summary>
        /// Minusvalia is an integer and defaults to 0. What its values mean is decided outside this
        /// class.
        /// </summary>
        private int _minusvalia = 0;
        #endregion

        #region Constructores

        public Conyuge()
        {
        }
        #endregion

        #region Propiedades

        [DataMember]
        public DateTime FechaNacimiento
        {
            get { return _fechaNacimiento; }
            set { _fechaNacimiento = value; }
        }

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        [DataMember]
        public string Apellidos
        {
            get { return _apellidos; }
            set { _apellidos = value; }
        }

        [DataMember]
        public string NIF
        {
            get { return _nif; }
            set { _nif = value; }
        }

        [DataMember]
        public int Minusvalia
        {
            get { return _minusvalia; }
            set { _minusvalia = value; }
        }

        #endregion
    }
    #endregion

    #region Heredero
    /// <summary>
    /// Has the same fields as Conyuge plus Parentesco, and its defaults follow the same pattern.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Heredero
    {
        #region Atributos

        private DateTime _fechaNacimiento = DateTime.MinValue;
        /// <summary>
        /// The relationship is an int code that defaults to 0. The meaning of each value is not
        /// defined here.
        /// </summary>
        private int _parentesco = 0;
        private string _nombre = "";
        private string _apellidos = "";
        private string _nif = "";
        private int _minusvalia = 0;
        #endregion


        #region Constructores

        public Heredero() 
        {
        }

        #endregion


        #region Propiedades

        [DataMember]
        public DateTime FechaNacimiento
        {
            get { return _fechaNacimiento; }
            set { _fechaNacimiento = value; }
        }

        [DataMember]
        public int Parentesco
        {
            get { return _parentesco; }
            set { _parentesco = value; }
        }

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        [DataMember]
        public string Apellidos
        {
            get { return _apellidos; }
            set { _apellidos = value; }
        }

        [DataMember]
        public string NIF
        {
            get { return _nif; }
            set { _nif = value; }
        }

        [DataMember]
        public int Minusvalia
        {
            get { return _minusvalia; }
            set { _minusvalia = value; }
        }

        #endregion
    }
    #endregion

    #region BienMueble
    /// <summary>
    /// A movable asset, described by a type code, the number of holders and the total value.
    /// </summary>
    [DataContract]
    [Serializable]
    public class BienMueble
    { 
        #region Atributos
        private int _CodigoTipoBienMueble = 0;
        private int _NumeroTitulares = 0;
        /// <summary>
        /// ValorTotal is the whole value as a decimal, and NumeroTitulares is stored beside it as a
        /// separate count.
        /// </summary>
        private decimal _ValorTotal = 0;
        #endregion

        #region Constructores

        public BienMueble()
        { 
        }

        #endregion

        #region Propiedades

        [DataMember]
        public int CodigoTipoBienMueble
        {
            get { return _CodigoTipoBienMueble; }
            set { _CodigoTipoBienMueble = value; }
        }


        [DataMember]
        public decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }

        [DataMember]
        public int NumeroTitulares
        {
            get { return _NumeroTitulares; }
            set { _NumeroTitulares = value; }
        }

        #endregion
    }
    #endregion
}
