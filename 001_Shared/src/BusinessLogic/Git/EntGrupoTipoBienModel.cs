/*
 * Carries one asset-type group as plain serializable data, together with the region entries that
 * belong to it. Each scalar property is a bare get/set over a private field that starts at a
 * non-null default. Each scalar property is tagged for data-contract serialization and with a
 * column name. The region list has only the data-contract tag, so it is not filled alongside the
 * tagged scalar columns.
 */
using Generic.Enumerators;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Utils;
using Generic.Validation;
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Git
{
    [DataContract]
    [Serializable]
    public class EntGrupoTipoBienModel
    {
        public EntGrupoTipoBienModel()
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

        private string _Nombre = "";
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Abreviatura = "";
        [DataMember]
        [DataTableColumnAssignation("Abreviatura")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private int _IdTipoGrupoBien = 0;
        [DataMember]
        [DataTableColumnAssignation("IdTipoGrupoBien")]
        public int IdTipoGrupoBien
        {
            get { return _IdTipoGrupoBien; }
            set { _IdTipoGrupoBien = value; }
        }

        /// <summary>
        /// An instance holds DateTime.MinValue when no FechaBaja was assigned, so code testing for
        /// an unset date compares against it rather than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private string _TipoGrupoBien = "";
        [DataMember]
        [DataTableColumnAssignation("TipoGrupoBien")]
        public string TipoGrupoBien
        {
            get { return _TipoGrupoBien; }
            set { _TipoGrupoBien = value; }
        }

        /// <summary>
        /// Starts as an empty list so a new instance can be appended to at once. The setter accepts
        /// any list, including null, and replaces the whole list.
        /// </summary>
        private List<EntGrupoTipoBienRegionModel> _GrupoTipoBienRegiones = new List<EntGrupoTipoBienRegionModel>();
        [DataMember]
        public List<EntGrupoTipoBienRegionModel> GrupoTipoBienRegiones
        {
            get { return _GrupoTipoBienRegiones; }
            set { _GrupoTipoBienRegiones = value; }
        }
        #endregion
    }
}
