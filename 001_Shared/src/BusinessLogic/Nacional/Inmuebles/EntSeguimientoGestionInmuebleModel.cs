/*
 * Holds one row of the DGTINMOBS data described by EntSeguimientoGestionInmuebleRequest as plain
 * typed values that can travel through data-contract serialization. Each public property wraps a
 * private field that starts at 0, an empty string or DateTime.MinValue. Each property also ties
 * itself to a column name through DataTableColumnAssignation. Those column names repeat the ones
 * declared in the request's Field definitions, including the alias and the columns read from
 * joined tables, so a renamed column has to change in both files.
 */
#pragma warning disable 1591


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using Generic;
    using Shared;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Generic.ModeledBusiness;
    
    [Serializable, DataContract()]
    public class EntSeguimientoGestionInmuebleModel
    {
        
        private int _Codigo = 0;
        
        private string _Descripcion = "";
        
        private int _TipoVisibilidadSeguimientoGestion = 0;
        
        private int _CodigoGestionInmueble = 0;
        
        /// <summary>
        /// Until assigned, Fecha holds DateTime.MinValue rather than a nullable value, so readers
        /// can only recognise a missing date by comparing against that value.
        /// </summary>
        private System.DateTime _Fecha = DateTime.MinValue;
        
        private int _CodigoUsuario = 0;
        
        /// <summary>
        /// EsIncidencia is kept as an int flag, not a bool; the request declares its column as
        /// DbType.Int16, and every Int16 value fits in this int.
        /// </summary>
        private int _EsIncidencia = 0;
        
        private string _Usuario = "";

        private int _CodigoProcedencia = 0;
        
        public EntSeguimientoGestionInmuebleModel()
        {
        }
        
        [DataMember, DataTableColumnAssignation("INOCODIGO")]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }
        
        [DataTableColumnAssignation("INODESCRI"), DataMember]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }
        
        [DataTableColumnAssignation("INOTIPVIS"), DataMember]
        public int TipoVisibilidadSeguimientoGestion
        {
            get
            {
                return this._TipoVisibilidadSeguimientoGestion;
            }
            set
            {
                this._TipoVisibilidadSeguimientoGestion = value;
            }
        }
        
        [DataMember, DataTableColumnAssignation("INOCODGIN")]
        public int CodigoGestionInmueble
        {
            get
            {
                return this._CodigoGestionInmueble;
            }
            set
            {
                this._CodigoGestionInmueble = value;
            }
        }
        
        [DataMember, DataTableColumnAssignation("INO_FECHA")]
        public System.DateTime Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }
        
        [DataMember, DataTableColumnAssignation("INOCODUSU")]
        public int CodigoUsuario
        {
            get
            {
                return this._CodigoUsuario;
            }
            set
            {
                this._CodigoUsuario = value;
            }
        }
        
        /// <summary>
        /// EMLNOMAPE is not a stored column but the alias given in the request's Usuario field,
        /// where EMLNOMBRE and EMLAPELLI are joined with a space; the alias there and this
        /// attribute have to stay spelled the same.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMAPE"), DataMember]
        public string Usuario
        {
            get
            {
                return this._Usuario;
            }
            set
            {
                this._Usuario = value;
            }
        }
        
        [DataMember, DataTableColumnAssignation("INOESINCI")]
        public int EsIncidencia
        {
            get
            {
                return _EsIncidencia;
            }
            set
            {
                this._EsIncidencia = value;
            }
        }

        /// <summary>
        /// IPECODPRO comes from DGTINMPED, which the request reaches two relations away (DGTINMOBS
        /// to DGTINMGES to DGTINMPED), not from DGTINMOBS itself.
        /// </summary>
        [DataTableColumnAssignation("IPECODPRO"), DataMember]
        public int CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }
    }
}
#pragma warning restore 1591
