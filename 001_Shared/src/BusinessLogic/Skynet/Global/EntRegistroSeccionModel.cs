/*
 * Carries one RegistroSeccion row as plain values. Each property is mapped by
 * DataTableColumnAssignation to a column of the same name and marked DataMember for serialization.
 * The Id fields hold keys. Seccion and NombreRegistroSeccion hold names that match the aliases
 * selected by EntRegistroSeccionRequest.
 */
using System;

using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntRegistroSeccionModel
    {
        #region Variables

        int _Id = 0;
        int _IdRegistro = 0;
        /// <summary>
        /// IdRegistroSeccion is a second key into Registro, distinct from IdRegistro. In
        /// EntRegistroSeccionRequest, it is the key that NombreRegistroSeccion is joined on.
        /// </summary>
        int _IdRegistroSeccion = 0;
        /// <summary>
        /// DateTime cannot be null, so MinValue is the starting value of FechaBaja until one is
        /// assigned.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;

        string _Seccion = "";
        string _NombreRegistroSeccion = "";

        #endregion

        #region Constructor
        public EntRegistroSeccionModel()
        {
        }
        #endregion

        #region Propiedades
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdRegistro")]
        public int IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdRegistroSeccion")]
        public int IdRegistroSeccion
        {
            get { return _IdRegistroSeccion; }
            set { _IdRegistroSeccion = value; }
        }
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Seccion")]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        [DataTableColumnAssignation("NombreRegistroSeccion")]
        [DataMember]
        public string NombreRegistroSeccion
        {
            get { return _NombreRegistroSeccion; }
            set { _NombreRegistroSeccion = value; }
        }
        #endregion
    }
}
