/*
 * Holds one web access record as plain values: the user and access code, the access date, the
 * user's name and full name, and an optional operating unit. Each property carries a
 * DataTableColumnAssignation naming the result column it is read from, and a DataMember so it
 * travels through data contract serialization. The column names line up with the names and aliases
 * that EntAccesoWebRequest selects.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Util;
using Generic.Validation;
using Generic;
using Shared.Tipos;
using System.Runtime.Serialization;
 

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntAccesoWebModel
    {
        private int _Id = 0;
        private int _IdUsuario = 0;
        private int _Acceso = 0;
        /// <summary>
        /// Starts at DateTime.MinValue, so a freshly built instance holds that value until a row is
        /// mapped in.
        /// </summary>
        private DateTime _FechaAcceso = DateTime.MinValue;
        private string _Usuario = "";
        private string _Persona = "";
        /// <summary>
        /// Nullable, unlike the other ids, so the model can hold no operating unit; it starts as
        /// null.
        /// </summary>
        private int? _IdUnidadOperativa = null;
        private string _UnidadOperativa = "";

        public EntAccesoWebModel()
        { 
        }


        [DataTableColumnAssignation("Id")]
        [DataMember]
        public  int Id
        {
            set{ _Id = value ; }
            get{ return _Id ; }
        }

        [DataTableColumnAssignation("IdUsuario")]
        [DataMember]
        public int IdUsuario
        {
            set { _IdUsuario = value; }
            get { return _IdUsuario; }
        }

        [DataTableColumnAssignation("Acceso")]
        [DataMember]
        public int Acceso
        {
            set{ _Acceso = value ; }
            get{ return _Acceso ; }
        }

        [DataTableColumnAssignation("FechaAcceso")]
        [DataMember]
        public DateTime FechaAcceso
        {
            set{ _FechaAcceso = value ; }
            get{ return _FechaAcceso ; }
        }

        /// <summary>
        /// The column is Nombre, not Usuario, because the request selects Usuario.Nombre without an
        /// alias.
        /// </summary>
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Usuario
        {
            set{ _Usuario = value ; }
            get{ return _Usuario ; }
        }

        /// <summary>
        /// Matches the NombreCompleto alias that the request puts on its computed full-name
        /// expression.
        /// </summary>
        [DataTableColumnAssignation("NombreCompleto")]
        [DataMember]
        public string Persona
        {
            set { _Persona = value; }
            get { return _Persona; }
        }

        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int? IdUnidadOperativa
        {
            set { _IdUnidadOperativa = value; }
            get { return _IdUnidadOperativa; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            set { _UnidadOperativa = value; }
            get { return _UnidadOperativa; }
        }
    } 
}
