using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Objeto de las relaciones entre productos y unidades operativas.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoUnidadOperativaModel : IVigenciaModel, IDocumentacion
    {
        #region Properties

        /// <summary>
        /// The identifier
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// The identifier unidad operativa
        /// </summary>
        private int _IdUnidadOperativa = 0;
        /// <summary>
        /// The identifier producto
        /// </summary>
        private int _IdProducto = 0;
        /// <summary>
        /// The unidad operativa
        /// </summary>
        private string _UnidadOperativa = "";
        /// <summary>
        /// The producto
        /// </summary>
        private string _Producto = "";
        /// <summary>
        /// The fecha baja
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The fecha vigencia desde
        /// </summary>
        private DateTime _FechaVigenciaDesde = DateTime.MinValue;
        /// <summary>
        /// The fecha vigencia hasta
        /// </summary>
        private DateTime _FechaVigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// The producto por defecto
        /// </summary>
        private int _ProductoPorDefecto = 0;
        /// <summary>
        /// The concepto producto uo
        /// </summary>
        private string _ConceptoProductoUO = "";
        /// <summary>
        /// The codigo empresa
        /// </summary>
        private int _CodigoEmpresa = 0;
        /// <summary>
        /// The alias
        /// </summary>
        private string _Alias = "";
        /// <summary>
        /// The visible web
        /// </summary>
        private int _VisibleWeb = 0;
        /// <summary>
        /// The orden
        /// </summary>
        private int? _Orden = null;
        /// <summary>
        /// The identifier documento
        /// </summary>
        private int _IdDocumento = 0;
        /// <summary>
        /// The documento
        /// </summary>
        private string _Documento = "";
        /// <summary>
        /// The precios
        /// </summary>
        private List<EntPrecioModel> _Precios = new List<EntPrecioModel>();
        /// <summary>
        /// Las operaciones
        /// </summary>
        private List<EntProductoUnidadOperativaOperacionModel> _Operaciones = new List<EntProductoUnidadOperativaOperacionModel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EntProductoUnidadOperativaModel"/> class.
        /// </summary>
        public EntProductoUnidadOperativaModel()
        {
            
        }

        #region ID

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Gets or sets the identifier unidad operativa.
        /// </summary>
        /// <value>The identifier unidad operativa.</value>
        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// Gets or sets the identifier producto.
        /// </summary>
        /// <value>The identifier producto.</value>
        [DataTableColumnAssignation("IdProducto")]
        [DataMember]
        public int IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        /// <summary>
        /// Gets or sets the unidad operativa.
        /// </summary>
        /// <value>The unidad operativa.</value>
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// Gets or sets the producto.
        /// </summary>
        /// <value>The producto.</value>
        [DataMember]
        [DataTableColumnAssignation("Producto")]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        /// <summary>
        /// Gets or sets the fecha baja.
        /// </summary>
        /// <value>The fecha baja.</value>
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Gets or sets the fecha vigencia desde.
        /// </summary>
        /// <value>The fecha vigencia desde.</value>
        [DataTableColumnAssignation("FechaVigenciaDesde")]
        [DataMember]
        public DateTime FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        /// <summary>
        /// Gets or sets the fecha vigencia hasta.
        /// </summary>
        /// <value>The fecha vigencia hasta.</value>
        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaHasta")]
        public DateTime FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        /// <summary>
        /// Gets or sets the producto por defecto.
        /// </summary>
        /// <value>The producto por defecto.</value>
        [DataTableColumnAssignation("ProductoPorDefecto")]
        [DataMember]
        public int ProductoPorDefecto
        {
            get { return _ProductoPorDefecto; }
            set { _ProductoPorDefecto = value; }
        }

        /// <summary>
        /// Gets or sets the concepto producto uo.
        /// </summary>
        /// <value>The concepto producto uo.</value>
        [DataMember]
        [DataTableColumnAssignation("ConceptoProductoUO")]
        public string ConceptoProductoUO
        {
            get { return _ConceptoProductoUO; }
            set { _ConceptoProductoUO = value; }
        }

        /// <summary>
        /// Gets or sets the codigo empresa.
        /// </summary>
        /// <value>The codigo empresa.</value>
        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>The alias.</value>
        [DataMember]
        [DataTableColumnAssignation("Alias")]
        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }
        #endregion

        /// <summary>
        /// Gets or sets the precios.
        /// </summary>
        /// <value>The precios.</value>
        [DataMember]
        public List<EntPrecioModel> Precios
        {
            get { return _Precios; }
            set { _Precios = value; }
        }

        /// <summary>
        /// Gets or sets the visible web.
        /// </summary>
        /// <value>The visible web.</value>
        [DataTableColumnAssignation("VisibleWeb")]
        [DataMember]
        public int VisibleWeb
        {
            get { return _VisibleWeb; }
            set { _VisibleWeb = value; }
        }

        /// <summary>
        /// Gets or sets the orden.
        /// </summary>
        /// <value>The orden.</value>
        [DataTableColumnAssignation("Orden")]
        [DataMember]
        public int? Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        /// <summary>
        /// Gets or sets the identifier documento.
        /// </summary>
        /// <value>The identifier documento.</value>
        [DataTableColumnAssignation("IdDocumento")]
        [DataMember]
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set { _IdDocumento = value; }
        }

        /// <summary>
        /// Gets or sets the documento.
        /// </summary>
        /// <value>The documento.</value>
        [DataTableColumnAssignation("DOCDESCRI")]
        [DataMember]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Gets or sets the operaciones.
        /// </summary>
        /// <value>The operaciones.</value>
        [DataMember]
        public List<EntProductoUnidadOperativaOperacionModel> Operaciones
        {
            get { return _Operaciones; }
            set { _Operaciones = value; }
        }
        #endregion
        /// <summary>
        /// Obtiene la propiedad FechaVigenciaDesde
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return FechaVigenciaDesde; }
        }
        /// <summary>
        /// Obtiene la propiedad FechaVigenciaHasta
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }
    }
}
