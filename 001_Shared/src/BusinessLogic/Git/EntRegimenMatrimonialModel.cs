/*
 * Holds one marital regime row as plain values: id, name, withdrawal date and its region entries.
 * Scalar properties are mapped to columns by DataTableColumnAssignation, and the region list is
 * serialized but has no column mapping.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Regímenes matrimoniales.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntRegimenMatrimonialModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = "";
        /// <summary>
        /// Defaults to DateTime.MinValue, which is what an instance reads as when no date has been
        /// set.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Starts empty on construction; after data-contract deserialization without this member it
        /// is null, since field initializers do not run there.
        /// </summary>
        private List<EntRegimenMatrimonialRegionModel> _RegimenMatrimonialRegiones = new List<EntRegimenMatrimonialRegionModel>();

        ///<summary>
        ///<para>Esta clase manipula la entidad <see cref="EntRegimenMatrimonialModel" />.</para>
        /// </summary>
        public EntRegimenMatrimonialModel() { }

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
        /// Fecha Baja.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// Regiones del Régimen Matrimonial.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<EntRegimenMatrimonialRegionModel> RegimenMatrimonialRegiones { get { return _RegimenMatrimonialRegiones; } set { _RegimenMatrimonialRegiones = value; } }
    }
}
