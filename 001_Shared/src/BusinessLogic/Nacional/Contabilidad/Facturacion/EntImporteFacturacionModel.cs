using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Facturacion
{
    /// <summary>
    /// Bean que corresponde a los límites de importe de facturación
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntImporteFacturacionModel
    {
        #region Constructores
        /// <summary>
        /// Read model of billing limits per company and origin, with the company and origin names
        /// included from EMPNOMBRE and PRONOMBRE.
        /// </summary>
        public EntImporteFacturacionModel() { }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMCODIGO")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo
        {
            // Codigo maps to LIMCODIGO and defaults to 0, so 0 means no row has been mapped.
            get { return _Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private int _CodigoEmpresa = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMCODEMP")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private int _CodigoProcedencia = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMCODPRO")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoProcedencia
        {
            // Company and origin codes together select which limits apply; both default to 0.
            get { return _CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private decimal _MaximoHonorariosProtocolo = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMMAXSUP")]
        [System.Runtime.Serialization.DataMember]
        public decimal MaximoHonorariosProtocolo
        {
            // This property maps to column LIMMAXSUP.
            get { return _MaximoHonorariosProtocolo; }
            set { this._MaximoHonorariosProtocolo = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private decimal _MaximoSuplidosProtocolo = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMMAXHPR")]
        [System.Runtime.Serialization.DataMember]
        public decimal MaximoSuplidosProtocolo
        {
            // This property maps to column LIMMAXHPR, so the column name must be read from the
            // attribute, not guessed from the property name.
            get { return _MaximoSuplidosProtocolo; }
            set { this._MaximoSuplidosProtocolo = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private int _Honorarios0DocumentosNoHipotecarios = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMDNHIM0")]
        [System.Runtime.Serialization.DataMember]
        public int Honorarios0DocumentosNoHipotecarios
        {
            // Counts are held as int, not decimal like the maximum amounts, and default to 0.
            get { return _Honorarios0DocumentosNoHipotecarios; }
            set { this._Honorarios0DocumentosNoHipotecarios = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private int _Honorarios0DocumentosHipotecarios = 0;

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("LIMDHIIM0")]
        [System.Runtime.Serialization.DataMember]
        public int Honorarios0DocumentosHipotecarios
        {
            get { return _Honorarios0DocumentosHipotecarios; }
            set { this._Honorarios0DocumentosHipotecarios = value; }
        }

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private string _Empresa = "";

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPNOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Empresa
        {
            // Company and origin names come from columns outside the LIM prefix and default to
            // empty strings.
            get { return _Empresa; }
            set { this._Empresa = value; }
        }
        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        private string _Procedencia = "";

        /// <summary>
        /// Campo de la Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { this._Procedencia = value; }
        }
        #endregion
    }
}
