/*
 * Defines the selection and edit parameters for a minimum fiscal value record tied to a
 * municipality. It holds a Field for each column of the record's table, one for the municipality's
 * name from a joined table, and a Vigente field typed with TipoSiNo. The constructor flags the
 * validity dates and both coefficients for auditing and adds an INNER join from IdMunicipio to the
 * municipality's Id, so records whose municipality id matches no row drop out of results.
 * Validator attributes require the municipality, the start date and both coefficients, while the
 * end date is only checked for date format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Git
{
    #region EntValorMinimoFiscalRequest
    /// <summary>
    /// Parámetros de selección de la entidad EntValorMinimoFiscal
    /// </summary>
    [DataContract, Serializable]
    public class EntValorMinimoFiscalRequest : GenericModel, IVigenciaRequest
    {
        #region Campos

        /// <summary>
        /// Every field except Vigente is qualified with ValorMinimoFiscal or Municipio, the two
        /// tables the constructor's Relation joins.
        /// </summary>
        private Field _Id = new Field(TipoTablaBD.ValorMinimoFiscal + ".Id", DbType.Int32, TipoTablaBD.ValorMinimoFiscal, "Id", true, true, true, true, false, false);
        private Field _IdMunicipio = new Field(TipoTablaBD.ValorMinimoFiscal + ".IdMunicipio", DbType.Int32, TipoTablaBD.ValorMinimoFiscal, "Código Municipio", false, false, false, false, null, TipoBusqueda.SkyNetMunicipio);
        private Field _VigenciaDesde = new Field(TipoTablaBD.ValorMinimoFiscal + ".VigenciaDesde", DbType.DateTime, TipoTablaBD.ValorMinimoFiscal, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field(TipoTablaBD.ValorMinimoFiscal + ".VigenciaHasta", DbType.DateTime, TipoTablaBD.ValorMinimoFiscal, "Vigencia Hasta", false, false, false, false);
        private Field _Coeficiente = new Field(TipoTablaBD.ValorMinimoFiscal + ".Coeficiente", DbType.Decimal, TipoTablaBD.ValorMinimoFiscal, "Coeficiente", false, false, false, true);
        private Field _CoeficienteReductor = new Field(TipoTablaBD.ValorMinimoFiscal + ".CoeficienteReductor", DbType.Decimal, TipoTablaBD.ValorMinimoFiscal, "Coeficiente Reductor", false, false, false, false);
        /// <summary>
        /// This name is aliased AS Municipio and depends on the INNER join set up in the
        /// constructor.
        /// </summary>
        private Field _Municipio = new Field(TipoTablaBD.Municipio + ".Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false, false, false);
        /// <summary>
        /// Vigente is not qualified with a table name, unlike the other fields, and takes TipoSiNo
        /// as its type.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));

        #endregion

        #region Constructores

        public EntValorMinimoFiscalRequest()
        {
            // HasFiles is false and entity auditing is on; only the two dates and the two
            // coefficients get Auditar set below, which leaves Id, IdMunicipio, Municipio and
            // Vigente unflagged here.
            this.HasFiles = false;
            this.Auditar = true;

            //Campos de auditoria
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;
            Coeficiente.Auditar = true;
            CoeficienteReductor.Auditar = true;

            //Estableceos las relaciones
            List<Condition> ConditionsEntValorMinimoFiscalMunicipio = new List<Condition>();
            // The join condition is ValorMinimoFiscal.IdMunicipio = Municipio.Id; for example,
            // IdMunicipio 12 takes the name of the municipality whose Id is 12.
            ConditionsEntValorMinimoFiscalMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ValorMinimoFiscal, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation EntValorMinimoFiscalMunicipioRelation = new Relation(TipoTablaBD.ValorMinimoFiscal, TipoTablaBD.Municipio, RelationType.INNER, ConditionsEntValorMinimoFiscalMunicipio);
            RelationList.Add(EntValorMinimoFiscalMunicipioRelation);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Accede a Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Accede a IdMunicipio
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field IdMunicipio
        {
            // The municipality id is required and numeric, since the INNER join needs an id that
            // matches a municipality row.
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        /// <summary>
        /// Accede a Municipio
        /// </summary>
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        /// <summary>
        /// Accede a VigenciaDesde
        /// </summary>
        [RequiredFieldValidator, DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        /// <summary>
        /// Accede a VigenciaHasta
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta
        {
            // The end date has only a date format check and no required check, unlike the start
            // date.
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// Accede a Coeficiente
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }
        /// <summary>
        /// Accede a CoeficienteReductor
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field CoeficienteReductor
        {
            // Both coefficients carry the same required and numeric validators.
            get { return _CoeficienteReductor; }
            set { _CoeficienteReductor = value; }
        }
        /// <summary>
        /// Fecha de vigencia desde del registro
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            // The explicit IVigenciaRequest members return the same Field objects as VigenciaDesde
            // and VigenciaHasta, so replacing either field through its setter changes what the
            // interface returns.
            get { return VigenciaDesde; }
        }
        /// <summary>
        /// Fecha de vigencia hasta del registro
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return VigenciaHasta; }
        }

        /// <summary>
        /// Accede a Vigente
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            // Vigente has no validator attribute and is not flagged for auditing in the
            // constructor.
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        #endregion
    }
    #endregion
}
