/*
 * Holds one bonificación record as plain values, each property tagged with a DataTable column name
 * through DataTableColumnAssignation. Alongside the ids it keeps the display names of the
 * comunidad autónoma, provincia, grupo de parentesco and parentesco, plus a list of
 * EntBonificacionEscaladoModel rows. No logic runs here; the class only carries data and is marked
 * both [Serializable] and [DataContract]. Its validity dates are also exposed through
 * IVigenciaModel, so code written against that interface can read them without knowing this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Enum;
using Generic.Validation;
using Generic.Helpers;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
    #region Model
    [Serializable]
    [DataContract]
    public class EntBonificacionModel : IVigenciaModel, IDocumentacion
    {
        #region DataMembers

        private Int32 _Id = 0;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public Int32 Id { get { return _Id; } set { _Id = value; } }

        private Int32 _IdComunidadAutonoma = 0;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdComunidadAutonoma")]
        public Int32 IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }

        /// <summary>
        /// Nullable, unlike IdComunidadAutonoma and IdGrupoParentescoRegion. This matches the
        /// request class, where IdProvincia carries no RequiredFieldValidator, and it keeps null
        /// distinct from the 0 the non-nullable ids start with.
        /// </summary>
        private Int32? _IdProvincia = null;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdProvincia")]
        public Int32? IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }

        private Int32 _IdGrupoParentescoRegion = 0;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdGrupoParentescoRegion")]
        public Int32 IdGrupoParentescoRegion { get { return _IdGrupoParentescoRegion; } set { _IdGrupoParentescoRegion = value; } }

        /// <summary>
        /// Nullable for the same reason as IdProvincia: the request class validates
        /// IdParentescoRegion as numeric but does not require it.
        /// </summary>
        private Int32? _IdParentescoRegion = null;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdParentescoRegion")]
        public Int32? IdParentescoRegion { get { return _IdParentescoRegion; } set { _IdParentescoRegion = value; } }

        /// <summary>
        /// The three dates start at DateTime.MinValue, not null, so on a new instance an unset
        /// VigenciaHasta or FechaBaja reads as MinValue. A plain comparison against today would
        /// treat that as a date long past.
        /// </summary>
        private DateTime _VigenciaDesde = System.DateTime.MinValue;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde { get { return _VigenciaDesde; } set { _VigenciaDesde = value; } }

        private DateTime _VigenciaHasta = System.DateTime.MinValue;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta { get { return _VigenciaHasta; } set { _VigenciaHasta = value; } }

        private DateTime _FechaBaja = System.DateTime.MinValue;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        private String _Descripcion = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Descripcion")]
        public String Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// These four strings hold display names, not ids. The request class reads them from joined
        /// tables under the aliases ComunidadAutonoma, Provincia, GrupoParentesco and Parentesco,
        /// which match the column names given on these properties.
        /// </summary>
        private String _ComunidadAutonoma = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("ComunidadAutonoma")]
        public String ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }

        private String _Provincia = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Provincia")]
        public String Provincia { get { return _Provincia; } set { _Provincia = value; } }

        private String _GrupoParentesco = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("GrupoParentesco")]
        public String GrupoParentesco { get { return _GrupoParentesco; } set { _GrupoParentesco = value; } }

        private String _Parentesco = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Parentesco")]
        public String Parentesco { get { return _Parentesco; } set { _Parentesco = value; } }

        /// <summary>
        /// Has no DataTableColumnAssignation because it is a nested collection, not a column. The
        /// initializer gives an empty list on construction, but DataContractSerializer skips
        /// constructors and field initializers, so a deserialized instance without this member
        /// holds null. The setter also accepts null.
        /// </summary>
        private List<EntBonificacionEscaladoModel> _BonificacionEscalados = new List<EntBonificacionEscaladoModel>();
        [DataMember]
        public List<EntBonificacionEscaladoModel> BonificacionEscalados { get { return _BonificacionEscalados; } set { _BonificacionEscalados = value; } }
        #endregion
        #region Constructors
        public EntBonificacionModel() { }
        /// <summary>
        /// Explicit interface members, visible only when the object is held as IVigenciaModel. They
        /// simply return VigenciaDesde and VigenciaHasta, so only one pair of dates is stored.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde { get { return this.VigenciaDesde; } }
        DateTime IVigenciaModel.FechaVigenciaHasta { get { return this.VigenciaHasta; } }
        #endregion
        #region Behaviors
        #endregion
    }
    #endregion
}
