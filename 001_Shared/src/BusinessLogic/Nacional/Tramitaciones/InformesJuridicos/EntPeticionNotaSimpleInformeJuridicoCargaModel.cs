/*
 * Holds one row of twelve PJC-prefixed columns as plain values. These are two integer identifiers
 * (PJCCODIGO and PJCCODPIJ), nine strings and the integer EsHipoteca. The property and column
 * names match those described in EntPeticionNotaSimpleInformeJuridicoCargaRequest, so the two
 * classes must be changed together.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.InformesJuridicos
{
    [Serializable]
    [DataContract]	
    public class EntPeticionNotaSimpleInformeJuridicoCargaModel
    {
		private int _Codigo = 0;
        private int _CodigoInforme = 0;
        private string _Entidad = "";
        private string _Capital = "";
        private string _Costas = "";
        /// <summary>
        /// The three dates are kept as strings, as are Capital and Costas. No parsing or format
        /// check happens in this class, and callers get back exactly the text that was stored.
        /// </summary>
        private string _FechaVencimiento = "";
        private string _Notario = "";
        private string _FechaEscritura = "";
        private string _FechaInscripcion = "";
        private string _Descripcion = "";
        /// <summary>
        /// EsHipoteca is an int defaulting to 0, but the request class declares its column as
        /// DbType.Int16. Values outside −32768 to 32767 therefore exceed that declaration.
        /// </summary>
        private int _EsHipoteca = 0;
        private string _NumeroInscripcion = "";

        [DataMember]
        [DataTableColumnAssignation("PJCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoInforme is a second integer identifier held under PJCCODPIJ, separate from the
        /// row's own Codigo.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PJCCODPIJ")]
        public int CodigoInforme
        {
            get { return _CodigoInforme; }
            set { _CodigoInforme = value; }
        }

        [DataTableColumnAssignation("PJCENTIDA")]
        [DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataTableColumnAssignation("PJCCAPITA")]
        [DataMember]
        public string Capital
        {
            get { return _Capital; }
            set { _Capital = value; }
        }

        [DataTableColumnAssignation("PJCCOSTAS")]
        [DataMember]
        public string Costas
        {
            get { return _Costas; }
            set { _Costas = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PJCFECVEN")]
        public string FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataTableColumnAssignation("PJCNOTARI")]
        [DataMember]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PJCFECESC")]
        public string FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PJCFECINS")]
        public string FechaInscripcion
        {
            get { return _FechaInscripcion; }
            set { _FechaInscripcion = value; }
        }

        [DataTableColumnAssignation("PJCDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PJCES_HIP")]
        public int EsHipoteca
        {
            get { return _EsHipoteca; }
            set { _EsHipoteca = value; }
        }

        [DataTableColumnAssignation("PJCNUMINS")]
        [DataMember]
        public string NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }

    }
}
