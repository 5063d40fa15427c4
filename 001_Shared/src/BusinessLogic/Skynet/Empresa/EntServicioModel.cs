/*
 * Serializable holder for one service. Its scalar properties carry DataTableColumnAssignation
 * names for the columns they correspond to, while MultiSeleccion and Actividad have no such name
 * and hold data outside the row columns. The LineaNegocio property is tagged with the column name
 * Nombre1, the alias that EntServicioRequest gives to the business line's Nombre, so the line name
 * and the service's own Nombre stay in separate columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntServicioModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        /// <summary>
        /// String fields start as empty strings and the integers at 0, so a fresh instance does not
        /// return null for them until a setter assigns null.
        /// </summary>
        private string _Nombre = "";
        private string _DescripcionAbreviada = "";
        private int _IdLineaNegocio = 0;
        private string _LineaNegocio = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private bool _MultiSeleccion = false;
        private List<EntServicioActividadModel> _Actividad = new List<EntServicioActividadModel>();

        public EntServicioModel()
        {

        }

        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("DescripcionAbreviada")]
        [DataMember()]
        public string DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        [DataTableColumnAssignation("IdLineaNegocio")]
        [DataMember()]
        public int IdLineaNegocio
        {
            get { return _IdLineaNegocio; }
            set { _IdLineaNegocio = value; }
        }

        /// <summary>
        /// The column name is Nombre1, not LineaNegocio, matching the alias in the query expression
        /// of EntServicioRequest.
        /// </summary>
        [DataTableColumnAssignation("Nombre1")]
        [DataMember()]
        public string LineaNegocio
        {
            get { return _LineaNegocio; }
            set { _LineaNegocio = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember()]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        [DataMember()]
        public List<EntServicioActividadModel> Actividad
        {
            get { return _Actividad; }
            set { _Actividad = value; }
        }
    }
}
