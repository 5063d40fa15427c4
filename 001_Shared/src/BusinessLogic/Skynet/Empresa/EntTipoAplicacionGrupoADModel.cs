using System;
using System.Data.Common;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntTipoAplicacionGrupoADModel.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoAplicacionGrupoADModel
    {
        #region Propiedades

        /// <summary>
        /// Read model filled from data table columns named in DataTableColumnAssignation; defaults
        /// of 0, empty string and DateTime.MinValue stand for a missing value rather than null.
        /// </summary>
        private int _Id = 0;

        /// <summary>
        /// Obtiene o establece el Id
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _IdGrupoAD = "";

        /// <summary>
        /// Obtiene o establece el IdGrupoAD
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdGrupoAD")]
        public string IdGrupoAD
        {
            get { return _IdGrupoAD; }
            set { _IdGrupoAD = value; }
        }

        private string _GrupoAD = "";

        /// <summary>
        /// Obtiene o establece el GrupoAD
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GrupoAD")]
        public string GrupoAD
        {
            get { return _GrupoAD; }
            set { _GrupoAD = value; }
        }

        private string _URLBase = "";

        /// <summary>
        /// Obtiene o establece el URLBase
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("URLBase")]
        public string URLBase
        {
            get { return _URLBase; }
            set { _URLBase = value; }
        }

        /// <summary>
        /// DateTime.MinValue here means no drop date, since the type is not nullable.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Passphrase is carried as plain text in this model and is serialized with every other
        /// DataMember.
        /// </summary>
        private string _Passphrase = "";

        /// <summary>
        /// Obtiene o establece el Passphrase
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Passphrase")]
        public string Passphrase
        {
            get { return _Passphrase; }
            set { _Passphrase = value; }
        }

        private int _IdVertical = 0;

        /// <summary>
        /// Obtiene o establece el IdVertical
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        /// <summary>
        /// Vertical holds the name read through the join to the Vertical table, not a column of
        /// TipoAplicacionGrupoAD.
        /// </summary>
        private string _Vertical = "";

        /// <summary>
        /// Obtiene o establece el Vertical
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Vertical")]
        public string Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }
        #endregion
    }

}
