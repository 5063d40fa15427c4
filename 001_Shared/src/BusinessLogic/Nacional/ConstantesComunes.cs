/*
 * Declares string constants in five static classes, and only Table nests further classes. Every
 * value except the GlobalNamespaces one equals its constant's name. Some values spell out two
 * others joined together, for example Columna.TipoMovimientoPrefijo.
 */
namespace Shared.BusinessLogic
{
    // Column names, entity names and data contract namespaces shared by the BusinessLogic request
    // classes (Gen, Skynet). Each constant holds the name it is called by.

    public static class ConstanteEntity
    {
        public const string CuentaContable = "CuentaContable";
        public const string Delegacion = "Delegacion";
        public const string Entidad = "Entidad";
        public const string Id = "Id";
        public const string Nombre = "Nombre";
        public const string UnidadOperativa = "UnidadOperativa";
    }

    /// <summary>
    /// Holds the same "Id" string as ConstanteEntity.Id, as a separate constant, so changing either
    /// leaves the other as it is.
    /// </summary>
    public static class ConstanteBd
    {
        public const string Id = "Id";
    }

    /// <summary>
    /// Several values are two others written together as one literal, not computed.
    /// CuentaContableNumero is ConstanteEntity.CuentaContable plus Table.CuentaContable.Numero, and
    /// SubtipoMovimientoPrefijo is SubtipoMovimiento plus Prefijo, so renaming a part does not
    /// update the joined name.
    /// </summary>
    public static class Columna
    {
        public const string BIC = "BIC";
        public const string CuentaContableCliente = "CuentaContableCliente";
        public const string CuentaContableCobro = "CuentaContableCobro";
        public const string CuentaContableNumero = "CuentaContableNumero";
        public const string FechaBaja = "FechaBaja";
        public const string MetodoPago = "MetodoPago";
        public const string Prefijo = "Prefijo";
        public const string SubtipoMovimiento = "SubtipoMovimiento";
        public const string SubtipoMovimientoPrefijo = "SubtipoMovimientoPrefijo";
        public const string TipoMovimiento = "TipoMovimiento";
        public const string TipoMovimientoPrefijo = "TipoMovimientoPrefijo";
    }

    public static class Table
    {
        public static class CuentaContable
        {
            public const string Numero = "Numero";
        }

        /// <summary>
        /// Eight of these ten names are "Id" followed by a Columna or ConstanteEntity value. For
        /// example, IdCuentaContableCobro is "Id" plus Columna.CuentaContableCobro, and
        /// IdDelegacion is "Id" plus ConstanteEntity.Delegacion.
        /// </summary>
        public static class CuentaContableConceptoUO
        {
            public const string CobroAutomatico = "CobroAutomatico";
            public const string IdCuentaContable = "IdCuentaContable";
            public const string IdCuentaContableCliente = "IdCuentaContableCliente";
            public const string IdCuentaContableCobro = "IdCuentaContableCobro";
            public const string IdDelegacion = "IdDelegacion";
            public const string IdMetodoPago = "IdMetodoPago";
            public const string IdSubtipoMovimiento = "IdSubtipoMovimiento";
            public const string IdTipoMovimiento = "IdTipoMovimiento";
            public const string IdUnidadOperativa = "IdUnidadOperativa";
            public const string ImporteMaximoFirmaAutomatica = "ImporteMaximoFirmaAutomatica";
        }
    }

    public static class GlobalNamespaces
    {
        // The namespace WCF gives a data contract of Shared.BusinessLogic.Skynet.Empresa by default.
        public const string BusinessLogic_Skynet_Empresa = "http://schemas.datacontract.org/2004/07/Shared.BusinessLogic.Skynet.Empresa";
    }
}
