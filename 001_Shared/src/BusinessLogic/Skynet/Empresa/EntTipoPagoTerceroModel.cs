/*
 * Serializable holder for a third-party payment type. Id, Nombre, FechaBaja, Abreviatura, Prefijo,
 * Categoria and ImporteMaximoFirmaAutomatica carry column-name attributes, while MultiSeleccion
 * has none and so is not tied to a column.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntTipoPagoTerceroModel : Generic.Interfaces.IDocumentacion
    {
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Abreviatura = "";
        /// <summary>
        /// Abreviatura and Prefijo start as empty strings, but the auto-property Nombre has no
        /// initializer and is null on a new instance.
        /// </summary>
        private string _Prefijo = "";
        /// <summary>
        /// Nullable, so a missing category stays null instead of becoming 0, which the non-nullable
        /// Id cannot express.
        /// </summary>
        private int? _Categoria = null;
        /// <summary>
        /// Held as decimal, so amounts keep exact decimal digits; it reads 0 until set.
        /// </summary>
        private decimal _ImporteMaximoFirmaAutomatica = 0;
        private bool _MultiSeleccion = false;

        public EntTipoPagoTerceroModel()
        {

        }

        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id { get; set; }

        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("Abreviatura")]
        [DataMember()]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataTableColumnAssignation("Prefijo")]
        [DataMember()]
        public string Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("Categoria")]
        public int? Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }

        [DataTableColumnAssignation("ImporteMaximoFirmaAutomatica")]
        [DataMember()]
        public decimal ImporteMaximoFirmaAutomatica
        {
            get { return _ImporteMaximoFirmaAutomatica; }
            set { _ImporteMaximoFirmaAutomatica = value; }
        }

        [DataMember()]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

    }
}
