/*
 * Holds one kinship row as plain values: id, name, degree, withdrawal date, two optional integer
 * codes and its region entries. Each scalar property is mapped to a column by
 * DataTableColumnAssignation, while the region list is only a DataMember. Defaults come from field
 * initializers, which the constructor path sets but data-contract deserialization skips.
 */
using Generic.ModeledBusiness;
using Shared.Tipos.GIT;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Parentescos.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntParentescoModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = "";
        /// <summary>
        /// Defaults to 0 until a degree is assigned.
        /// </summary>
        private int _Grado = 0;
        /// <summary>
        /// DateTime.MinValue stands as the default when no date has been set.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Nullable, unlike Grado, so a row with no type can be told apart from one whose type code
        /// is 0.
        /// </summary>
        private int? _Tipo = null;        
        /// <summary>
        /// Same nullable pattern as Tipo: null means no relation code was given.
        /// </summary>
        private int? _Relacion = null;        
        /// <summary>
        /// Created empty so a new instance can be filled without a null check; after data-contract
        /// deserialization it is null if the payload lacks it.
        /// </summary>
        private List<EntParentescoRegionModel> _ParentescoRegiones = new List<EntParentescoRegionModel>();

        ///<summary>
        ///<para>Esta clase manipula la entidad <see cref="EntParentescoModel" />.</para>
        /// </summary>
        public EntParentescoModel() { }

        /// <summary>
        /// Id.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Nombre.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// Grado.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("Grado")]
        [System.Runtime.Serialization.DataMember()]
        public int Grado { get { return _Grado; } set { _Grado = value; } }
        /// <summary>
        /// Fecha Baja.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        [System.Runtime.Serialization.DataMember()]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// Tipo.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Tipo")]
        public int? Tipo { get { return _Tipo; } set { _Tipo = value; } }
        /// <summary>
        /// Relación.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Relacion")]
        public int? Relacion { get { return _Relacion; } set { _Relacion = value; } }
        /// <summary>
        /// Regiones del Parentesco.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntParentescoRegionModel> ParentescoRegiones { get { return _ParentescoRegiones; } set { _ParentescoRegiones = value; } }
    }
}
