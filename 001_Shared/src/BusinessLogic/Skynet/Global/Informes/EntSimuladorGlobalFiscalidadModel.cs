/*
 * Flat record for one row of the simulator's fiscal data. It holds one Acto and Producto, one
 * IdInterviniente with its name, optional ids for the operation, tariff, property and
 * product-operation, and a TipoImpositivo string. There is no logic: every value is stored and
 * returned exactly as set. Both serialization paths are supported. DataContractSerializer uses the
 * [DataMember] properties, and formatters that honour [Serializable] copy the private backing
 * fields.
 */
namespace Shared.BusinessLogic.Skynet.Global.Informes
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Each public property carries [DataMember], so all twelve are written by
    /// DataContractSerializer. Renaming a private field changes only the [Serializable] field-based
    /// form.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSimuladorGlobalFiscalidadModel
    {
        private int _IdActo;
        [DataMember]
        public int IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }
        private string _Acto;
        [DataMember]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
        private string _Producto;
        [DataMember]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        private string _CodigoTarifa;
        [DataMember]
        public string CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        private string _DescripcionAmpliada;
        [DataMember]
        public string DescripcionAmpliada
        {
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }
        private int _IdInterviniente;
        [DataMember]
        public int IdInterviniente
        {
            get { return _IdInterviniente; }
            set { _IdInterviniente = value; }
        }
        private string _NombreInterviniente;
        [DataMember]
        public string NombreInterviniente
        {
            get { return _NombreInterviniente; }
            set { _NombreInterviniente = value; }
        }
        /// <summary>
        /// IdActo and IdInterviniente are plain ints, so they read 0 when unset and 0 cannot mean
        /// missing. The four int? ids from here on stay null until assigned.
        /// </summary>
        private int? _IdOperacionActo;
        [DataMember]
        public int? IdOperacionActo
        {
            get { return _IdOperacionActo; }
            set { _IdOperacionActo = value; }
        }
        private int? _IdTarifa;
        [DataMember]
        public int? IdTarifa
        {
            get { return _IdTarifa; }
            set { _IdTarifa = value; }
        }
        private int? _IdFinca;
        [DataMember]
        public int? IdFinca
        {
            get { return _IdFinca; }
            set { _IdFinca = value; }
        }
        private int? _IdProductoOperacion;
        [DataMember]
        public int? IdProductoOperacion
        {
            get { return _IdProductoOperacion; }
            set { _IdProductoOperacion = value; }
        }
        /// <summary>
        /// This value is held as text and is never parsed here. Any numeric use must convert it,
        /// and that conversion can fail if the string is not a number.
        /// </summary>
        private string _TipoImpositivo;
        [DataMember]
        public string TipoImpositivo
        {
            get { return _TipoImpositivo; }
            set { _TipoImpositivo = value; }
        }
    }
}
