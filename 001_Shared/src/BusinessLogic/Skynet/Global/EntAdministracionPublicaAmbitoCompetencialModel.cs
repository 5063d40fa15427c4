/*
 * Plain data holder for one competence-area row of a public administration. It carries the
 * administration's Id, a municipality and a population unit by Id and by name, and a FechaBaja.
 * Unlike the Field-based request classes it holds typed values, and DataTableColumnAssignation
 * ties each property to the result column of the same name.
 */
using Generic.Ultil;
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.Tipos;
using Shared.BusinessLogic.Skynet.Empresa;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract()]
    [Serializable()]
    public class EntAdministracionPublicaAmbitoCompetencialModel
    {
        /// <summary>
        /// Ids start at 0 and names at empty strings, so an unfilled instance holds no null
        /// references.
        /// </summary>
        int _Id = 0;
        int _IdAdministracionPublica = 0;        
	    int _IdMunicipio = 0;
	    int _IdUnidadPoblacional = 0;
	    /// <summary>
	    /// DateTime cannot be null, so DateTime.MinValue marks a missing FechaBaja. Code testing
	    /// the date should compare against MinValue.
	    /// </summary>
	    DateTime _FechaBaja = DateTime.MinValue;

	    string _Municipio = "";
        string _UnidadPoblacional = "";

        public EntAdministracionPublicaAmbitoCompetencialModel() { }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("IdAdministracionPublica")]
        public int IdAdministracionPublica
        {
            get { return _IdAdministracionPublica; }
            set { _IdAdministracionPublica = value; }
        }
                
        [DataMemberAttribute()]
        [DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        [DataMemberAttribute()]        
        [DataTableColumnAssignation("IdUnidadPoblacional")]
        public int IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }
        
        [DataMemberAttribute()]        
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        
        [DataMemberAttribute()]
        [DataTableColumnAssignation("UnidadPoblacional")]
        public string UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
