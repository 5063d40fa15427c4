using Shared.Tipos;

using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntConfiguracionAperturaAutomaticaModel - Entidad de Negocio
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntConfiguracionAperturaAutomaticaModel
    {
        #region Atributos

        /// <summary>
        /// Defaults of zero and empty text only hold for objects built with the constructor.
        /// DataContractSerializer does not run field initializers, so members missing from a
        /// message arrive as 0 or null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoGrupoInicio = 0;
        private int _CodigoGrupoFin = 0;

        /// <summary>
        /// These three names are not CAA columns. They are filled from the joined procedencia and
        /// service-group rows, so the query must include those joins for them to have values.
        /// </summary>
        private string _Procedencia = "";
        private string _GrupoInicio = "";
        private string _GrupoFin = "";

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntConfiguracionAperturaAutomaticaModel - Constructor por defecto de la clase 
        /// </summary>
        public EntConfiguracionAperturaAutomaticaModel()
            : base()
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Codigo - Obtiene o establece el valor del campo CAACODIGO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAACODIGO")]
        public int Codigo
        {
            // Maps to CAACODIGO through DataTableColumnAssignation. Renaming the column string
            // breaks loading from a DataTable without any compile error.
            get { return _Codigo; }
            set { _Codigo = value; }
        }
		/// <summary>
        /// CodigoProcedencia - Obtiene o establece el valor del campo CAACODPRO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAACODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
		/// <summary>
        /// CodigoGrupoInicio - Obtiene o establece el valor del campo CAACODGRI
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAACODGRI")]
        public int CodigoGrupoInicio
        {
            get { return _CodigoGrupoInicio; }
            set { _CodigoGrupoInicio = value; }
        }
		/// <summary>
        /// CodigoGrupoFin - Obtiene o establece el valor del campo CAACODGRF
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAACODGRF")]
        public int CodigoGrupoFin
        {
            get { return _CodigoGrupoFin; }
            set { _CodigoGrupoFin = value; }
        }
		/// <summary>
        /// Procedencia - Obtiene o establece el valor del campo PRONOMBRE
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
		/// <summary>
        /// GrupoInicio - Obtiene o establece el valor del campo GRUPO_INICIO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("GRUPO_INICIO")]
        public string GrupoInicio
        {
            // The column name GRUPO_INICIO must equal the alias produced by the request's select
            // expression "DGTINMGSE1.GSEDESCRI AS GRUPO_INICIO".
            get { return _GrupoInicio; }
            set { _GrupoInicio = value; }
        } 
		/// <summary>
        /// GrupoFin - Obtiene o establece el valor del campo GRUPO_FINAL
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("GRUPO_FINAL")]
        public string GrupoFin
        {
            // The column name GRUPO_FINAL must equal the alias in the request's
            // "DGTINMGSE2.GSEDESCRI AS GRUPO_FINAL". Note that it differs from the property name
            // GrupoFin.
            get { return _GrupoFin; }
            set { _GrupoFin = value; }
        } 
        #endregion Propiedades
    }
}
