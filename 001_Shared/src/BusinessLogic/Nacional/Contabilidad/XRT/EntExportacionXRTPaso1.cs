/*
 * Groups the selection lists and the creation-date range of EntExportacionXRTPaso1 into one data
 * contract, with no logic beyond get and set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos.Contabilidad.XRT;
using Shared.Tipos.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract]
    public class EntExportacionXRTPaso1
    {
        /// <summary>
        /// Lists start empty, not null, so callers can Add right away. A setter can still store
        /// null, and DataContractSerializer skips initializers, so a list absent from the payload
        /// comes back null.
        /// </summary>
        private List<string> _Delegaciones = new List<string>();
        private List<int> _Empresas = new List<int>();
        private List<string> _Cuentas = new List<string>();
        private List<TipoXRTConcepto> _TipoConcepto =
            new List<TipoXRTConcepto>();
        private List<TipoFicheroTransferencia> _TipoFichero =
            new List<TipoFicheroTransferencia>();
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so both ends of the range read MinValue until
        /// set, and nothing orders Desde before Hasta.
        /// </summary>
        private DateTime _FechCreacionDesde = new DateTime();
        private DateTime _FechaCreacionHasta = new DateTime();

        public EntExportacionXRTPaso1()
        { }

        [DataMember]
        public List<string> Delegaciones
        {
            get { return _Delegaciones; }
            set { _Delegaciones = value; }
        }

        [DataMember]
        public List<int> Empresas
        {
            get { return _Empresas; }
            set { _Empresas = value; }
        }

        [DataMember]
        public List<string> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        [DataMember]
        public List<TipoXRTConcepto> TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }

        [DataMember]
        public List<TipoFicheroTransferencia> TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }

        /// <summary>
        /// The backing field is spelled _FechCreacionDesde, but the serialized member name comes
        /// from the property, so that spelling does not reach the data.
        /// </summary>
        [DataMember]
        public DateTime FechaCreacionDesde
        {
            get { return _FechCreacionDesde; }
            set { _FechCreacionDesde = value; }
        }

        [DataMember]
        public DateTime FechaCreacionHasta
        {
            get { return _FechaCreacionHasta; }
            set { _FechaCreacionHasta = value; }
        }
    }
}
