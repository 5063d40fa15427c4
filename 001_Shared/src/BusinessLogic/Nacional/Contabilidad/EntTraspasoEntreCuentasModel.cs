/*
 * Holds one account-transfer header record as a plain data contract, with a list of its transfer
 * lines. Each scalar property wraps a private field and carries a DataTableColumnAssignation
 * naming the column it maps to, all with the TCC prefix. The companion request class maps the same
 * column names as Field objects with validators, so both classes describe the same header columns.
 * The line list carries no column attribute, so a column-to-property mapping by that attribute
 * would not fill it; it is filled as a collection. Nothing here validates or links values: every
 * setter simply stores what it is given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// DataContract means only members marked DataMember are serialized. DataContractSerializer
    /// does not run constructors or field initializers, so a member missing from the payload comes
    /// back as null or zero rather than the defaults declared below.
    /// </summary>
    [DataContract]
    public class EntTraspasoEntreCuentasModel
    {
        /// <summary>
        /// The key mapped from TCCCODINT starts at 0 on a new instance, so 0 is what an object
        /// built in code holds before a key is assigned.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private string _CuentaContable = "";
        private string _TipoOperacion = "";
        /// <summary>
        /// Every DateTime member in this class starts at DateTime.MinValue. Code that compares or
        /// persists these dates should treat that value explicitly rather than as a real date.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// These integer members start at 0. The request class declares TCCGENN34, TCCGENN19 and
        /// TCCES_XRT as Int16 columns, but here they are int, so they hold any Int16 value without
        /// loss.
        /// </summary>
        private int _Contabilizado = 0;
        private string _SubTipo = "";
        private int _Norma34Generada = 0;
        private int _Norma19Generada = 0;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int _UsuarioCreacion = 0;
        private DateTime _FechaRegistroContabilidad = DateTime.MinValue;
        private int _UsuarioRegistroContabilidad = 0;
        /// <summary>
        /// The auxiliary-line strings start as null, while every other string starts as "". Code
        /// reading them must handle null before calling string methods.
        /// </summary>
        private string _TieneLineaAuxiliar = null;
        private string _LineaAuxiliarDebeOHaber = null;
        private string _CtaContableLineaAuxiliar = null;
        private string _DescripcionLineaAuxiliar = null;
        /// <summary>
        /// The amount is a decimal, matching the Decimal column type declared for TCCAUXIMP in the
        /// request class. It starts at 0 even when there is no auxiliary line.
        /// </summary>
        private decimal _ImporteLineaAuxiliar = 0;
        private string _Descripcion = "";
        private string _CodigoDelegacion = "";
        private int _CodigoEmpresa = 0;
        private int _CodigoProcedencia = 0;
        private int _EsXRT = 0;
        private string _FicheroXRT = "";
        /// <summary>
        /// The list starts empty rather than null on construction, so adding lines needs no null
        /// check unless the setter or deserialization replaced it.
        /// </summary>
        private List<EntTraspasoEntreCuentasLineaModel> _LineasTraspasoEntreCta = new List<EntTraspasoEntreCuentasLineaModel>();

        /// <summary>
        /// TCCCODINT is the column the request class declares with a flag pattern unlike any other
        /// column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCCCODINT")]
        public int Codigo
        {
            set
            {
                _Codigo = value;
            }
            get
            {
                return _Codigo;
            }
        }
        /// <summary>
        /// The attribute sits above a blank line, but C# attaches attributes to the next
        /// declaration, so it still applies to Delegacion.
        /// </summary>
        [DataTableColumnAssignation("TCCDELEGA")]

        [DataMember]
        public string Delegacion
        {
            set
            {
                _Delegacion = value;
            }
            get
            {
                return _Delegacion;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCCTABAN")]
        public string CuentaContable
        {
            set
            {
                _CuentaContable = value;
            }
            get
            {
                return _CuentaContable;
            }
        }


        [DataMember]
        [DataTableColumnAssignation("TCCTIPOPE")]
        public string TipoOperacion
        {
            set
            {
                _TipoOperacion = value;
            }
            get
            {
                return _TipoOperacion;
            }
        }

        /// <summary>
        /// Maps TCC_FECHA. The request class marks this column required and checks it with a
        /// date-format validator.
        /// </summary>
        [DataTableColumnAssignation("TCC_FECHA")]
        [DataMember]
        public DateTime Fecha
        {
            set
            {
                _Fecha = value;
            }
            get
            {
                return _Fecha;
            }
        }

        /// <summary>
        /// The request class accepts any numeric value here, so it is not limited to 0 and 1.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCCCONTAB")]
        public int Contabilizado
        {
            set
            {
                _Contabilizado = value;
            }
            get
            {
                return _Contabilizado;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCSUBTIP")]
        public string SubTipo
        {
            set
            {
                _SubTipo = value;
            }
            get
            {
                return _SubTipo;
            }
        }
        /// <summary>
        /// The attribute applies to Norma34Generada even though a blank line separates them. The
        /// same layout recurs for several properties below.
        /// </summary>
        [DataTableColumnAssignation("TCCGENN34")]

        [DataMember]
        public int Norma34Generada
        {
            set
            {
                _Norma34Generada = value;
            }
            get
            {
                return _Norma34Generada;
            }
        }
        [DataTableColumnAssignation("TCCGENN19")]

        [DataMember]
        public int Norma19Generada
        {
            set
            {
                _Norma19Generada = value;
            }
            get
            {
                return _Norma19Generada;
            }
        }
        [DataTableColumnAssignation("TCCFECCRE")]

        [DataMember]
        public DateTime FechaCreacion
        {
            set
            {
                _FechaCreacion = value;
            }
            get
            {
                return _FechaCreacion;
            }
        }
        [DataTableColumnAssignation("TCCUSUCRE")]

        [DataMember]
        public int UsuarioCreacion
        {
            set
            {
                _UsuarioCreacion = value;
            }
            get
            {
                return _UsuarioCreacion;
            }
        }
        [DataTableColumnAssignation("TCCFECVOL")]
        
        [DataMember]
        public DateTime FechaRegistroContabilidad
        {
            set
            {
                _FechaRegistroContabilidad = value;
            }
            get
            {
                return _FechaRegistroContabilidad;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCUSUVOL")]
        public int UsuarioRegistroContabilidad
        {
            set
            {
                _UsuarioRegistroContabilidad = value;
            }
            get
            {
                return _UsuarioRegistroContabilidad;
            }
        }

        /// <summary>
        /// A string of at most one character in the request class, not a bool, so callers compare
        /// it as text and must allow for null.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCCAUXLIN")]
        public string TieneLineaAuxiliar
        {
            set
            {
                _TieneLineaAuxiliar = value;
            }
            get
            {
                return _TieneLineaAuxiliar;
            }
        }
        [DataTableColumnAssignation("TCCAUXDXH")]

        [DataMember]
        public string LineaAuxiliarDebeOHaber
        {
            set
            {
                _LineaAuxiliarDebeOHaber = value;
            }
            get
            {
                return _LineaAuxiliarDebeOHaber;
            }
        }
        [DataTableColumnAssignation("TCCAUXCTA")]

        [DataMember]
        public string CtaContableLineaAuxiliar
        {
            set
            {
                _CtaContableLineaAuxiliar = value;
            }
            get
            {
                return _CtaContableLineaAuxiliar;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCAUXDES")]
        public string DescripcionLineaAuxiliar
        {
            set
            {
                _DescripcionLineaAuxiliar = value;
            }
            get
            {
                return _DescripcionLineaAuxiliar;
            }
        }
        /// <summary>
        /// Mapped from TCCAUXIMP; the request class only requires the value to be numeric.
        /// </summary>
        [DataTableColumnAssignation("TCCAUXIMP")]

        [DataMember]
        public decimal ImporteLineaAuxiliar
        {
            set
            {
                _ImporteLineaAuxiliar = value;
            }
            get
            {
                return _ImporteLineaAuxiliar;
            }
        }
        [DataTableColumnAssignation("TCCDESCRI")]

        [DataMember]
        public string Descripcion
        {
            set
            {
                _Descripcion = value;
            }
            get
            {
                return _Descripcion;
            }
        }
        /// <summary>
        /// Maps TCCCODDEL, a column apart from TCCDELEGA (Delegacion). The request class limits
        /// both to three characters and gives them the same Field flags.
        /// </summary>
        [DataTableColumnAssignation("TCCCODDEL")]

        [DataMember]
        public string CodigoDelegacion
        {
            set
            {
                _CodigoDelegacion = value;
            }
            get
            {
                return _CodigoDelegacion;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCCODEMP")]
        public int CodigoEmpresa
        {
            set
            {
                _CodigoEmpresa = value;
            }
            get
            {
                return _CodigoEmpresa;
            }
        }
        [DataTableColumnAssignation("TCCCODPRO")]

        [DataMember]
        public int CodigoProcedencia
        {
            set
            {
                _CodigoProcedencia = value;
            }
            get
            {
                return _CodigoProcedencia;
            }
        }

        /// <summary>
        /// Maps TCCES_XRT, which the request class marks as required and numeric.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCCES_XRT")]
        public int EsXRT
        {
            set
            {
                _EsXRT = value;
            }
            get
            {
                return _EsXRT;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TCCFICXRT")]
        public string FicheroXRT
        {
            set
            {
                _FicheroXRT = value;
            }
            get
            {
                return _FicheroXRT;
            }
        }

        /// <summary>
        /// The setter replaces the whole list reference, so assigning null leaves the header with
        /// no list, and later reads return null.
        /// </summary>
        [DataMember]
        public List<EntTraspasoEntreCuentasLineaModel> LineasTraspasoEntreCta
        {
            set
            {
                _LineasTraspasoEntreCta = value;
            }
            get
            {
                return _LineasTraspasoEntreCta;
            }
        }
    }
}
