/*
 * Nested result tree for the simulator's provision per product.
 * EntSimuladorGlobalProvisionProductoModel is the root. It holds summary amounts and four
 * breakdown lists: per interviniente, per acto, DesgloseGastos and DesgloseOperaciones. Each acto
 * entry can nest its own interviniente list, so participant lines can appear at two levels. The
 * types only store data. Nothing here computes, rounds or checks that the root amounts match the
 * sum of their breakdowns. That agreement is left to whatever fills the tree.
 */
namespace Shared.BusinessLogic.Skynet.Global.Informes
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Root object of the tree. A caller typically reads the scalar amounts for the summary and
    /// walks the lists for the detail rows. Every decimal starts at 0m and every list starts as
    /// null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSimuladorGlobalProvisionProductoModel
    {
        private string _Producto;
        [DataMember]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        /// <summary>
        /// The amount fields are decimal, so values are exact in base 10 and carry no binary
        /// rounding error. No scale or rounding is applied on set, so 12.345m stays 12.345m.
        /// </summary>
        private decimal _Importe;
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private decimal _BaseImponible;
        [DataMember]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        /// <summary>
        /// Notaria, Hacienda, Registro, Gestion and ImpuestoGestion are independent setters.
        /// Changing one does not update Importe or any breakdown entry, so totals have to be
        /// recalculated by the caller.
        /// </summary>
        private decimal _Notaria;
        [DataMember]
        public decimal Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }
        private decimal _Hacienda;
        [DataMember]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }
        private decimal _Registro;
        [DataMember]
        public decimal Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        private decimal _Gestion;
        [DataMember]
        public decimal Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }
        private decimal _ImpuestoGestion;
        [DataMember]
        public decimal ImpuestoGestion
        {
            get { return _ImpuestoGestion; }
            set { _ImpuestoGestion = value; }
        }
        /// <summary>
        /// None of the list fields has an initializer, so all are null after construction.
        /// DataContractSerializer does not run constructors either, so a payload without this
        /// member also leaves it null. Calling Add or enumerating without a null check throws.
        /// </summary>
        private List<EntSimuladorGlobalProvisionProductoIntervinienteModel> _DesgloseIntervinientes;
        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoIntervinienteModel> DesgloseIntervinientes
        {
            get { return _DesgloseIntervinientes; }
            set { _DesgloseIntervinientes = value; }
        }
        private List<EntSimuladorGlobalProvisionProductoActoModel> _DesgloseActos;
        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoActoModel> DesgloseActos
        {
            get { return _DesgloseActos; }
            set { _DesgloseActos = value; }
        }
        private List<EntSimuladorGlobalProvisionProductoDesgloseGastoModel> _DesgloseGastos;
        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoDesgloseGastoModel> DesgloseGastos
        {
            get { return _DesgloseGastos; }
            set { _DesgloseGastos = value; }
        }
        /// <summary>
        /// This list uses the same element type as DesgloseGastos. Both therefore carry TipoGasto,
        /// Nombre and the same amount columns. Which meaning a row has depends only on the list it
        /// is in, not on its type.
        /// </summary>
        private List<EntSimuladorGlobalProvisionProductoDesgloseGastoModel> _DesgloseOperaciones;
        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoDesgloseGastoModel> DesgloseOperaciones
        {
            get { return _DesgloseOperaciones; }
            set { _DesgloseOperaciones = value; }
        }
        /// <summary>
        /// Without an Order value, DataContractSerializer writes members in alphabetical order by
        /// name. Putting Id last in source has no effect on the wire order.
        /// </summary>
        private int _Id;
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
    }

    /// <summary>
    /// Participant line used both directly under the root and inside each acto entry. Hacienda is
    /// its only amount. Here IdFinca is a non-nullable int, while the fiscal model's IdFinca is
    /// int?. Copying across needs an explicit choice for null, for example a cast that throws or a
    /// default of 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSimuladorGlobalProvisionProductoIntervinienteModel
    {
        private int _IdFinca;
        [DataMember]
        public int IdFinca
        {
            get { return _IdFinca; }
            set { _IdFinca = value; }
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
        private decimal _Hacienda;
        [DataMember]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }
        private string _Acto;
        [DataMember]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
        /// <summary>
        /// IdOperacionActo and IdProductoOperacion are int? in every model in this file and in the
        /// fiscal model. They can be copied between types directly, with null preserved.
        /// </summary>
        private int? _IdOperacionActo;
        [DataMember]
        public int? IdOperacionActo
        {
            get { return _IdOperacionActo; }
            set { _IdOperacionActo = value; }
        }
        private int? _IdProductoOperacion;
        [DataMember]
        public int? IdProductoOperacion
        {
            get { return _IdProductoOperacion; }
            set { _IdProductoOperacion = value; }
        }
        private string _Operacion;
        [DataMember]
        public string Operacion
        {
            get { return _Operacion; }
            set { _Operacion = value; }
        }
        private string _TipoGasto;
        [DataMember]
        public string TipoGasto
        {
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }
    }

    /// <summary>
    /// Breakdown row for a single acto. It repeats the root's amount columns and adds TipoGasto,
    /// the two optional ids and its own participant list. A participant line can therefore be
    /// present both here and in the root's DesgloseIntervinientes, and nothing prevents or merges
    /// duplicates.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSimuladorGlobalProvisionProductoActoModel
    {
        private string _Acto;
        [DataMember]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
        private decimal _Importe;
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private decimal _BaseImponible;
        [DataMember]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        private decimal _Notaria;
        [DataMember]
        public decimal Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }
        private decimal _Registro;
        [DataMember]
        public decimal Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        private decimal _Gestion;
        [DataMember]
        public decimal Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }
        private decimal _ImpuestoGestion;
        [DataMember]
        public decimal ImpuestoGestion
        {
            get { return _ImpuestoGestion; }
            set { _ImpuestoGestion = value; }
        }
        private string _TipoGasto;
        [DataMember]
        public string TipoGasto
        {
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }
        private int? _IdOperacionActo;
        [DataMember]
        public int? IdOperacionActo
        {
            get { return _IdOperacionActo; }
            set { _IdOperacionActo = value; }
        }
        private decimal _Hacienda;
        [DataMember]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }
        private int? _IdProductoOperacion;
        [DataMember]
        public int? IdProductoOperacion
        {
            get { return _IdProductoOperacion; }
            set { _IdProductoOperacion = value; }
        }
        /// <summary>
        /// Null until assigned, like the root's lists. An acto without participants may have either
        /// null or an empty list, so readers should handle both.
        /// </summary>
        private List<EntSimuladorGlobalProvisionProductoIntervinienteModel> _DesgloseIntervinientes;
        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoIntervinienteModel> DesgloseIntervinientes
        {
            get { return _DesgloseIntervinientes; }
            set { _DesgloseIntervinientes = value; }
        }
    }

    /// <summary>
    /// Shared element type for the root's DesgloseGastos and DesgloseOperaciones lists. It holds a
    /// TipoGasto and a Nombre label plus Importe, BaseImponible and the five component amounts. It
    /// has no child list, so it is a leaf of the tree.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSimuladorGlobalProvisionProductoDesgloseGastoModel
    {
        private string _TipoGasto;
        [DataMember]
        public string TipoGasto
        {
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }
        private decimal _Notaria;
        [DataMember]
        public decimal Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }
        private decimal _Registro;
        [DataMember]
        public decimal Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        private decimal _Hacienda;
        [DataMember]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }
        private decimal _Gestion;
        [DataMember]
        public decimal Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }
        private decimal _ImpuestoGestion;
        [DataMember]
        public decimal ImpuestoGestion
        {
            get { return _ImpuestoGestion; }
            set { _ImpuestoGestion = value; }
        }
        private decimal _Importe;
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private decimal _BaseImponible;
        [DataMember]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        private int? _IdOperacionActo;
        [DataMember]
        public int? IdOperacionActo
        {
            get { return _IdOperacionActo; }
            set { _IdOperacionActo = value; }
        }
        private int? _IdProductoOperacion;
        [DataMember]
        public int? IdProductoOperacion
        {
            get { return _IdProductoOperacion; }
            set { _IdProductoOperacion = value; }
        }
        private string _Nombre;
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }
}
