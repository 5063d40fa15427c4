/*
 * Declares one static class holding string constants and nothing else. Because the members are
 * const, each caller has their values compiled into it, so a changed value reaches another
 * assembly only after that assembly is rebuilt.
 */
namespace Shared.Constantes
{
    /// <summary>
    /// Column names, table names and join aliases the DORNETEC solvency request builds its SQL from.
    /// </summary>
    public static class CnstGeneral
    {
        /// <summary>
        /// This is the only ALIAS_ constant, and its value drops that prefix, so it yields
        /// "EMPGESTOR".
        /// </summary>
        public const string ALIAS_EMPGESTOR = "EMPGESTOR";
        public const string CODIGO = "CODIGO";
        public const string CODIGOAMBITOCOMPETENCIAL = "CODIGOAMBITOCOMPETENCIAL";
        public const string CODIGOCASONATURALEZA = "CODIGOCASONATURALEZA";
        public const string CODIGODELEGACION = "CODIGODELEGACION";
        public const string CODIGOESTADO = "CODIGOESTADO";
        public const string CODIGOESTADOINTERNO = "CODIGOESTADOINTERNO";
        public const string CODIGOINCIDENCIAPR = "CODIGOINCIDENCIAPR";
        public const string CODIGOINTERNOPROVINCIAREGISTRO = "CODIGOINTERNOPROVINCIAREGISTRO";
        public const string CODIGOPROCEDENCIA = "CODIGOPROCEDENCIA";
        public const string CODIGOPROVEEDOR = "CODIGOPROVEEDOR";
        public const string CODIGOPROVINCIA = "CODIGOPROVINCIA";
        public const string CODIGOREGISTRO = "CODIGOREGISTRO";
        public const string CODIGOTIPONATURALEZA = "CODIGOTIPONATURALEZA";
        public const string CODIGOTUTOR = "CODIGOTUTOR";
        public const string CODMUNICIPIOOLOCALIDAD = "CODMUNICIPIOOLOCALIDAD";
        public const string DESCRIPCION = "DESCRIPCION";
        public const string DESCRIPCIONCORTAPROVEEDOR = "DESCRIPCIONCORTAPROVEEDOR";
        /// <summary>
        /// These three names carry an EMPL prefix that their values lack. EMPLEMLCODUSU yields
        /// "EMLCODUSU", the same string as TablasBD.INTEMPLEA.EMLCODUSU in
        /// Shared.BusinessLogic.Nacional.
        /// </summary>
        public const string EMPLEMLAPELLI = "EMLAPELLI";
        public const string EMPLEMLCODUSU = "EMLCODUSU";
        public const string EMPLEMLNOMBRE = "EMLNOMBRE";
        public const string ID = "ID";
        public const string IDINCIDENCIABBVA = "IDINCIDENCIABBVA";
        /// <summary>
        /// Its value matches the name of the nested class TablasBD.INTEMPLEA, which is not itself a
        /// constant; nameof returns that name as text.
        /// </summary>
        public const string INTEMPLEA = "INTEMPLEA";
        public const string NOMBRE = "NOMBRE";
        public const string NUMERO = "NUMERO";
        public const string OBSERVACIONES = "OBSERVACIONES";
        public const string TIPOSOLICITUD = "TIPOSOLICITUD";
        public const string TIPOTITULARIDAD = "TIPOTITULARIDAD";
    }
}
