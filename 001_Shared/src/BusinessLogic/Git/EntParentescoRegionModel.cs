/*
 * Holds one row that links a Parentesco id to a comunidad autónoma and a provincia, along with
 * text values for all three, as plain typed values with no logic. Each property reads and writes
 * its own backing field. Each is marked [DataMember] for data-contract serialization and carries a
 * DataTableColumnAssignation naming a column with the same name as the property. No property
 * touches another, so they can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntParentescoRegionModel : IDocumentacion
    {
        /// <summary>
        /// Ints start at 0 and strings at "", so an unset id reads as 0 and unset text reads as
        /// empty rather than null, though the string setters still accept null.
        /// </summary>
        private int _Id = 0;
        private int _IdParentesco = 0;
        private int _IdComunidadAutonoma = 0;
        private int _IdProvincia = 0;
        private string _ReferenciaExterna = "";
        /// <summary>
        /// DateTime is a value type and cannot be null, so an instance never given a FechaBaja
        /// reports DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// These three strings are stored separately from IdParentesco, IdComunidadAutonoma and
        /// IdProvincia, and nothing here keeps them in step, so changing an id leaves its matching
        /// text unchanged.
        /// </summary>
        private string _Parentesco = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        

        /// <summary>
        /// Calls only the object constructor; every default value comes from the field initializers
        /// above.
        /// </summary>
        public EntParentescoRegionModel()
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
        [DataTableColumnAssignation("IdParentesco")]
        public int IdParentesco
        {
            get { return _IdParentesco; }
            set { _IdParentesco = value; }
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

        [DataMember]
        [DataTableColumnAssignation("Parentesco")]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
    }
}
