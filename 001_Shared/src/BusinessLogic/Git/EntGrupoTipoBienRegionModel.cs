/*
 * Plain serializable record for one region entry of an asset-type group. It pairs the group id
 * with a community id and a province id, and also holds an external reference, a FechaBaja date
 * and the two place names. Properties are unchecked pass-throughs over private fields with
 * non-null defaults. Each is tagged for data-contract serialization and with a column name.
 */
using Generic.Enumerators;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Utils;
using Generic.Validation;
using System;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    [DataContract]
    [Serializable]
    public class EntGrupoTipoBienRegionModel
    {
        public EntGrupoTipoBienRegionModel()
        {

        }

        #region [ CLASS FIELDS ]

        private int _Id = 0;
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Instances of this class are the element type of
        /// EntGrupoTipoBienModel.GrupoTipoBienRegiones, and this id carries the group an entry is
        /// attached to.
        /// </summary>
        private int _IdGrupoTipoBien = 0;
        [DataMember]
        [DataTableColumnAssignation("IdGrupoTipoBien")]
        public int IdGrupoTipoBien
        {
            get { return _IdGrupoTipoBien; }
            set { _IdGrupoTipoBien = value; }
        }

        private int _IdComunidadAutonoma = 0;
        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Zero is the default when no province is set, and nothing here stops a zero province from
        /// sitting alongside a nonzero community id.
        /// </summary>
        private int _IdProvincia = 0;
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        private string _ReferenciaExterna = "";
        [DataMember]
        [DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Uses the same DateTime.MinValue default as the group model to stand for an unset date.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Both name strings default to the empty string, not null, so they can be compared or
        /// concatenated without a null check until a caller assigns null.
        /// </summary>
        private string _ComunidadAutonoma = "";
        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        private string _Provincia = "";
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        #endregion
    }
}
