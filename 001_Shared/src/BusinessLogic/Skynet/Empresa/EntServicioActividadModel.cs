/*
 * Holds one activity of a service as plain values: its code, its description and a validity range.
 * It implements IVigenciaModel explicitly, and each interface property forwards to the public
 * property of the same name, so code working through the interface reads the same dates. The
 * validity columns are VigenciaDesde and VigenciaHasta, which differ from the property names.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Util;
using Generic.Validation;
using Generic;
using Generic.Interfaces;
using Shared.Tipos;
using System.Runtime.Serialization; 

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntServicioActividadModel : IVigenciaModel
    {
        private int _Id = 0;
        private int _IdServicio = 0;
        private string _CodigoActividad = "";
        private string _Descripcion = "";
        /// <summary>
        /// Both validity dates start at DateTime.MinValue until a row is mapped in.
        /// </summary>
        private DateTime _FechaVigenciaDesde = DateTime.MinValue;
        private DateTime _FechaVigenciaHasta = DateTime.MinValue;

        public EntServicioActividadModel()
        { 
        }


        [DataTableColumnAssignation("Id")]
        [DataMember]
        public  int Id
        {
            set{ _Id = value ; }
            get{ return _Id ; }
        }

        [DataTableColumnAssignation("IdServicio")]
        [DataMember]
        public int IdServicio
        {
            set{ _IdServicio = value ; }
            get{ return _IdServicio ; }
        }

        /// <summary>
        /// Maps to the column VigenciaDesde, the same column that EntServicioActividadRequest
        /// selects.
        /// </summary>
        [DataTableColumnAssignation("VigenciaDesde")]
        [DataMember]
        public DateTime FechaVigenciaDesde
        {
            set { _FechaVigenciaDesde = value; }
            get { return _FechaVigenciaDesde; }
        }

        [DataTableColumnAssignation("VigenciaHasta")]
        [DataMember]
        public DateTime FechaVigenciaHasta
        {
            set { _FechaVigenciaHasta = value; }
            get { return _FechaVigenciaHasta; }
        }

        [DataTableColumnAssignation("CodigoActividad")]
        [DataMember]
        public string CodigoActividad
        {
            set { _CodigoActividad = value; }
            get { return _CodigoActividad; }
        }

        [DataTableColumnAssignation("Descripcion")]
        [DataMember]
        public string Descripcion
        {
            set{ _Descripcion = value ; }
            get{ return _Descripcion ; }
        }

        #region IVigencia Members

        /// <summary>
        /// The explicit implementations expose only getters, so through IVigenciaModel the dates
        /// are read-only, while the public properties stay settable.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.FechaVigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.FechaVigenciaHasta; }
        }

        #endregion
    } 
}
