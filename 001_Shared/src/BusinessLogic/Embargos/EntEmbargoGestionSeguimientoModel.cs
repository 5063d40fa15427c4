/*
 * Holds one follow-up row of a gestión as plain typed values. Each property is tagged both as a
 * data-contract member and with a DataTableColumnAssignation that names its source column. Two of
 * those column names come from EntEmbargoGestionSeguimientoRequest: EMLNOMAPE is the alias
 * produced by that request's Usuario expression, and TSINOMBRE is its TipoSeguimiento column, so
 * the two classes have to change together.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoGestionSeguimientoModel
    {
        #region Campos

        /// <summary>
        /// Numeric fields start at 0 and strings at empty text, so a model built with new holds no
        /// null strings. DataContractSerializer does not run field initializers, so a deserialized
        /// instance can still carry null for a member missing from the payload.
        /// </summary>
        private int _Id = 0;
        private int _IdGestion = 0;
        private int _IdTipoSeguimiento = 0;
        private string _Descripcion = "";
        private int _TipoVisibilidad = 0;        
        private int _IdUsuario = 0;
        /// <summary>
        /// Fecha starts at DateTime.MinValue because DateTime cannot be null, so code that tests
        /// for an unset date has to compare against that value.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _Usuario = "";
        private string _TipoSeguimiento = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntEmbargoGestionSeguimientoModel()
        {
        }
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdTipoSeguimiento")]
        public int IdTipoSeguimiento
        { get { return _IdTipoSeguimiento; } set { _IdTipoSeguimiento = value; } }

        [DataMember]
        [DataTableColumnAssignation("TipoVisibilidad")]
        public int TipoVisibilidad
        { get { return _TipoVisibilidad; } set { _TipoVisibilidad = value; } }

        [DataMember]
        [DataTableColumnAssignation("IdGestion")]
        public int IdGestion
        {
            get { return _IdGestion; }
            set { _IdGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUsuario")]
        public int IdUsuario
        { get { return _IdUsuario; } set { _IdUsuario = value; } }

        /// <summary>
        /// EMLNOMAPE is an alias rather than a table column, so it only matches a result set built
        /// with the request's Usuario expression.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMLNOMAPE")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSINOMBRE")]
        public string TipoSeguimiento
        { get { return _TipoSeguimiento; } set { _TipoSeguimiento = value; } }

        #endregion
    }
}
