/*
 * Carries one link between a procedencia and a recovery estado as plain values.
 * DataTableColumnAssignation names the source column for every property except MultiSeleccion.
 * Integer properties start at 0 and string properties start empty rather than null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [DataContract]
    [Serializable]
    public class EntProcedenciaRecuperacionEstadoModel
    {
        /// <summary>
        /// The three codes default to 0, and the two descriptions default to an empty string, so a
        /// property that was never set reads as 0 or "" rather than null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoEstado = 0;
        private string _Procedencia = "";
        private string _Estado = "";
        private bool _Multiseleccion = false;
        public EntProcedenciaRecuperacionEstadoModel()
        {
        }
        /// <summary>
        /// PRECODIGO identifies the link itself, while PRECODPRO and PRECODRES hold the two linked
        /// codes.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRECODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRECODRES")]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }
        /// <summary>
        /// PRONOMBRE and RESDESCRI are the descriptive names of the linked procedencia and estado,
        /// so these properties show text next to the codes above them.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RESDESCRI")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// This is the only property without a DataTableColumnAssignation, so no column is named
        /// for it. It stays false until it is set.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

    }
}
