/*
 * Plain serializable record for one region entry of an asset type. It pairs the owning asset-type
 * id with a community id and a province id, and also holds an external reference, a FechaBaja date
 * and the two place names. Instances are the element type of EntTipoBienModel.TipoBienRegiones.
 * The layout mirrors EntGrupoTipoBienRegionModel except that the owner id is IdTipoBien, and no
 * property checks its value.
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
    public class EntTipoBienRegionModel
    {
        public EntTipoBienRegionModel()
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
        /// Zero by default, and nothing in this class ties it to an existing asset type.
        /// </summary>
        private int _IdTipoBien = 0;
        [DataMember]
        [DataTableColumnAssignation("IdTipoBien")]
        public int IdTipoBien
        {
            get { return _IdTipoBien; }
            set { _IdTipoBien = value; }
        }

        private int _IdComunidadAutonoma = 0;
        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        private int _IdProvincia = 0;
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Unlike the matching descriptor in EntTipoBienRegionRequest, which carries
        /// StringLengthValidator(10), this string property accepts any length.
        /// </summary>
        private string _ReferenciaExterna = "";
        [DataMember]
        [DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Both name strings start empty rather than null, so reading them needs no null check
        /// until a caller assigns null.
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
