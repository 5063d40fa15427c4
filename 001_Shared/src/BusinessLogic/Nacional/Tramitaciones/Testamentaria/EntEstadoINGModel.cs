/*
 * Holds one row of the state table that EntEstadoINGRequest names DGTINGEST, as plain values. It
 * carries an integer code, a description and a synchronisation date, each tagged with its column
 * (IESCODIGO, IESDESCRI, IESFECSIN).
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad EntEstadoINGModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEstadoINGModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// Stays at DateTime.MinValue until assigned, because a DateTime cannot be null.
        /// </summary>
        private DateTime _FechaSincronizacion = DateTime.MinValue;

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IESCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Descripcion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IESDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// FechaSincronizacion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IESFECSIN")]
        public DateTime FechaSincronizacion
        {
            get { return _FechaSincronizacion; }
            set { _FechaSincronizacion = value; }
        }
    }
}
