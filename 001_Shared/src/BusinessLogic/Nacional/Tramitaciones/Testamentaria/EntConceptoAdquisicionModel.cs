/*
 * Carries one acquisition-concept row as plain values: an integer code, a name and an integer
 * usufruct flag, each tagged with the column it is read from, plus a list of per-community
 * entries. It is the read-side counterpart of EntConceptoAdquisicionRequest, whose Field objects
 * use the same three column names (CADCODIGO, CADNOMBRE, CADESUSUF).
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Concepto Adquisicion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntConceptoAdquisicionModel
    {
        private int _Codigo = 0;
        private string _ConceptoAdquisicion = "";
        private int _EsUsufructo = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to it or iterate it without
        /// a null check. Unlike the three scalar properties it has no DataTableColumnAssignation,
        /// so it is not bound to a column of the row.
        /// </summary>
        private List<EntConceptoAdquisicionComunidadAutonomaModel> _ConceptoAdquisicionCCAA = new List<EntConceptoAdquisicionComunidadAutonomaModel>();

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CADCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// ConceptoAdquisicion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CADNOMBRE")]
        public string ConceptoAdquisicion
        {
            get { return _ConceptoAdquisicion; }
            set { _ConceptoAdquisicion = value; }
        }

        /// <summary>
        /// EsUsufructo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CADESUSUF")]
        public int EsUsufructo
        {
            get { return _EsUsufructo; }
            set { _EsUsufructo = value; }
        }

        /// <summary>
        /// ConceptoAdquisicionCCAA
        /// </summary>
        [DataMember]
        public List<EntConceptoAdquisicionComunidadAutonomaModel> ConceptoAdquisicionCCAA
        {
            get { return _ConceptoAdquisicionCCAA; }
            set { _ConceptoAdquisicionCCAA = value; }
        }

    }
}
