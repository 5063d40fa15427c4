/*
 * Carries one FacturaDescuento row as plain typed values, serializable through both [Serializable]
 * and data contracts, and each DataTableColumnAssignation attribute names a column equal to its
 * property name. A row can hold a Porcentaje, an ImporteFijo, both or neither, because the class
 * enforces no rule between the two and leaves that choice to its callers.
 */
using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaDescuentoModel
    {
        #region Fields

        /// <summary>
        /// Id and IdFactura start at 0, so an unfilled instance refers to no invoice identifier
        /// other than 0.
        /// </summary>
        private int _Id = 0;
        private int _IdFactura = 0;
        /// <summary>
        /// Both amounts are nullable and start as null, so an unset amount stays distinct from an
        /// explicit 0.
        /// </summary>
        private decimal? _Porcentaje = null;
        private decimal? _ImporteFijo = null;
        private string _Descripcion = "";
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so it starts at DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        #endregion

        #region Constructors

        public EntFacturaDescuentoModel()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdFactura")]
        public Int32 IdFactura
        {
            get { return _IdFactura; }
            set { _IdFactura = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public Decimal? Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ImporteFijo")]
        public Decimal? ImporteFijo
        {
            get { return _ImporteFijo; }
            set { _ImporteFijo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }
}
