/*
 * Describes one discount row of the FacturaDescuento table as a GenericModel request. Each
 * property is a Field built from the qualified column name, its DbType, the table and a display
 * label, and validator attributes on the properties state which values are accepted. The
 * constructor switches auditing on.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaDescuentoRequest : GenericModel
    {
        /// <summary>
        /// Id is the only field here that passes true in its first four flags; Field decides what
        /// those flags mean.
        /// </summary>
        private Field _Id = new Field("FacturaDescuento.Id", DbType.Int32, TipoTablaBD.FacturaDescuento, "Id", true, true, true, true, false, false);
        private Field _IdFactura = new Field("FacturaDescuento.IdFactura", DbType.Int32, TipoTablaBD.FacturaDescuento, "Id Factura", false, false, false, true, false, false);
        private Field _Porcentaje = new Field("FacturaDescuento.Porcentaje", DbType.Decimal, TipoTablaBD.FacturaDescuento, "Porcentaje");
        private Field _ImporteFijo = new Field("FacturaDescuento.ImporteFijo", DbType.Decimal, TipoTablaBD.FacturaDescuento, "Importe Fijo");
        private Field _Descripcion = new Field("FacturaDescuento.Descripcion", DbType.String, TipoTablaBD.FacturaDescuento, "Descripción");
        private Field _FechaBaja = new Field("FacturaDescuento.FechaBaja", DbType.DateTime, TipoTablaBD.FacturaDescuento, "Fecha Baja");

        /// <summary>
        /// Sets Auditar on the model and separately on FechaBaja; every other field keeps the
        /// Auditar value that Field gives it.
        /// </summary>
        public EntFacturaDescuentoRequest()
        {
            Auditar = true;
            FechaBaja.Auditar = true;
        }

        [DataMember]
        public Field Id { get => _Id; set => _Id = value; }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdFactura { get => _IdFactura; set => _IdFactura = value; }

        /// <summary>
        /// Porcentaje and ImporteFijo carry only a numeric check, so this model accepts both filled
        /// or both empty.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Porcentaje { get => _Porcentaje; set => _Porcentaje = value; }

        [DataMember]
        [IsNumericValidator]
        public Field ImporteFijo { get => _ImporteFijo; set => _ImporteFijo = value; }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Descripcion { get => _Descripcion; set => _Descripcion = value; }

        /// <summary>
        /// FechaBaja has no validator; its auditing is switched on in the constructor.
        /// </summary>
        [DataMember]
        public Field FechaBaja { get => _FechaBaja; set => _FechaBaja = value; }


    }
}
