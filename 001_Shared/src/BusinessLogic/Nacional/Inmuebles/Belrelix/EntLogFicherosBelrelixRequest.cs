/*
 * Describes the same three columns as EntLogFicherosBelrelixModel, but as Field objects on a
 * GenericModel. Each Field carries a column name, a DbType, table DGTINMLOF and a display label.
 * Validators are declared as attributes on the properties: CodigoModelo must be numeric and
 * present, FechaUltimaEjecucion is checked for date format, and Codigo carries no validator
 * attribute.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntLogFicherosBelrelixRequest : GenericModel
    {
        #region Declaraciones

        /// <summary>
        /// The column name matches the Codigo mapping in EntLogFicherosBelrelixModel. Renaming it
        /// on one side only breaks the correspondence.
        /// </summary>
        private Field _Codigo = new Field
            ("LOFCODIGO"
            , DbType.Int32, TipoTablaBD.DGTINMLOF, "Código", true, true, true, true, false, false);

        /// <summary>
        /// Values are constrained by the TipoModelosBelrelix type passed to the Field. The property
        /// is also marked numeric and required.
        /// </summary>
        private Field _CodigoModelo = new Field("LOFCODMOD"
            , DbType.Int32, TipoTablaBD.DGTINMLOF, "Código Modelo" , false, false ,false, true, typeof(TipoModelosBelrelix), null);

        /// <summary>
        /// Same table as the other two Fields. Its property has a DateFormatValidator but, unlike
        /// CodigoModelo, no RequiredFieldValidator.
        /// </summary>
        private Field _FechaUltimaEjecucion = new Field("LOGFECULT"
            , DbType.DateTime, TipoTablaBD.DGTINMLOF, "Fecha Última Ejecución", false, false, false, false);
        #endregion

        #region Propiedades
        /// <summary>
        /// The setter replaces the whole Field, including its column name and DbType, not just its
        /// value. Assigning a different Field can break the match with the model's column mapping.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoModelo
        {
            get
            {
                return _CodigoModelo;
            }
            set
            {
                _CodigoModelo = value;
            }
        }

        /// <summary>
        /// The column is DbType.DateTime, and the date-format check is applied through this
        /// attribute rather than inside the Field.
        /// </summary>
        [DateFormatValidator]
        [System.Runtime.Serialization.DataMember]
        public Field FechaUltimaEjecucion
        {
            get
            {
                return _FechaUltimaEjecucion;
            }
            set
            {
                _FechaUltimaEjecucion = value;
            }
        }
        #endregion
    }
}
