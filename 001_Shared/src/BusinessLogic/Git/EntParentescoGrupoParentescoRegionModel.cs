/*
 * Holds one Parentesco and GrupoParentesco record by region as a plain serializable data holder.
 * It is not a GenericModel and has no behavior of its own. Every property has a DataMember
 * attribute and a DataTableColumnAssignation attribute whose column string equals the property
 * name. Unlike the Field-based models, its values are typed: ids and Grado are int, names are
 * strings, FechaBaja is a DateTime, and IdProvincia, Tipo and Relacion are nullable ints.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntParentescoGrupoParentescoRegionModel
    {
        #region Fields
        /// <summary>
        /// Non-nullable ints start at 0, so an id that was never assigned reads the same as a
        /// stored 0.
        /// </summary>
        private int _Id = 0;
        private int _IdParentesco = 0;
        private int _IdGrupoParentesco = 0;
        private int _IdComunidadAutonoma = 0;
        /// <summary>
        /// IdProvincia, Tipo and Relacion are int? starting at null, so they can show that no value
        /// was assigned, which the plain int fields cannot.
        /// </summary>
        private int? _IdProvincia = null;
        /// <summary>
        /// FechaBaja is a non-nullable DateTime starting at DateTime.MinValue, so a record whose
        /// date was never assigned reads as that value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The string fields start as empty strings rather than null, so reading one on a new
        /// instance never gives null.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _Parentesco = "";
        private string _GrupoParentesco = "";
        private int _Grado = 0;
        private int? _Tipo = null;
        private int? _Relacion = null;
        /// <summary>
        /// NumeroGrupo is kept as a string, unlike the int ids and Grado.
        /// </summary>
        private string _NumeroGrupo = "";
        #endregion


        #region properties

        /// <summary>
        /// Each column string in DataTableColumnAssignation matches its property name; keep the two
        /// in step when renaming either one.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdParentesco")]
        public int IdParentesco
        {
            get { return _IdParentesco; }
            set { _IdParentesco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdGrupoParentesco")]
        public int IdGrupoParentesco
        {
            get { return _IdGrupoParentesco; }
            set { _IdGrupoParentesco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Nullable because IdProvincia is optional, as it is in EntGrupoTipoBienRegionRequest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Parentesco")]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GrupoParentesco")]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Grado")]
        public int Grado
        {
            get { return _Grado; }
            set { _Grado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Tipo")]
        public int? Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Relacion")]
        public int? Relacion
        {
            get { return _Relacion; }
            set { _Relacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroGrupo")]
        public string NumeroGrupo
        {
            get { return _NumeroGrupo; }
            set { _NumeroGrupo = value; }
        }
        #endregion
    }
}
