/*
 * Holds one row of the DraraTia pre-signing case list. It has the same identity, document,
 * observation-count, state, delegation and case-code members as the post-signing row, plus six
 * dates leading up to signing. Every property wraps a private backing field and is a DataMember.
 * Every property except Estado also names the result column it reads. Strings start empty, ints at
 * 0 and dates at DateTime.MinValue, so a stage with no value shows as MinValue rather than null.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Web.Clientes.DraraTia
{
    /// <summary>
    /// One row of the DraraTia pre-signing case list, mapped from the result columns named in the
    /// attributes.
    /// </summary>
    [DataContract, Serializable()]
    public class EntDraraTiaPrefirmaModel
    {
        /// <summary>
        /// The four string properties read the same columns as in the post-signing model, so one
        /// case shows the same identifiers in both lists.
        /// </summary>
        string _Expediente = "";
        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        string _NumeroPropuesta = "";
        [DataTableColumnAssignation("EXPNUMBAN")]
        [DataMember]
        public string NumeroPropuesta
        {
            get { return _NumeroPropuesta; }
            set { _NumeroPropuesta = value; }
        }

        string _Cliente = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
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
        /// PRBFECREC also backs FechaFijacion in the post-signing model, so the same stored date
        /// appears in both lists.
        /// </summary>
        DateTime _FechaFijacion = DateTime.MinValue;
        [DataTableColumnAssignation("PRBFECREC")]
        [DataMember]
        public DateTime FechaFijacion
        {
            get { return _FechaFijacion; }
            set { _FechaFijacion = value; }
        }

        /// <summary>
        /// PRBFECENT is also the column behind FechaAuxiliarNota in the Norvalia pre-signing model.
        /// </summary>
        DateTime _FechaRecepcionExpediente = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PRBFECENT")]
        public DateTime FechaRecepcionExpediente
        {
            get { return _FechaRecepcionExpediente; }
            set { _FechaRecepcionExpediente = value; }
        }

        /// <summary>
        /// NOTTASFRO is the column the Norvalia pre-signing model reads as FechaRecepcionTasacion.
        /// PROFECESC, used below for FechaFirma, also backs that model's FechaFirma.
        /// </summary>
        DateTime _FechaTasacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("NOTTASFRO")]
        public DateTime FechaTasacion
        {
            get { return _FechaTasacion; }
            set { _FechaTasacion = value; }
        }

        DateTime _FechaAprobacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PRBVALOPE")]
        public DateTime FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        /// <summary>
        /// FechaPrevistaFirma (PROFECEST) and FechaFirma (PROFECESC) come from separate columns. A
        /// case can therefore have a planned date while FechaFirma is still DateTime.MinValue.
        /// </summary>
        DateTime _FechaPrevistaFirma = DateTime.MinValue;
        [DataTableColumnAssignation("PROFECEST")]
        [DataMember]
        public DateTime FechaPrevistaFirma
        {
            get { return _FechaPrevistaFirma; }
            set { _FechaPrevistaFirma = value; }
        }

        DateTime _FechaFirma = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        int _NumeroObservaciones = 0;
        [DataTableColumnAssignation("NUMOBS")]
        [DataMember]
        public int NumeroObservaciones
        {
            get { return _NumeroObservaciones; }
            set { _NumeroObservaciones = value; }
        }

        /// <summary>
        /// Estado carries no column attribute, unlike the mapped properties around it. It starts as
        /// an empty string and changes only when code assigns it.
        /// </summary>
        string _Estado = "";
        [DataMember]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        string _Delegacion = "";
        [DataMember]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente holds EXPCODINT as a 32-bit int and stays 0 when nothing is assigned.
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
