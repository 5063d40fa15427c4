/*
 * Defines two shapes of one five-column record for the ErroresInternosServiciosANCERT table.
 * ErroresInternosServiciosANCERTModel carries plain values, and
 * ErroresInternosServiciosANCERTRequest wraps each column in a Field for the GenericModel layer.
 * Each model property names its column through DataTableColumnAssignation. Those names match the
 * last segment of each Field's qualified name, such as "ErroresInternosServiciosANCERT.Id". Both
 * classes are marked DataContract and Serializable, and every public property is a DataMember, so
 * all five values of either shape go through the data-contract serializer.
 */
using ELDEREL.Shared.BusinessLogic.Soa;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Soa.EntidadFinanciera;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// Entidad ErroresInternosServiciosANCERT
    /// </summary>
    [DataContract]
    [Serializable]
    public class ErroresInternosServiciosANCERTModel
    {
        public ErroresInternosServiciosANCERTModel() { }

        #region "Campos de Modelo"

        /// <summary>
        /// Strings start as empty text rather than null and ints as 0, so a model that is built and
        /// never filled still has non-null strings.
        /// </summary>
        private int _Id = 0;
        private string _IdInternoError = "";
        private string _IdExternoError = "";
        private int _IdServicio = 0;
        private string _Descripcion = "";

        #endregion

        #region "Propiedades de Modelo"
        /// <summary>
        ///  Propiedad para la columna Id
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        ///  Propiedad para la columna IdInternoError
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdInternoError")]
        public string IdInternoError
        {
            get { return this._IdInternoError; }
            set { this._IdInternoError = value; }
        }

        /// <summary>
        ///  Propiedad para la columna IdExternoError
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdExternoError")]
        public string IdExternoError
        {
            get { return this._IdExternoError; }
            set { this._IdExternoError = value; }
        }

        /// <summary>
        ///  Propiedad para la columna IdServicio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdServicio")]
        public int IdServicio
        {
            get { return this._IdServicio; }
            set { this._IdServicio = value; }
        }

        /// <summary>
        ///  Propiedad para la columna Descripcion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        #endregion

    }
    /// <summary>
    /// Exposes each column as a Field object rather than a raw value. The validator attributes
    /// below sit on these Field properties.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ErroresInternosServiciosANCERTRequest : GenericModel
    {
        #region "campos"
        /// <summary>
        /// Each Field gets the table-qualified column name, its DbType, the table enum value, a
        /// text and six flags. Id differs from the other four columns only in its first three
        /// flags, which are true here and false for the rest.
        /// </summary>
        private Field _Id = new Field("ErroresInternosServiciosANCERT.Id", DbType.Int32, TipoTablaBD.ErroresInternosServiciosANCERT, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdInternoError and IdExternoError are declared DbType.String, yet their properties below
        /// also carry IsNumericValidator.
        /// </summary>
        private Field _IdInternoError = new Field("ErroresInternosServiciosANCERT.IdInternoError", DbType.String, TipoTablaBD.ErroresInternosServiciosANCERT, "Id Interno", false, false, false, true, false, false);
        private Field _IdExternoError = new Field("ErroresInternosServiciosANCERT.IdExternoError", DbType.String, TipoTablaBD.ErroresInternosServiciosANCERT, "Id Externo", false, false, false, true, false, false);
        private Field _IdServicio = new Field("ErroresInternosServiciosANCERT.IdServicio", DbType.Int32, TipoTablaBD.ErroresInternosServiciosANCERT, "Id Servicio", false, false, false, true, false, false);
        private Field _Descripcion = new Field("ErroresInternosServiciosANCERT.Descripcion", DbType.String, TipoTablaBD.ErroresInternosServiciosANCERT, "Descripción", false, false, false, true, false, false);

        #endregion

        #region "Propiedades de Campos y/o Columnas"
        /// <summary>
        /// Id carries no validator attributes, unlike every other column.
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        /// <summary>
        /// IdInternoError, IdExternoError and IdServicio each carry both RequiredFieldValidator and
        /// IsNumericValidator. Only the attribute order differs on IdExternoError.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator]

        public Field IdInternoError
        {
            get { return this._IdInternoError; }
            set { this._IdInternoError = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator()]
        public Field IdExternoError
        {
            get { return this._IdExternoError; }
            set { this._IdExternoError = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator]

        public Field IdServicio
        {
            get { return this._IdServicio; }
            set { this._IdServicio = value; }
        }
        /// <summary>
        /// Descripcion is the only column with a length limit (200), and the only non-Id column
        /// without RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]

        public Field Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        #endregion
    }
}
