/*
 * Holds one kinship group row as plain values: an id, a name, an abbreviation, a withdrawal date
 * and the list of its region entries. The scalar properties carry DataTableColumnAssignation with
 * a column name, while the region list has none, so that attribute does not tie it to any column.
 * Every property is a DataMember, so all five travel through data-contract serialization.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Grupos de Parentesco.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntGrupoParentescoModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        /// <summary>
        /// Starts as an empty string rather than null for instances built through the constructor.
        /// </summary>
        private string _Nombre = "";
        private string _Abreviatura = "";
        /// <summary>
        /// DateTime.MinValue is the default, so an instance never given a date reads as MinValue,
        /// not as a missing value.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Created empty so callers can add to it without a null check; DataContractSerializer does
        /// not run field initializers when deserializing, so a payload lacking this member leaves
        /// it null.
        /// </summary>
        private List<EntGrupoParentescoRegionModel> _GrupoParentescoRegiones = new List<EntGrupoParentescoRegionModel>();

        ///<summary>
        ///<para>Esta clase manipula la entidad <see cref="EntGrupoParentescoModel" />.</para>
        /// </summary>
        public EntGrupoParentescoModel() { }

        /// <summary>
        /// Id.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        [System.Runtime.Serialization.DataMember()]
        public int Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Nombre.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        [System.Runtime.Serialization.DataMember()]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// Abreviatura.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("Abreviatura")]
        [System.Runtime.Serialization.DataMember()]
        public string Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }
        /// <summary>
        /// Fecha Baja.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// Regiones del Grupo Parentesco.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntGrupoParentescoRegionModel> GrupoParentescoRegiones { get { return _GrupoParentescoRegiones; } set { _GrupoParentescoRegiones = value; } }
    }
}
