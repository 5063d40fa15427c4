/*
 * Holds one advisor protocol row as plain typed values instead of Field objects, with each
 * property tied to a column name through DataTableColumnAssignation. The column names are the same
 * ones that EntProtocoloAdvogadoRequest maps in PDGADVOGA, so both classes describe the same row.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{    
    /// <summary>
    /// Esta Clase nos permite conformar un protocolo del asesor en base al conjunto de dependencias necesarias (Protocolo Asesor - PDGADVOGA__, PDGPROADV)
    /// </summary>    
    [Serializable]    
    [DataContract]
    public class EntProtocoloAdvogadoModel
    {
        #region DECLARATIONS
        /// <summary>
        /// Defaults are an empty delegation, a code of zero and DateTime.MinValue for every date.
        /// DateTime here is not nullable, so an unset date reads as MinValue rather than null.
        /// </summary>
        string _Delegacion = "";
        /// <summary>
        /// Typed decimal here, while EntProtocoloAdvogadoRequest declares the same ADVCODPRO column
        /// as DbType.Int32.
        /// </summary>
        decimal _CodigoProtocolo = 0;
        /// <summary>
        /// The five dates whose columns start with ADVAEX come first, followed by the two whose
        /// columns start with ADVARE, in the same order as in the request class.
        /// </summary>
        DateTime _FechaExtFinalProceso = DateTime.MinValue;
        DateTime _FechaExtEnvioResponsable = DateTime.MinValue;
        DateTime _FechaExtFactura = DateTime.MinValue;
        DateTime _FechaExtPago = DateTime.MinValue;
        DateTime _FechaExtDocumentacionCliente = DateTime.MinValue;
        DateTime _FechaRespFinalProceso = DateTime.MinValue;
        DateTime _FechaRespEnvioBanco = DateTime.MinValue;
        #endregion

        #region CTOR
        public EntProtocoloAdvogadoModel()
        {
        }
        #endregion

        #region PROPERTIES

        [DataMember]
        [DataTableColumnAssignation("ADVDELEGA")]
        public string Delegacion
        {
            // Each property is a plain get and set over its field, with no checks, so any value,
            // including null for Delegacion, is kept as given.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVCODPRO")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAEXDFP")]
        public DateTime FechaExtFinalProceso
        {
            get { return _FechaExtFinalProceso; }
            set { _FechaExtFinalProceso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAEXDEA")]
        public DateTime FechaExtEnvioResponsable
        {
            get { return _FechaExtEnvioResponsable; }
            set { _FechaExtEnvioResponsable = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAEXDFA")]
        public DateTime FechaExtFactura
        {
            get { return _FechaExtFactura; }
            set { _FechaExtFactura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAEXDPA")]
        public DateTime FechaExtPago
        {
            get { return _FechaExtPago; }
            set { _FechaExtPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAEXDDC")]
        public DateTime FechaExtDocumentacionCliente
        {
            get { return _FechaExtDocumentacionCliente; }
            set { _FechaExtDocumentacionCliente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAREDFP")]
        public DateTime FechaRespFinalProceso
        {
            get { return _FechaRespFinalProceso; }
            set { _FechaRespFinalProceso = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ADVAREDEB")]
        public DateTime FechaRespEnvioBanco
        {
            // Last of the seven date properties; like the others it stays at DateTime.MinValue
            // until a value is assigned.
            get { return _FechaRespEnvioBanco; }
            set { _FechaRespEnvioBanco = value; }
        }
        #endregion
    }
}
