/*
 * Holds one row that links a RegimenMatrimonial id to a comunidad autónoma and a provincia, with
 * text values for the two regions, as plain values with no logic. Each property wraps its own
 * backing field. Each carries [DataMember] plus a DataTableColumnAssignation naming a same-named
 * column, so properties are independent and can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntRegimenMatrimonialRegionModel : IDocumentacion
    {
        /// <summary>
        /// Ints default to 0 and strings to "", so an unset id reads as 0 and unset text as empty,
        /// though the string setters still accept null.
        /// </summary>
        private int _Id = 0;
        private int _IdRegimenMatrimonial = 0;
        private int _IdComunidadAutonoma = 0;
        private int _IdProvincia = 0;
        private string _ReferenciaExterna = "";
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an instance never given a value reports
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// These two strings are stored apart from IdComunidadAutonoma and IdProvincia, so changing
        /// an id leaves its text untouched.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        

        public EntRegimenMatrimonialRegionModel()
            : base()
        { 
        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdRegimenMatrimonial")]
        public int IdRegimenMatrimonial
        {
            get { return _IdRegimenMatrimonial; }
            set { _IdRegimenMatrimonial = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
    }
}
