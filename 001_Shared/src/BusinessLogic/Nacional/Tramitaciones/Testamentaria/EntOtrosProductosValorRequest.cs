/*
 * Describes the DGTTESVAL table as ten Field objects, passing the table as the string DGTTESVAL
 * rather than a TipoTablaBD value. It adds no Relation, so the constructor is empty. Delegacion,
 * CodigoExpediente, CodigoProtocolo, CodigoOtrosProductos and Valoracion carry
 * RequiredFieldValidator together with a length or numeric check. Codigo, Valor, Titulo, Fecha and
 * Cotizacion carry none. The properties return and replace whole Field objects, so assigning one
 * swaps the column metadata along with any value.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntOtrosProductosValorRequest : GenericModel
    {
        #region PROPIEDADES PRIVADAS

        /// <summary>
        /// Codigo's flags begin false, true, true, true. The Codigo Fields of the TipoTablaBD-based
        /// requests instead have their first three flags true.
        /// </summary>
        private Field _Codigo = new Field("TVACODIGO", DbType.Int32, "DGTTESVAL", "Código", false, true, true, true, false, false);
        /// <summary>
        /// The second flag is true only for Codigo and for Delegacion, CodigoExpediente,
        /// CodigoProtocolo and CodigoOtrosProductos. Apart from Codigo, all of these also carry
        /// RequiredFieldValidator.
        /// </summary>
        private Field _Delegacion = new Field("TVADELEGA", DbType.String, "DGTTESVAL", "Delegación", false, true, false, true);
        private Field _CodigoExpediente = new Field("TVACODEXP", DbType.Int32, "DGTTESVAL", "Código Expediente", false, true, false, true);
        private Field _CodigoProtocolo = new Field("TVACODPRO", DbType.Int32, "DGTTESVAL", "Código Protocolo", false, true, false, true);
        private Field _CodigoOtrosProductos = new Field("TVACODOTP", DbType.Int32, "DGTTESVAL", "Código Otros Productos", false, true, false, true);
        private Field _Valor = new Field("TVA_VALOR", DbType.String, "DGTTESVAL", "Valor", false, false, false, false);
        private Field _Titulo = new Field("TVATITULO", DbType.Decimal, "DGTTESVAL", "Título", false, false, false, false);
        private Field _Fecha = new Field("TVAFECVAL", DbType.DateTime, "DGTTESVAL", "Fecha Recepción", false, false, false, false);
        private Field _Cotizacion = new Field("TVACOTIZA", DbType.Decimal, "DGTTESVAL", "Cotización", false, false, false, false);
        /// <summary>
        /// Valoracion is the only one of the five Fields after CodigoOtrosProductos with its fourth
        /// flag true. Its property is also the only one of those five carrying a
        /// RequiredFieldValidator.
        /// </summary>
        private Field _Valoracion = new Field("TVAVALORA", DbType.Decimal, "DGTTESVAL", "Valoración", false, false, false, true);

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntOtrosProductosValorRequest()
        {
        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is the only property here that carries IsBranchProperty, in addition to a
        /// required check and a length of 3.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoOtrosProductos
        {
            get { return _CodigoOtrosProductos; }
            set { _CodigoOtrosProductos = value; }
        }

        [DataMember()]
        [StringLengthValidator(30)]
        public Field Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        /// <summary>
        /// Fecha carries no validator attributes, not even a DateFormatValidator.
        /// </summary>
        [DataMember()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field Cotizacion
        {
            get { return _Cotizacion; }
            set { _Cotizacion = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Valoracion
        {
            get { return _Valoracion; }
            set { _Valoracion = value; }
        }

        #endregion GETTERS Y SETTERS
    }
}
