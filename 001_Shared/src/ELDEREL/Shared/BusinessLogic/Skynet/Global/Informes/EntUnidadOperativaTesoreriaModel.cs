/*
 * Plain record of seven string auto-properties, all null until set. Unlike the models above, it
 * has no Serializable or DataContract attributes.
 */
namespace ELDEREL.Shared.BusinessLogic.Skynet.Global.Informes
{
    public class EntUnidadOperativaTesoreriaModel
    {
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string DescripcionAbreviada { get; set; }
        public string CuentaContable { get; set; }
        public string NumeroCuentaContable { get; set; }
        public string Iban { get; set; }
        public string IdCuentaXrt { get; set; }
    }
}
