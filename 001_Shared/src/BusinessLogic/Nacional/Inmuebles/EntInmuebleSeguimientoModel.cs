/*
 * Holds one follow-up record for an inmueble as plain typed values for data-contract
 * serialization, each property tagged with the column it carries. Most columns belong to
 * DGTINMSEG. Usuario takes the EMLNOMAPE alias that EntInmuebleSeguimientoRequest builds from two
 * INTEMPLEA columns, and CodigoProcedencia maps a DGTINMGES column.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles 
{
    [Serializable]
    [DataContract]
    public class EntInmuebleSeguimientoModel
    {
        
        private int _Codigo = 0;
        /// <summary>
        /// INSCODIGO DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INSCODIGO")]
        public int Codigo  
        {
            get { return _Codigo; }
            set { _Codigo=value; }
        }
        private int _CodigoInmueble = 0;
        /// <summary>
        /// INSCODINM DGTINMSEG-->Int32
        /// </summary>
        [DataTableColumnAssignation("INSCODINM")]
        [DataMember()]
        public int CodigoInmueble 
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        /// <summary>
        /// Starts empty rather than null; the request type caps this column at 5000 characters and
        /// marks it required.
        /// </summary>
        private string _Descripcion = "";
        /// <summary>
        /// INSDESCRI DGTINMSEG-->String
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INSDESCRI")]
        public string Descripcion 
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Held as an int code; the request type checks it only as numeric and does not mark it
        /// required.
        /// </summary>
        private int _TipoVisibilidad = 0;
        /// <summary>
        /// INSTIPVIS DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INSTIPVIS")]
        public int TipoVisibilidad 
        {
           get { return _TipoVisibilidad; }
            set { _TipoVisibilidad = value; }
        }
        /// <summary>
        /// Starts at DateTime.MinValue since DateTime cannot be null, so an unset date reads as
        /// that minimum.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// INS_FECHA DGTINMSEG-->DateTime
        /// </summary>
        [DataTableColumnAssignation("INS_FECHA")]
        [DataMember()]
        public DateTime Fecha 
        {
           get { return _Fecha; }
            set { _Fecha = value; }
        }
        private int _CodigoUsuario = 0;
        /// <summary>
        /// INSCODUSU DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INSCODUSU")]
        public int CodigoUsuario 
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Tagged with EMLNOMAPE, which is not a stored column. It is the alias that the request's
        /// Usuario field gives to EMLNOMBRE and EMLAPELLI joined by a space.
        /// </summary>
        private string _Usuario = "";

        /// <summary>
        /// INTEMPLEA-->String
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMLNOMAPE")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// Held as int, while the request type declares INSESINCI as Int16.
        /// </summary>
        private int _EsIncidencia = 0;
        /// <summary>
        /// INSESINCI DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INSESINCI")]
        public int EsIncidencia
        {
            get { return _EsIncidencia; }
            set { _EsIncidencia = value; }
        }


        /// <summary>
        /// The request type in this document defines no field and no relation for INMCODPRC or
        /// DGTINMGES.
        /// </summary>
        private int _CodigoProcedencia = 0;
        /// <summary>
        /// INMCODPRC DGTINMGES-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INMCODPRC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
    }
}
