/*
 * Plain serializable record for one asset type, declared as IDocumentacion. It holds the id and
 * text of the group the type falls under, a name, an abbreviation, a FechaBaja date and its region
 * entries. Scalar properties are unchecked pass-throughs, each tagged for data-contract
 * serialization and with a column name.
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
    public class EntTipoBienModel : IDocumentacion
    {
        public EntTipoBienModel()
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
        /// Zero, the default, is what an instance holds before a group id is assigned, and no check
        /// here ties it to an existing group.
        /// </summary>
        private int _IdGrupoTipoBien = 0;
        [DataMember]
        [DataTableColumnAssignation("IdGrupoTipoBien")]
        public int IdGrupoTipoBien
        {
            get { return _IdGrupoTipoBien; }
            set { _IdGrupoTipoBien = value; }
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

        /// <summary>
        /// DateTime.MinValue marks an unassigned FechaBaja, so compare against it rather than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private string _GrupoTipoBien = "";
        [DataMember]
        [DataTableColumnAssignation("GrupoTipoBien")]
        public string GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }

        /// <summary>
        /// Initialized to an empty list so regions can be added without a null check. Unlike the
        /// scalar properties, it has no column tag.
        /// </summary>
        private List<EntTipoBienRegionModel> _TipoBienRegiones = new List<EntTipoBienRegionModel>();
        [DataMember]
        public List<EntTipoBienRegionModel> TipoBienRegiones
        {
            get { return _TipoBienRegiones; }
            set { _TipoBienRegiones = value; }
        }
        #endregion

    }
}
