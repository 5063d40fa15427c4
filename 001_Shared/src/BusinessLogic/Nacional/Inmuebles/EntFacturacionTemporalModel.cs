using Shared.Tipos;

using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntFacturacionTemporalModel - Entidad de Negocio
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntFacturacionTemporalModel
    {
        #region Atributos

        /// <summary>
        /// Defaults apply only through the constructor. Deserialized instances get null strings and
        /// zero codes for absent members.
        /// </summary>
        private string _ExpedienteDG = "";
        private string _Actuacion = "";
        private int _CodigoProcedencia = 0;
        private int _CodigoUsuario = 0;
        private int _CodigoExpediente = 0;
        /// <summary>
        /// Maps to FACNUMFCU through the column assignation. The request marks it required and
        /// numeric.
        /// </summary>
        private int _NumeroFacturaEnCurso = 0;
        private int _Orden = 0;
        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntFacturacionTemporalModel - Constructor por defecto de la clase 
        /// </summary>
        public EntFacturacionTemporalModel()
            : base()
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// ExpedienteDG - Obtiene o establece el valor del campo FATEXPDG
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FATEXPDG")]
        public string ExpedienteDG
        {
            // The column prefix is FAT here but FAC on Actuacion, procedencia, usuario and the
            // invoice fields. The strings must match the table exactly as written.
            get { return _ExpedienteDG; }
            set { _ExpedienteDG = value; }
        }
		/// <summary>
        /// Actuacion - Obtiene o establece el valor del campo FACACTUAC
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FACACTUAC")]
        public string Actuacion
        {
            get { return _Actuacion; }
            set { _Actuacion = value; }
        }
		/// <summary>
        /// CodigoProcedencia - Obtiene o establece el valor del campo FACCODPROC
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FACCODPROC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
		/// <summary>
        /// CodigoUsuario - Obtiene o establece el valor del campo FACCODUSU
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FACCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
		/// <summary>
        /// CodigoExpediente - Obtiene o establece el valor del campo FATCODEXP
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FATCODEXP")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
		/// <summary>
        /// NumeroFacturaEnCurso - Obtiene o establece el valor del campo FACNUMFCU
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FACNUMFCU")]
        public int NumeroFacturaEnCurso
        {
            get { return _NumeroFacturaEnCurso; }
            set { _NumeroFacturaEnCurso = value; }
        }
		/// <summary>
        /// Orden - Obtiene o establece el valor del campo FACNUMORD
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FACNUMORD")]
        public int Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        #endregion Propiedades
    }
}
