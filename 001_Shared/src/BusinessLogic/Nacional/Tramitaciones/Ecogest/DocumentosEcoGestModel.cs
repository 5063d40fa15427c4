/*
 * Row model for the document list: columns Codigo, Documento and CodigoEquivalencia map to the
 * three properties. The same column names appear in DocumentosEcoGestRequest, so the two stay in
 * step.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest
{
    [Serializable]
    [DataContract]
    public class DocumentosEcoGestModel
    {
        private string _CodigoECO = "";
        private string _DocumentoECO = "";
        /// <summary>
        /// An integer column, unlike the two text codes, and it reads 0 when the row gives no
        /// value.
        /// </summary>
        private int _CodigoEquivalencia = 0;

        public DocumentosEcoGestModel()
        {
        }

        // Propiedades
        [DataTableColumnAssignation("Codigo")]
        [DataMember]
        public string CodigoECO
        {
            get { return _CodigoECO; }
            set { _CodigoECO = value; }
        }
        [DataTableColumnAssignation("Documento")]
        [DataMember]
        public string DocumentoECO
        {
            get { return _DocumentoECO; }
            set { _DocumentoECO = value; }
        }
        [DataTableColumnAssignation("CodigoEquivalencia")]
        [DataMember]
        public int CodigoEquivalencia
        {
            get { return _CodigoEquivalencia; }
            set { _CodigoEquivalencia = value; }
        }
    }
}
