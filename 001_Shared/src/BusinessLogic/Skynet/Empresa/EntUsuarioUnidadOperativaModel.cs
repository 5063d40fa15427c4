/*
 * Plain row that links an IdUsuario to an IdUnidadOperativa, carrying the unit's name and a
 * FechaBaja; EntUsuarioModel.UnidadesOperativas holds a list of these rows. Each property pairs a
 * backing field with a DataMember mark and a column name in DataTableColumnAssignation, and there
 * is no logic beyond get and set.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntUsuarioUnidadOperativaModel
    {
        #region Fields
        private int _Id = 0;
        /// <summary>
        /// IdUsuario and IdUnidadOperativa are non-nullable ints starting at 0, unlike the nullable
        /// linked ids in EntUsuarioModel.
        /// </summary>
        private int _IdUsuario = 0;
        private int _IdUnidadOperativa = 0;
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue, which readers see until a date is assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _UnidadOperativa = "";
        #endregion

        #region Constructor
        public EntUsuarioUnidadOperativaModel()
        {
        }
        #endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdUsuario")]
        [DataMember]
        public int IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        #endregion
    }
}
