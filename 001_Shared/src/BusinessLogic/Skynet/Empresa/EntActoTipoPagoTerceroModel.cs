/*
 * Plain data carrier for one row that links an IdActo to an IdTipoPagoTercero and an
 * IdSubTipoPagoTercero, with the matching type and subtype names stored next to their ids. Every
 * property pairs a private backing field with a DataMember mark and a column name given in
 * DataTableColumnAssignation, so one object serves both a row read by column name and
 * data-contract serialization. There is no logic, and values change only through the setters.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntActoTipoPagoTerceroModel
    {
        #region Fields
        private int _Id = 0;
        private int _IdActo = 0;
        private int _IdTipoPagoTercero = 0;
        private int _IdSubTipoPagoTercero = 0;
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue because DateTime is not nullable here, so a reader
        /// of the property sees MinValue until a date is assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The name fields start as empty strings, not null, so a new instance returns "" from
        /// TipoPagoTercero and SubTipoPagoTercero until they are set.
        /// </summary>
        private string _TipoPagoTercero = "";
        private string _SubTipoPagoTercero = "";
        #endregion

        #region Constructor
        /// <summary>
        /// The empty constructor leaves every field at the initial value given above, and there is
        /// no other constructor, so every new instance starts from those defaults.
        /// </summary>
        public EntActoTipoPagoTerceroModel()
        {
        }
        #endregion

        #region Propiedades
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdActo")]
        [DataMember]
        public int IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        [DataTableColumnAssignation("IdTipoPagoTercero")]
        [DataMember]
        public int IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        [DataTableColumnAssignation("IdSubTipoPagoTercero")]
        [DataMember]
        public int IdSubTipoPagoTercero
        {
            get { return _IdSubTipoPagoTercero; }
            set { _IdSubTipoPagoTercero = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("TipoPagoTercero")]
        [DataMember]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        [DataTableColumnAssignation("SubTipoPagoTercero")]
        [DataMember]
        public string SubTipoPagoTercero
        {
            get { return _SubTipoPagoTercero; }
            set { _SubTipoPagoTercero = value; }
        }

        #endregion
    }
}
