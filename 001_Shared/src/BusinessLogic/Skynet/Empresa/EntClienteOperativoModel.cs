/*
 * Holds one operational client as a flat serializable record that pairs with
 * EntClienteOperativoRequest. Each property except MultiSeleccion carries a
 * DataTableColumnAssignation, and those names match the columns and aliases that the request
 * selects, including the two read from joined tables. The class has no logic; the properties only
 * read and write their fields.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract()]
    public class EntClienteOperativoModel : IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = string.Empty;
        private int _IdClienteComercial = 0;
        private string _ClienteComercial = string.Empty;
        /// <summary>
        /// A client whose FechaBaja was never set reads DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = System.DateTime.MinValue;
        private int _IdTipo = 0;
        private string _Tipo = string.Empty;
        private bool _MultiSeleccion = false;

        //Constructors
        #region Constructors
        public EntClienteOperativoModel()
        { }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdClienteComercial")]
        public int IdClienteComercial
        {
            get { return _IdClienteComercial; }
            set { _IdClienteComercial = value; }
        }

        /// <summary>
        /// Matches the alias ClienteComercial that the request gives to ClienteComercial.Nombre,
        /// not a column of the client table itself.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ClienteComercial")]
        public string ClienteComercial
        {
            get { return _ClienteComercial; }
            set { _ClienteComercial = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// The property is named IdTipo, but its column name is IdTipoClienteOperativo, the same
        /// column the request selects as ClienteOperativo.IdTipoClienteOperativo.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoClienteOperativo")]
        public int IdTipo
        {
            get { return _IdTipo; }
            set { _IdTipo = value; }
        }
        /// <summary>
        /// Matches the alias NombreTipoClienteOperativo that the request gives to
        /// TipoClienteOperativo.Nombre.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreTipoClienteOperativo")]
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        /// <summary>
        /// This property has no DataTableColumnAssignation, so it names no column and stays false
        /// unless it is set directly.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        #endregion
    }
}
