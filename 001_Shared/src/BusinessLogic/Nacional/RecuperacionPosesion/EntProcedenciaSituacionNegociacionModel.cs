/*
 * Holds one row linking a procedencia to a situación de negociación, plus an estado, as a
 * serializable data contract. Besides the PSN columns of the link row, it exposes three
 * description columns: PRONOMBRE, SINDESCRI and RESDESCRI. These match the fields of
 * EntProcedenciaSituacionNegociacionRequest. Ints default to 0 and strings to empty text.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [DataContract]
    public class EntProcedenciaSituacionNegociacionModel
    {
        private int _Codigo = 0;//PSNCODIGO

        private int _CodigoProcedencia = 0; //PSNCODPRO
        [DataTableColumnAssignation("PSNCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private int _CodigoSituacionNegociacion = 0;//PSNCODSIN
        [DataTableColumnAssignation("PSNCODSIN")]
        [DataMember]
        public int CodigoSituacionNegociacion
        {
            get { return _CodigoSituacionNegociacion; }
            set { _CodigoSituacionNegociacion = value; }
        }

        /// <summary>
        /// PSNCODEST is the link row's pointer to the estado; the request matches it to PRECODIGO,
        /// and the Estado text below is reached through that row.
        /// </summary>
        private int _CodigoProcedenciaEstado = 0;//PSNCODEST
        [DataTableColumnAssignation("PSNCODEST")]
        [DataMember]
        public int CodigoProcedenciaEstado
        {
            get { return _CodigoProcedenciaEstado; }
            set { _CodigoProcedenciaEstado = value; }
        }

        private string _Procedencia = ""; //PRONOMBRE
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _SituacionNegociacion = "";//SINDESCRI
        [DataTableColumnAssignation("SINDESCRI")]
        [DataMember]
        public string SituacionNegociacion
        {
            get { return _SituacionNegociacion; }
            set { _SituacionNegociacion = value; }
        }

        /// <summary>
        /// RESDESCRI comes from DGTRECEST, which the request reaches in two steps through DGTPRORES
        /// rather than directly from the link table.
        /// </summary>
        private string _Estado = "";//RESDESCRI
        [DataTableColumnAssignation("RESDESCRI")]
        [DataMember]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataTableColumnAssignation("PSNCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The only property with no column tag.
        /// </summary>
        bool _Multiseleccion = false;
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        
        
    }
}
