using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    /// <summary>
    /// Both attributes are present so the type can travel over WCF, which serializes only the
    /// members marked DataMember, and can also be serialized through the field-based Serializable
    /// path. That second path writes every private field, including the one behind MultiSeleccion.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntExpedientesAFacturarDormeLorModel
    {
        /// <summary>
        /// This field backs MultiSeleccion. It has no DataMember of its own, so WCF carries its
        /// value only through the property.
        /// </summary>
        private bool bis;

        /// <summary>
        /// This is the selection flag for the case-file list. Unlike the other members, its summary
        /// ties it to no table column. It defaults to false, so an instance arrives unselected
        /// unless a caller sets it.
        /// </summary>
        [DataMember()]
        public bool MultiSeleccion
        {
            get { return bis; }
            set { bis = value; }
        }

        /// <summary>
        /// These initializers run only when an instance is built with new. The data contract
        /// serializer skips constructors and initializers, so a member missing from an incoming
        /// message stays null or zero, not "".
        /// </summary>
        private string _Delegacion = "";
        /// <summary>
        /// CodigoExpediente is decimal here but Int32 in the rebate report model. Converting
        /// between the two needs an explicit cast, which throws OverflowException above
        /// Int32.MaxValue.
        /// </summary>
        private decimal _CodigoExpediente = 0;
        private string _Expediente = "";
        private string _ExpedienteBanco = "";
        private string _Oficina = "";
        private string _Cliente = "";
        /// <summary>
        /// DateTime cannot hold null. Every date here starts at DateTime.MinValue, and consumers
        /// must treat that value as "no date".
        /// </summary>
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private DateTime _FechaCierreyRevision = DateTime.MinValue;
        /// <summary>
        /// The summary marks FechaFactura as nullable. An unset or null invoice date can only show
        /// up as DateTime.MinValue, so test for that value rather than for null.
        /// </summary>
        private DateTime _FechaFactura = DateTime.MinValue;
        /// <summary>
        /// The summary also marks ImporteBaseFactura and HonorariosGestoria as nullable. A missing
        /// amount and a real amount of zero both read as 0 and cannot be told apart.
        /// </summary>
        private decimal _ImporteBaseFactura = 0;
        private DateTime _FechaEscritura = DateTime.MinValue;
        private string _Documento = "";
        private decimal _HonorariosGestoria = 0;

        /// <summary>
        /// Constructor de la clase que mapea la tabla dbo.EntExpedientesaFacturarDormeLor
        /// </summary>
        public EntExpedientesAFacturarDormeLorModel()
        {
        }

        /// <summary>
        /// Campo [Delegacion] (NoLlave, NoIdentity, Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Campo [CodigoExpediente] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public decimal CodigoExpediente
        {
            // The value keeps full decimal precision. Comparing it to an integer code needs no
            // rounding, because a whole decimal such as 1234m equals 1234.
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        /// Campo [Expediente] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        /// <summary>
        /// Campo [ExpedienteBanco] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        /// <summary>
        /// Campo [Oficina] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        /// <summary>
        /// Campo [Cliente] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Campo [FechaLiquidacion] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public DateTime FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }
        /// <summary>
        /// Campo [FechaCierreyRevision] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public DateTime FechaCierreyRevision
        {
            get { return _FechaCierreyRevision; }
            set { _FechaCierreyRevision = value; }
        }
        /// <summary>
        /// Campo [FechaFactura] (Null, Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }
        /// <summary>
        /// Campo [ImporteBaseFactura] (Null, Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public decimal ImporteBaseFactura
        {
            get { return _ImporteBaseFactura; }
            set { _ImporteBaseFactura = value; }
        }
        /// <summary>
        /// Campo [FechaEscritura] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }
        /// <summary>
        /// Campo [Documento] (Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        /// <summary>
        /// Campo [HonorariosGestoria] (Null, Columna, GrupoEmpresa) Tabla [EntExpedientesaFacturarDormeLor] 
        /// </summary>
        [DataMember()]
        public decimal HonorariosGestoria
        {
            get { return _HonorariosGestoria; }
            set { _HonorariosGestoria = value; }
        }
    }
}
