/*
 * Row model for a vencimiento entry that ties a SubtipoPagoTercero to a país, comunidad autónoma
 * and provincia. It holds the four ids, the Vencimiento and Prescripcion integers, and four
 * display names. The name columns match the aliases that EntSubtipoPagoTerceroVencimientoRequest
 * gives its four joined tables, so a result row from that query maps onto these properties by
 * column name.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntSubtipoPagoTerceroVencimientoModel
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id"), DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdSubtipoPagoTercero = 0;
        [DataTableColumnAssignation("IdSubtipoPagoTercero"), DataMember]
        public int IdSubtipoPagoTercero
        {
            get { return _IdSubtipoPagoTercero; }
            set { _IdSubtipoPagoTercero = value; }
        }

        /// <summary>
        /// Ids default to 0. Because the Request does not require comunidad or provincia, 0 is what
        /// those two hold when no value has been assigned.
        /// </summary>
        private int _IdPais = 0;
        [DataTableColumnAssignation("IdPais"), DataMember]
        public int IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }

        private int _IdComunidadAutonoma = 0;
        [DataTableColumnAssignation("IdComunidadAutonoma"), DataMember]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        private int _IdProvincia = 0;
        [DataTableColumnAssignation("IdProvincia"), DataMember]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Vencimiento and Prescripcion are stored as plain integers with no validation here; the
        /// required and numeric rules are on the Request.
        /// </summary>
        private int _Vencimiento = 0;
        [DataTableColumnAssignation("Vencimiento"), DataMember]
        public int Vencimiento
        {
            get { return _Vencimiento; }
            set { _Vencimiento = value; }
        }

        private int _Prescricpion = 0;
        /// <summary>
        /// The column attribute on the property reads Prescripcion, so the column name is carried
        /// by the attribute and not by the backing field's spelling.
        /// </summary>
        [DataTableColumnAssignation("Prescripcion"), DataMember]
        public int Prescripcion
        {
            get { return _Prescricpion; }
            set { _Prescricpion = value; }
        }

        /// <summary>
        /// Filled from the joined SubtipoPagoTercero name alias. It stays empty on a new instance.
        /// </summary>
        private string _SubtipoPagoTercero = "";
        [DataTableColumnAssignation("SubtipoPagoTercero"), DataMember]
        public string SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }

        private string _Pais = "";
        [DataTableColumnAssignation("Pais"), DataMember]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        private string _ComunidadAutonoma = "";
        [DataTableColumnAssignation("ComunidadAutonoma"), DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// With the Request's left join, this is empty on a new instance and carries whatever the
        /// query returns for a row with no provincia.
        /// </summary>
        private string _Provincia = "";
        [DataTableColumnAssignation("Provincia"), DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

    }
}
