/*
 * Holds one Autoliquidacion entry as three string child elements. XmlSerializer's default mapping
 * names each element after its property, since none of them carries an attribute.
 */
namespace ServiceCorpme
{
    public class Datos_DGTributosAutoliquidacionesAutoliquidacion
    {

        private string id_AutoliquidacionField;

        private string importe_IngresadoField;

        private string id_ingresoField;

        public string Id_Autoliquidacion
        {
            get
            {
                return this.id_AutoliquidacionField;
            }
            set
            {
                this.id_AutoliquidacionField = value;
            }
        }

        /// <summary>
        /// Importe_Ingresado is plain text, so no number parsing or formatting happens here, and
        /// whatever decimal notation the caller supplies is written unchanged.
        /// </summary>
        public string Importe_Ingresado
        {
            get
            {
                return this.importe_IngresadoField;
            }
            set
            {
                this.importe_IngresadoField = value;
            }
        }

        public string Id_ingreso
        {
            get
            {
                return this.id_ingresoField;
            }
            set
            {
                this.id_ingresoField = value;
            }
        }
    }
}
