using Shared.Tipos;

using System.Data;
using System.Runtime.Serialization;

using Generic.UILogic;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntFacturacionTemporalRequest - Entidad de Negocio
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class EntFacturacionTemporalRequest : GenericModel
    {
		#region Atributos

        /// <summary>
        /// ExpedienteDG is the only field built with true in its second to fourth flags. Unlike the
        /// other requests, no field here has true in the first flag.
        /// </summary>
        private Field _ExpedienteDG = new Field("FATEXPDG", DbType.String, TipoTablaBD.DGTINMFAT, "Expediente DG", false, true, true, true, false, false);
        private Field _Actuacion = new Field("FACACTUAC", DbType.String, TipoTablaBD.DGTINMFAT, "Actuación", false, false, false, false, false, false);
        /// <summary>
        /// This request adds no relations. All of its fields belong to DGTINMFAT, so there is no
        /// joined column to resolve.
        /// </summary>
        private Field _CodigoProcedencia = new Field("FACCODPROC", DbType.Int32, TipoTablaBD.DGTINMFAT, "Código Procedencia", false, false, false, true, false, false);
        private Field _CodigoUsuario = new Field("FACCODUSU", DbType.Int32, TipoTablaBD.DGTINMFAT, "Código Usuario", false, false, false, true, false, false);
        private Field _CodigoExpediente = new Field("FATCODEXP", DbType.Int32, TipoTablaBD.DGTINMFAT, "Código Expediente", false, false, false, false, false, false);
        private Field _NumeroFacturaEnCurso = new Field("FACNUMFCU", DbType.Int32, TipoTablaBD.DGTINMFAT, "Número Factura en curso", false, false, false, true, false, false);
        private Field _Orden = new Field("FACNUMORD", DbType.Int32, TipoTablaBD.DGTINMFAT, "Orden", false, false, false, false, false, false);
        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntFacturacionTemporalRequest - Constructor por defecto de la clase 
        /// </summary>
        public EntFacturacionTemporalRequest()
            : base()
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// ExpedienteDG - Obtiene o Establece el girco del campo FATEXPDG
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field ExpedienteDG
        {
            // Required but without a length or numeric validator, so any non-empty text passes.
            get { return _ExpedienteDG; }
            set { _ExpedienteDG = value; }
        }

        /// <summary>
        /// Actuacion - Obtiene o Establece el girco del campo FACACTUAC
        /// </summary>
        [DataMember()]
        public Field Actuacion
        {
            get { return _Actuacion; }
            set { _Actuacion = value; }
        }

        /// <summary>
        /// CodigoProcedencia - Obtiene o Establece el girco del campo FACCODPROC
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        ///  CodigoUsuario - Obtiene o Establece el girco del campo FACCODUSU
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// CodigoExpediente - Obtiene o Establece el girco del campo FATCODEXP
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoExpediente
        {
            // Numeric but not required. An empty value passes validation.
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        ///  NumeroFacturaEnCurso - Obtiene o Establece el girco del campo FACNUMFCU
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field NumeroFacturaEnCurso
        {
            get { return _NumeroFacturaEnCurso; }
            set { _NumeroFacturaEnCurso = value; }
        }

        /// <summary>
        /// Orden - Obtiene o Establece el girco del campo FACNUMORD
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field Orden
        {
            // Numeric but not required, like CodigoExpediente.
            get { return _Orden; }
            set { _Orden = value; }
        }

        #endregion Propiedades
    }
}
