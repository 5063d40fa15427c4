/*
 * Declares the database-facing form of a transfer line. Each column of table TipoTablaBD.DGTTCCLIN
 * is a Field holding its TLC column name, DbType, label and flags, and attributes on the
 * properties declare its checks. It mirrors EntTraspasoEntreCuentasLineaModel column for column.
 * Like EntTraspasoBancarioRequest, it derives from GenericModel and travels as a data contract.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract]
    public class EntTraspasoEntreCuentasLineaRequest : GenericModel
    {
        #region Atributos
        /// <summary>
        /// Delegacion, CodigoTraspaso and CodigoLinea use the ten-argument constructor with the
        /// second flag true, as EntTraspasoBancarioRequest does for Delegacion and Codigo.
        /// CodigoTraspaso and CodigoLinea also set the third flag, as Codigo does there.
        /// </summary>
        private Field _Delegacion = new Field("TLCDELEGA", DbType.String, TipoTablaBD.DGTTCCLIN, "Delegación", false, true, false, true, true, false);
        private Field _CodigoTraspaso = new Field("TLCCODINT", DbType.Int32, TipoTablaBD.DGTTCCLIN, "Código Traspaso", false, true, true, true, false, false);
        private Field _CodigoLinea = new Field("TLCLINCOD", DbType.Int32, TipoTablaBD.DGTTCCLIN, "Código Linea", false, true, true, true, false, false);
        private Field _CuentaContable = new Field("TLCCTABAN", DbType.String, TipoTablaBD.DGTTCCLIN, "Cuenta Contable", false, false, false, true);
        private Field _Importe = new Field("TLCIMPORT", DbType.Decimal, TipoTablaBD.DGTTCCLIN, "Importe", false, false, false, false);
        /// <summary>
        /// CodigoConcepto sets the last flag true, like CuentaContable, yet it carries no validator
        /// attribute below. In the header request, that flag lines up with RequiredFieldValidator.
        /// </summary>
        private Field _CodigoConcepto = new Field("TLCCODCON", DbType.Int32, TipoTablaBD.DGTTCCLIN, "Código Concepto", false, false, false, true);
        private Field _CodigoExpediente = new Field("TLCCODEXP", DbType.Int32, TipoTablaBD.DGTTCCLIN, "Código Expediente", false, false, false, false);
        private Field _Expediente = new Field("TLCNUMEXP", DbType.String, TipoTablaBD.DGTTCCLIN, "Expediente", false, false, false, false);

        #endregion

        #region Constructor

        public EntTraspasoEntreCuentasLineaRequest()
        {
        }

        #endregion

        #region Propiedades
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoTraspaso and CodigoLinea are required but have no numeric check. CodigoExpediente
        /// has the numeric check but is not required.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Field CodigoTraspaso
        {
            get { return _CodigoTraspaso; }
            set { _CodigoTraspaso = value; }
        }

        [RequiredFieldValidator()]
        [DataMember]
        public Field CodigoLinea
        {
            get { return _CodigoLinea; }
            set { _CodigoLinea = value; }
        }

        [StringLengthValidator(10)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        /// <summary>
        /// Importe is checked only as numeric, so zero and negative amounts pass the declared
        /// attributes.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Expediente has a length check of 30, the largest in this class, while CuentaContable has
        /// 10 and Delegacion 3.
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        #endregion

        #region Metodos 

        #endregion

    }
}
