/*
 * Holds one row linking a procedencia to a situación jurídica de finca, tagging each mapped
 * property with the column code it reads. These are the PSJ columns of the link row plus PRONOMBRE
 * and SJFDESCRI. Property names and column codes match the fields of
 * EntProcedenciaSituacionJuridicaFincaRequest, whose constructor declares the relations that bring
 * those two description columns in. Defaults of 0 and empty string keep unfilled properties from
 * reading as null.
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
    public class EntProcedenciaSituacionJuridicaFincaModel
    {
        /// <summary>
        /// Holds the PSJCODIGO key; its property is the last mapped one, after the description
        /// columns.
        /// </summary>
        private int _Codigo = 0;//PSJCODIGO

        private int _CodigoProcedencia = 0; //PSJCODPRO
        [DataTableColumnAssignation("PSJCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private int _CodigoSituacionJuridicaFinca = 0;//PSJCODSJF
        [DataTableColumnAssignation("PSJCODSJF")]
        [DataMember]
        public int CodigoSituacionJuridicaFinca
        {
            get { return _CodigoSituacionJuridicaFinca; }
            set { _CodigoSituacionJuridicaFinca = value; }
        }

        private string _ReferenciaExterna = "";//PSJREFEXT
        [DataTableColumnAssignation("PSJREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        private string _Procedencia = ""; //PRONOMBRE
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _SituacionJuridicaFinca = "";//SJFDESCRI
        [DataTableColumnAssignation("SJFDESCRI")]
        [DataMember]
        public string SituacionJuridicaFinca
        {
            get { return _SituacionJuridicaFinca; }
            set { _SituacionJuridicaFinca = value; }
        }
        [DataTableColumnAssignation("PSJCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Has no column tag, unlike every other property here, so it only moves through the data
        /// contract.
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
