/*
 * Holds one row of the DraraTia post-signing case list. The row carries the case and proposal
 * numbers, the client and document text, six dates after signing, an observation count, a state, a
 * delegation and an internal case code. Each property wraps a private backing field and is a
 * DataMember, so the same object can be filled from a result row and serialized out. All but
 * Estado also name a source column. Backing fields start as empty strings, zero or
 * DateTime.MinValue, so a newly built row holds no nulls.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Web.Clientes.DraraTia
{
    /// <summary>
    /// One row of the DraraTia post-signing case list, mapped from the result columns named in the
    /// attributes.
    /// </summary>
    [DataContract, Serializable()]
    public class EntDraraTiaPostFirmaModel
    {
        /// <summary>
        /// Expediente (EXPNUMEXP) and NumeroPropuesta (EXPNUMBAN) are separate text values. The
        /// integer CodigoExpediente near the end of the class comes from a third column, EXPCODINT.
        /// </summary>
        string _Expediente = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        string _NumeroPropuesta = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMBAN")]
        public string NumeroPropuesta
        {
            get { return _NumeroPropuesta; }
            set { _NumeroPropuesta = value; }
        }

        string _Cliente = "";
        [DataTableColumnAssignation("EXPCLINOM")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        string _Documento = "";
        [DataTableColumnAssignation("DOCDESCRI")]
        [DataMember]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Dates stay at DateTime.MinValue when the row has no value, meaning the stage hasn't
        /// happened. FechaFijacion reads PRBFECREC, the same column as the Norvalia
        /// FechaElevacionUHF.
        /// </summary>
        DateTime _FechaFijacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PRBFECREC")]
        public DateTime FechaFijacion
        {
            get { return _FechaFijacion; }
            set { _FechaFijacion = value; }
        }

        /// <summary>
        /// The remaining post-signing dates follow the same DateTime.MinValue rule as
        /// FechaFijacion. Code that formats them without first comparing against MinValue will
        /// print 01/01/0001 instead of a blank.
        /// </summary>
        DateTime _FechaRetiradaEscritura = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FNOTARIO")]
        public DateTime FechaRetiradaEscritura
        {
            get { return _FechaRetiradaEscritura; }
            set { _FechaRetiradaEscritura = value; }
        }

        DateTime _FechaPagoImpuesto = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FHACIENDA")]
        public DateTime FechaPagoImpuesto
        {
            get { return _FechaPagoImpuesto; }
            set { _FechaPagoImpuesto = value; }
        }

        DateTime _FechaPresentacionRegistro = DateTime.MinValue;
        [DataTableColumnAssignation("PROENTREG")]
        [DataMember]
        public DateTime FechaPresentacionRegistro
        {
            get { return _FechaPresentacionRegistro; }
            set { _FechaPresentacionRegistro = value; }
        }

        DateTime _FechaLiquidacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("EXPFECCER")]
        public DateTime FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        DateTime _FechaEnvioEscritura = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("EXPFENCLI")]
        public DateTime FechaEnvioEscritura
        {
            get { return _FechaEnvioEscritura; }
            set { _FechaEnvioEscritura = value; }
        }

        /// <summary>
        /// NUMOBS is a count, not the observation text. A row whose count was never assigned keeps
        /// 0, which reads the same as a case with no observations.
        /// </summary>
        int _NumeroObservaciones = 0;
        [DataMember]
        [DataTableColumnAssignation("NUMOBS")]
        public int NumeroObservaciones
        {
            get { return _NumeroObservaciones; }
            set { _NumeroObservaciones = value; }
        }

        /// <summary>
        /// Estado is the only DataMember here with no column attribute. It is not tied to a result
        /// column like the others, and it keeps its empty default until code assigns it.
        /// </summary>
        string _Estado = "";
        [DataMember]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        string _Delegacion = "";
        [DataTableColumnAssignation("EXPDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente is an int, so the EXPCODINT value has to fit in 32 bits. It stays 0
        /// when nothing is assigned.
        /// </summary>
        int _CodigoExpediente = 0;
        [DataMember]
        [DataTableColumnAssignation("EXPCODINT")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
    }
}
