/*
 * Carries one imported order line as codes, texts, flags, dates and a decimal quantity, all plain
 * get/set properties over private fields with no validation or logic. The class is marked
 * Serializable, which serializes the private fields, and DataContract, where only the DataMember
 * properties travel, so renaming either a field or a property can change a serialized form. Unlike
 * the other two models here, no property carries a DataTableColumnAssignation tag.
 */
using System;

using Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.DORNETEC
{
    [Serializable]
    [DataContract]
    public class EntImportacionPedidosModel
    {

        private int _CodigoPedido = 0;
        private string _Pedido = "";
        /// <summary>
        /// CodigoInmueble is a long while the order and group codes are int; copying it into an int
        /// elsewhere needs a cast that can overflow.
        /// </summary>
        private long _CodigoInmueble = 0;
        private string _Entidad = "";
        private string _Activo = "";
        private string _TipoPedido = "";
        private bool _EsGrupo = false;
        private string _Servicio = "";
        private int _CodigoGrupo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private bool _IncluyeDesplazamiento = false;
        private string _Direccion = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _CIFCliente = "";
        /// <summary>
        /// Dates use DateTime.MinValue instead of a nullable type, so MinValue is the only sign
        /// that FechaAlta or FechaInicioGestion was never set; check for it before formatting or
        /// comparing.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private string _Tutor = "";
        private string _Proveedor = "";
        /// <summary>
        /// Seleccionado starts false but Validado starts true, so a fresh instance counts as
        /// validated until something sets it to false.
        /// </summary>
        private bool _Seleccionado = false;
        private bool _Validado = true;
        private string _Aviso = "";
        private string _Seguimiento = "";
        private string _ReferenciaCatastral = "";
        private string _FincaRegistral = "";
        private bool _Urgente = false;
        private string _LineaFactura = "";
        /// <summary>
        /// Unidades is decimal, so fractional quantities such as 1.5 are kept exactly.
        /// </summary>
        private decimal _Unidades = 0;
        private DateTime _FechaInicioGestion = DateTime.MinValue;

        /// <summary>
        /// Does nothing beyond the field initializers; the chained base() is object's constructor.
        /// </summary>
        public EntImportacionPedidosModel()
            : base()
        {

        }

        [DataMember]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        /// <summary>
        /// Setters store whatever they are given, so a string property can be set to null even
        /// though its field starts as an empty string.
        /// </summary>
        [DataMember]
        public string Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }

        [DataMember]
        public long CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        [DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember]
        public string Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }

        [DataMember]
        public string TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }

        /// <summary>
        /// EsGrupo and CodigoGrupo are independent; nothing here forces CodigoGrupo to be nonzero
        /// when EsGrupo is true.
        /// </summary>
        [DataMember]
        public bool EsGrupo
        {
            get { return _EsGrupo; }
            set { _EsGrupo = value; }
        }

        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember]
        public int CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        [DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        public bool IncluyeDesplazamiento
        {
            get { return _IncluyeDesplazamiento; }
            set { _IncluyeDesplazamiento = value; }
        }

        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public string CIFCliente
        {
            get { return _CIFCliente; }
            set { _CIFCliente = value; }
        }

        [DataMember]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        [DataMember]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        /// <summary>
        /// If deserialized with DataContractSerializer, which skips constructors and field
        /// initializers, a payload without Validado leaves it false, not true.
        /// </summary>
        [DataMember]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }

        [DataMember]
        public string Aviso
        {
            get { return _Aviso; }
            set { _Aviso = value; }
        }

        [DataMember]
        public string Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value; }
        }

        [DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        [DataMember]
        public bool Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        [DataMember]
        public string LineaFactura
        {
            get { return _LineaFactura; }
            set { _LineaFactura = value; }
        }

        [DataMember]
        public decimal Unidades
        {
            get { return _Unidades; }
            set { _Unidades = value; }
        }

        [DataMember]
        public DateTime FechaInicioGestion
        {
            get { return _FechaInicioGestion; }
            set { _FechaInicioGestion = value; }
        }
    }

}
