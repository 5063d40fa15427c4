/*
 * Holds one discount row for an abono as plain typed values. Each property is tagged as a
 * data-contract member and with a DataTableColumnAssignation whose column name equals the property
 * name.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntAbonoDescuentoModel
    {
        #region Campos

        private int _Id = 0;
        private int _IdAbono = 0;
        /// <summary>
        /// Porcentaje and ImporteFijo are nullable but start at 0, not null, so a model built with
        /// new reports 0 for both. Only an explicit null assignment, or a source that supplies
        /// null, leaves them without a value. Nothing here stops both from holding non-zero values
        /// at once.
        /// </summary>
        private decimal? _Porcentaje = 0;
        private decimal? _ImporteFijo = 0;
        private string _Descripcion = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntAbonoDescuentoModel()
        {
        }
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdAbono")]
        public int IdAbono
        {
            get { return _IdAbono; }
            set { _IdAbono = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal? Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ImporteFijo")]
        public decimal? ImporteFijo
        {
            get { return _ImporteFijo; }
            set { _ImporteFijo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        #endregion
    }
}
