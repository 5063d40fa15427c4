/*
 * Models a third-party payment type as a request object whose seven properties each wrap a Field
 * bound to a column of the TipoPagoTerceros table with its DbType, so every value travels with its
 * column metadata. The field initializers create all the Field instances. The constructor then
 * flags the model itself for files and auditing and turns on auditing for Nombre and FechaBaja
 * only. DataContract serialization reads and writes the Field objects through the DataMember
 * properties. Validation attributes on the properties declare the required, length and numeric
 * constraints.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos.GEN;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// DTO di serializzazione Tipo Pagamenti accordato con fornitore
    /// </summary>
    [Serializable, DataContract]
    public class EntTipoPagoTerceroRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Id is the only field whose first three flag arguments are true. The last flag is true
        /// for Id, Nombre and Abreviatura and false for the other four.
        /// </summary>
        private Field _Id = new Field("TipoPagoTercero.Id", DbType.Int32, TipoTablaBD.TipoPagoTerceros, "Id", true, true, true, true);
        private Field _Nombre = new Field("TipoPagoTercero.Nombre", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("TipoPagoTercero.FechaBaja", DbType.DateTime, TipoTablaBD.TipoPagoTerceros, "FechaBaja", false, false, false, false);
        private Field _Abreviatura = new Field("TipoPagoTercero.Abreviatura", DbType.String, TipoTablaBD.TipoPagoTerceros, "Abreviatura", false, false, false, true);
        private Field _Prefijo = new Field("TipoPagoTercero.Prefijo", DbType.String, TipoTablaBD.TipoPagoTerceros, "Prefijo", false, false, false, false);
        /// <summary>
        /// Categoria alone passes an extra type argument, typeof(TipoCategoria), after its flags,
        /// next to its Int32 DbType.
        /// </summary>
        private Field _Categoria = new Field("TipoPagoTercero.Categoria", DbType.Int32, TipoTablaBD.TipoPagoTerceros, "Categoria", false, false, false, false, typeof(TipoCategoria));
        private Field _ImporteMaximoFirmaAutomatica = new Field("TipoPagoTercero.ImporteMaximoFirmaAutomatica", DbType.Decimal, TipoTablaBD.TipoPagoTerceros, "Importe Máximo Firma Automatica", false, false, false, false);

        #region Contructor

        public EntTipoPagoTerceroRequest()
        {
            // The backing fields already hold Field instances here because field initializers run
            // before the constructor body, so Nombre.Auditar can be set without a null check. Id,
            // Abreviatura, Prefijo, Categoria and ImporteMaximoFirmaAutomatica keep whatever
            // Auditar value Field starts with.
            this.HasFiles = true;
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }
        #endregion
        #region Propiedades

        #region Id

        /// <summary>
        /// Every property is a DataMember and the backing fields are not, so serialization goes
        /// through these accessors and a deserialized value replaces the whole Field.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        #endregion

        #region Nombre
        /// <summary>
        /// DTO Nombre tipo de pago a terceros.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            // Assigning a new Field replaces the instance configured in the constructor, so the
            // Auditar flag set there is lost unless the incoming Field carries it.
            set { _Nombre = value; }
        }

        #endregion
        #region FechaBaja

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion

        #region TipoAbreviado
        /// <summary>
        /// TipoAbreviado
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Generic.ModeledBusiness.Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        #endregion

        #region Prefijo

        /// <summary>
        /// DTO  Prefijo.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }
        #endregion

        #region Categoria

        /// <summary>
        /// DTO  Categoria.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field Categoria
        {
            // IsNumericValidator appears only on the Int32 Categoria and the Decimal
            // ImporteMaximoFirmaAutomatica, and neither has a length limit.
            get { return _Categoria; }
            set { _Categoria = value; }
        }
        #endregion

        #region ImporteMaximoFirmaAutomatica

        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field ImporteMaximoFirmaAutomatica
        {
            get { return _ImporteMaximoFirmaAutomatica; }
            set { _ImporteMaximoFirmaAutomatica = value; }
        }
        #endregion




        #endregion
    }
}
