/*
 * Holds one row linking a procedencia to a tipo finca, as a serializable data contract. Each
 * mapped property is tagged with the column code it reads. These are the PTF columns of the link
 * row, plus PRONOMBRE and RTFDESCRI, which hold descriptions from other tables. Ints start at 0
 * and strings start empty, so an unfilled instance reads as zero and empty text rather than null.
 * MultiSeleccion has no column tag and only travels with the contract.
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
    public class EntProcedenciaRecuperacionTipoFincaModel
    {
        /// <summary>
        /// Backing field for Codigo, whose property is declared at the end of the class; the
        /// PTFCODIGO tag sits on that property, not here.
        /// </summary>
        private int _Codigo = 0;//PTFCODIGO

        private int _CodigoProcedencia = 0; //PTFCODPRO
        [DataTableColumnAssignation("PTFCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private int _CodigoTipoFinca = 0;//PTFCODRTF
        [DataTableColumnAssignation("PTFCODRTF")]
        [DataMember]
        public int CodigoTipoFinca
        {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }

        private string _Procedencia = ""; //PRONOMBRE
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _ReferenciaExterna = "";//PTFREFEXT
        [DataTableColumnAssignation("PTFREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        private string _TipoFinca = "";//RTFDESCRI
        [DataTableColumnAssignation("RTFDESCRI")]
        [DataMember]
        public string TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        /// <summary>
        /// Unlike the other fields, this one has no column comment; the tag on the property below
        /// is its only link to PTFCODSKY.
        /// </summary>
        private int _CodigoSkynet = 0;
        [DataTableColumnAssignation("PTFCODSKY")]
        [DataMember]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        [DataTableColumnAssignation("PTFCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        bool _Multiseleccion = false;
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        
        
    }
}
