/*
 * Holds one titular linked to a gestion: its id, the gestion id, name, two surnames, NIF and an
 * integer ValidacionAEAT value. Every property is a data member and is tagged with a
 * DataTableColumnAssignation naming the column of the same name. Ints default to 0 and strings to
 * an empty string, so a fresh instance has no null members.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoGestionTitularModel
    {
        #region Attributes
        /// <summary>
        /// Zero defaults stand for an unset Id and IdGestion until values are assigned.
        /// </summary>
        int _Id = 0;
        int _IdGestion = 0;
        string _Nombre = "";
        string _Apellido1 = "";
        string _Apellido2 = "";
        string _NIF = "";
        int _ValidacionAEAT = 0;

        #endregion
        #region Constructors and destructors

        public EntEmbargoGestionTitularModel()
        {
        }

        #endregion

        #region Public properties
        [DataMember]
        [DataTableColumnAssignationAttribute("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignationAttribute("IdGestion")]
        public int IdGestion
        {
            get { return _IdGestion; }
            set { _IdGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignationAttribute("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        [DataTableColumnAssignationAttribute("Apellido1")]
        public string Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }
        [DataMember]
        [DataTableColumnAssignationAttribute("Apellido2")]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }
        [DataMember]
        [DataTableColumnAssignationAttribute("NIF")]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ValidacionAEAT")]
        public int ValidacionAEAT
        {
            get { return _ValidacionAEAT; }
            set { _ValidacionAEAT = value; }
        }
        #endregion
    }
}
