/*
 * Holds one unidad poblacional as plain values, each property tagged by DataTableColumnAssignation
 * with the column it is read from. The column names match the select list of
 * EntUnidadPoblacionalRequest, including NOMMunicipio, the alias that request gives to
 * Municipio.Nombre.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntUnidadPoblacionalModel : Generic.Interfaces.IDocumentacion 
    {
        /// <summary>
        /// Defaults are 0 for ids, empty strings for text and DateTime.MinValue for FechaBaja;
        /// these are what a caller sees when a value is never assigned.
        /// </summary>
        private Int32 _Id = 0;
        private Int32 _IdMunicipio = 0; 
        private String _Nombre = ""; 
        private DateTime _FechaBaja = DateTime.MinValue;
        private String _CodigoINE = ""; 
        private String _Municipio = "";

        public EntUnidadPoblacionalModel()
        {
        }

        #region Getters y Setters

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get {
                return _Id;
            }
            set {
                _Id = value; 
            }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdMunicipio")]
        public Int32 IdMunicipio
        {
            get {
                return _IdMunicipio;
            }
            set {
                _IdMunicipio = value; 
            }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public String Nombre
        {
            get {
                return _Nombre;
            }
            set {
                _Nombre = value; 
            }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get {
                return _FechaBaja;
            }
            set {
                _FechaBaja = value; 
            }
        }

        /// <summary>
        /// Maps from NOMMunicipio rather than Municipio, matching the alias in the request's
        /// Municipio field. Renaming either side breaks the match.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("NOMMunicipio")]
        public String Municipio
        {
            get {
                return _Municipio;
            }
            set {
                _Municipio = value; 
            }
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CodigoINE")]
        public String CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        #endregion
   
    }
}
