/*
 * Holds one RegistroAmbitoCompetencial row as plain values: the record's id, the ids of a
 * registro, a municipio and an unidad poblacional, their display strings, a NumeroRegistro number
 * and FechaBaja. Each property names its column through DataTableColumnAssignation. Ids and names
 * are stored side by side and set independently, so nothing keeps IdMunicipio and Municipio, or
 * IdRegistro and Registro, in step.
 */
using System;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntRegistroAmbitoCompetencialModel
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdRegistro = 0;
        [DataTableColumnAssignation("IdRegistro")]
        [DataMember]
        public int IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }

        private int _IdMunicipio = 0;
        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        /// <summary>
        /// Defaults to 0, like every unset id here, so an id of 0 cannot be told apart from one
        /// that was never filled in.
        /// </summary>
        private int _IdUnidadPoblacional = 0;
        [DataMember]
        [DataTableColumnAssignation("IdUnidadPoblacional")]
        public int IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }

        private string _Municipio = "";
        [DataTableColumnAssignation("Municipio")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private string _UnidadPoblacional = "";
        [DataMember]
        [DataTableColumnAssignation("UnidadPoblacional")]
        public string UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        /// <summary>
        /// Stays DateTime.MinValue until assigned, as DateTime has no null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private string _Registro = "";
        [DataTableColumnAssignation("Registro")]
        [DataMember]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        /// <summary>
        /// An int, unlike the string Registro above it, and it defaults to 0 like the ids.
        /// </summary>
        private int _NumeroRegistro = 0;
        [DataTableColumnAssignation("NumeroRegistro")]
        [DataMember]
        public int NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

    }
}
