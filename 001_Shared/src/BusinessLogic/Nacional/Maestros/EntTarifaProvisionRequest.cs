using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase dedicada a almacenar los datos necesarios para la asignacion de tarifa a ciertos intervinientes
    /// </summary>
    [DataContract()]
    public class EntTarifaProvisionRequest : GenericModel
    {
        #region ATRIBUTOS

        /// <summary>
        /// Campo referente al código de la comunidad autónoma
        /// </summary>
        Field _CodigoComunidadAutonoma = new Field("TAPCODCAU", DbType.Int32, "", "Código Comunidad Autónoma", false, false, false, false);

        /// <summary>
        /// Campo referente al código de documento
        /// </summary>
        Field _CodigoDocumento = new Field("TAPCODDOC", DbType.Int32, "", "Código Documento", false, false, false, false);

        /// <summary>
        /// Campo referente al código de procedencia
        /// </summary>
        Field _CodigoProcedencia = new Field("TAPCODPRO", DbType.Int32, "", "Código Procedencia", false, false, false, false);

        /// <summary>
        /// Campo referente al valor escriturado
        /// </summary>
        Field _ValorEscriturado = new Field("TAPVALESC", DbType.Decimal, "", "Valor Escriturado", false, false, false, false);

        /// <summary>
        /// Campo referente a la responsabilidad hipotecaria
        /// </summary>
        Field _ResponsabilidadHipotecaria = new Field("TAPRESHIP", DbType.Decimal, "", "Responsabilidad Hipotecaria", false, false, false, false);

        /// <summary>
        /// Campo referente a la delegación
        /// </summary>
        Field _Delegacion = new Field("TAPDELEGA", DbType.String, "", "Delegación", false, false, false, false);

        /// <summary>
        /// Campo referente a la fecha estimada de firma
        /// </summary>
        Field _FechaEstimadaFirma = new Field("TAPFESFIR", DbType.DateTime, "", "Fecha Estimada Firma", false, false, false, false);

        /// <summary>
        /// Lista referente a los intervinientes que se van a procesar
        /// </summary>
        List<EntIntervinienteProvisionRequest> _Intervinientes = new List<EntIntervinienteProvisionRequest>();


        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Campo referente al código de la comunidad autónoma que afecta al proceso de tarifa
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoComunidadAutonoma
        {
            // The wire contract exposes the Field wrapper, not a bare number, so callers set the
            // value on the Field. Replacing it through the setter also replaces the column name
            // and DbType given at construction.
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Campo referente al código del documento que sirve de entrada a tarifa
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoDocumento
        {
            // IsNumericValidator applies to the value held in the Field. The Field declares Int32,
            // so a value that is numeric but not whole can still pass this validator.
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Campo referente al código de la procedencia del documento que sirve de entrada a tarifa
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProcedencia
        {
            // All three codes (region, document, origin) are optional in their Field declarations.
            // Any requirement that they be present has to be enforced by the validators or the
            // caller.
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }


        /// <summary>
        /// Valor escriturado del documento
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ValorEscriturado
        {
            // Declared as Decimal so that deed amounts keep exact cents when they are banded or
            // split among the parties.
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// Atributo encargado de almacenar la responsabilidad hipotecaria
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field ResponsabilidadHipotecaria
        {
            // Decimal, like the deed value. Neither Field is marked as required, so an empty value
            // has to be handled by whoever computes the provision.
            get { return _ResponsabilidadHipotecaria; }
            set { _ResponsabilidadHipotecaria = value; }
        }

        /// <summary>
        /// Atributo encargado de almacenar la delegación de la notaría
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            // StringLengthValidator(3) limits the office delegation code to three characters.
            // Longer codes are rejected by validation, not truncated.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        /// <summary>
        /// Atributo encargado de almacenar la fecha estimada de firma
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Field FechaEstimadaFirma
        {
            // DateFormatValidator checks the text form of the date. The Field itself is typed
            // DateTime, so both have to agree on the format.
            get { return _FechaEstimadaFirma; }
            set { _FechaEstimadaFirma = value; }
        }


        /// <summary>
        /// Parámetro referente a los intervinientes involucrados en el proceso de fiscalidad
        /// </summary>
        [DataMember()]
        public List<EntIntervinienteProvisionRequest> Intevinientes
        {
            // The contract member is spelled Intevinientes. Renaming it changes the serialized
            // name and breaks clients built against this one. The setter can store null and
            // replace the initial empty list.
            get { return _Intervinientes; }
            set { _Intervinientes = value; }
        }





        #endregion Propiedades

    }
}
