/*
 * Holds one UnidadOperativaActosGastosBanco row: for an operating unit, an act and a movement
 * type, it stores a bank-charge percentage that applies between two validity dates. It also
 * carries the act name and the movement-type name. These two are not columns of that table;
 * EntUnidadOperativaActosGastosBancoRequest selects them from the joined Acto and TipoPagoTerceros
 * tables under the aliases Acto and TipoMovimiento. The class implements IVigenciaModel with
 * read-only views of the same two dates, so code that works on validity ranges can use this row
 * without knowing its concrete type.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using System;
    using Generic.ModeledBusiness;
    using Generic.Interfaces;

    #region EntUnidadOperativaActosGastosBancoModel
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class EntUnidadOperativaActosGastosBancoModel : IVigenciaModel
    {
        #region Propiedades

        int _Id = 0;
        /// <summary>
        /// Id
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        int _IdUnidadOperativa = 0;
        /// <summary>
        /// IdUnidadOperativa
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get
            {
                return _IdUnidadOperativa;
            }
            set
            {
                _IdUnidadOperativa = value;
            }
        }

        int _IdActo = 0;
        /// <summary>
        /// IdActo
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdActo")]
        public int IdActo
        {
            get
            {
                return _IdActo;
            }
            set
            {
                _IdActo = value;
            }
        }

        int _IdTipoMovimiento = 0;
        /// <summary>
        /// IdTipoMovimiento
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IdTipoMovimiento")]
        public int IdTipoMovimiento
        {
            get
            {
                return _IdTipoMovimiento;
            }
            set
            {
                _IdTipoMovimiento = value;
            }
        }

        /// <summary>
        /// This is a decimal, matching the DbType.Decimal field in the request class. No scaling or
        /// range check is applied here, so the value is kept exactly as set.
        /// </summary>
        Decimal _PorcentajeGastosBanco = 0;
        /// <summary>
        /// PorcentajeGastosBanco
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("PorcentajeGastosBanco")]
        public Decimal PorcentajeGastosBanco
        {
            get
            {
                return _PorcentajeGastosBanco;
            }
            set
            {
                _PorcentajeGastosBanco = value;
            }
        }

        /// <summary>
        /// The property is named FechaVigenciaDesde but is tagged with the column VigenciaDesde.
        /// That is the same name the request field selects,
        /// UnidadOperativaActosGastosBanco.VigenciaDesde.
        /// </summary>
        DateTime _FechaVigenciaDesde = DateTime.MinValue;
        /// <summary>
        /// FechaVigenciaDesde
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime FechaVigenciaDesde
        {
            get
            {
                return _FechaVigenciaDesde;
            }
            set
            {
                _FechaVigenciaDesde = value;
            }
        }

        /// <summary>
        /// This defaults to DateTime.MinValue because DateTime is not nullable. An instance whose
        /// end date was never set therefore reports MinValue as its end, and IVigenciaModel reports
        /// the same. A check that compares dates directly would read that as a range that has
        /// already ended.
        /// </summary>
        DateTime _FechaVigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// FechaVigenciaHasta
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime FechaVigenciaHasta
        {
            get
            {
                return _FechaVigenciaHasta;
            }
            set
            {
                _FechaVigenciaHasta = value;
            }
        }

        /// <summary>
        /// Acto and TipoMovimiento are filled from the aliases in the request class's select
        /// expressions, Acto.Nombre AS Acto and TipoPagoTercero.Nombre AS TipoMovimiento. These
        /// column names must stay equal to those aliases.
        /// </summary>
        String _Acto = "";
        /// <summary>
        /// Acto
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("Acto")]
        public String Acto
        {
            get
            {
                return _Acto;
            }
            set
            {
                _Acto = value;
            }
        }

        String _TipoMovimiento = "";
        /// <summary>
        /// TipoMovimiento
        ///</summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TipoMovimiento")]
        public String TipoMovimiento
        {
            get
            {
                return _TipoMovimiento;
            }
            set
            {
                _TipoMovimiento = value;
            }
        }

        /// <summary>
        /// These explicit IVigenciaModel members have getters only, so code that holds just the
        /// interface can read the range but cannot change it. Each one returns the public property,
        /// so a change made through the setter shows through the interface at once.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return FechaVigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }

        #endregion
        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntUnidadOperativaActosGastosBancoModel()
        {
        }

        #endregion
    }
    #endregion

}//fin namespace
