/*
 * Holds one DGTAplica row as plain values: each property is tied to its column (APLCODIGO,
 * APLNOMBRE, APLCOMCTI, APLINFCOM, APLDESCRI) through DataTableColumnAssignation so it can be
 * filled by column name. Unlike EntAplicacionesRequest it is not a GenericModel and keeps no
 * column metadata, only the values.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que represente al modelo de datos de la tabla DGTAplica
    /// </summary>
    [DataContract, Serializable]
    public class EntAplicacionesModel 
    {

        /// <summary>
        /// A new instance reads Codigo 0, TipoComunicacionCTI 0 and empty strings. These defaults
        /// cannot be told apart from a stored row that holds the same values.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _TipoComunicacionCTI = 0;
        private string _InfoComunicacionCTI = "";
        private string _Descripcion = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public EntAplicacionesModel()
        {
        }

        /// <summary>
        /// Código
        /// </summary>
        [DataTableColumnAssignationAttribute("APLCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre
        /// </summary>
        [DataTableColumnAssignationAttribute("APLNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Tipo Comunicación CTI
        /// </summary>
        [DataTableColumnAssignationAttribute("APLCOMCTI")]
        [DataMember]
        public int TipoComunicacionCTI
        {
            get { return _TipoComunicacionCTI; }
            set { _TipoComunicacionCTI = value; }
        }

        /// <summary>
        /// Info Comunicación CTI
        /// </summary>
        [DataTableColumnAssignationAttribute("APLINFCOM")]
        [DataMember]
        public string InfoComunicacionCTI
        {
            get { return _InfoComunicacionCTI; }
            set { _InfoComunicacionCTI = value; }
        }

        /// <summary>
        /// Descripción de la aplicación
        /// </summary>
        [DataTableColumnAssignationAttribute("APLDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
