/*
 * Holds one line of a documentation listing tied to A9 exports: delegation, expediente number,
 * protocol, deed date, document description, export date and two A9 references, plus a selection
 * flag. Each data property names, through DataTableColumnAssignation, the table column it is
 * assigned from. Every property is a DataMember, so the row can go through DataContract
 * serialization as well as the Serializable formatter. Strings default to empty and dates to
 * DateTime.MinValue, so a column that is never assigned never leaves a null string.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    [Serializable, DataContract]
    public class EntDescargaDocumentacionA9Model
    {
        private string _Delegacion = "";
        private string _NumeroExpediente = "";
        private string _Protocolo = "";
        /// <summary>
        /// DateTime cannot be null, so an unset deed date shows as DateTime.MinValue; compare
        /// against it before formatting or filtering.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private string _Documento = "";
        /// <summary>
        /// Same MinValue rule as FechaEscritura: a row with no export date still holds MinValue
        /// here.
        /// </summary>
        private DateTime _FechaExportacionA9 = DateTime.MinValue;
        private string _ReferenciaA9Registro = "";
        private string _ReferenciaA9Informe600 = "";
        /// <summary>
        /// Not backed by any column; it starts false for each new row and changes only when a
        /// caller sets it.
        /// </summary>
        private bool _Seleccionado = false;

        [DataMember, DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }

        [DataMember, DataTableColumnAssignation("EXPNUMEXP")]
        public string NumeroExpediente
        {
            get
            {
                return this._NumeroExpediente;
            }
            set
            {
                this._NumeroExpediente = value;
            }
        }

        [DataTableColumnAssignation("PRONUMPRO"), DataMember]
        public string Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                this._Protocolo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaEscritura
        {
            get
            {
                return this._FechaEscritura;
            }
            set
            {
                this._FechaEscritura = value;
            }
        }

        [DataMember, DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get
            {
                return this._Documento;
            }
            set
            {
                this._Documento = value;
            }
        }

        [DataMember, DataTableColumnAssignation("REGFECEXP")]
        public DateTime FechaExportacionA9
        {
            get
            {
                return this._FechaExportacionA9;
            }
            set
            {
                this._FechaExportacionA9 = value;
            }
        }

        [DataTableColumnAssignation("REGREFEA9"), DataMember]
        public string ReferenciaA9Registro
        {
            get
            {
                return this._ReferenciaA9Registro;
            }
            set
            {
                this._ReferenciaA9Registro = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INFREFEA9")]
        public string ReferenciaA9Informe600
        {
            get
            {
                return this._ReferenciaA9Informe600;
            }
            set
            {
                this._ReferenciaA9Informe600 = value;
            }
        }

        /// <summary>
        /// Has no DataTableColumnAssignation, so column mapping leaves it untouched, yet as a
        /// DataMember its value travels with the row when serialized.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get
            {
                return this._Seleccionado;
            }
            set
            {
                this._Seleccionado = value;
            }
        }
    }
}
