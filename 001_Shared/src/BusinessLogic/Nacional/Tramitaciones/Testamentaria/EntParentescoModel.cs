/*
 * Serializable data holder for one TESPARENT parent row. Four scalar properties map through
 * DataTableColumnAssignation to PARCODIGO, PARDESCRI, PAR_GRADO and PARCODGIT. ParentescoCCAA
 * holds a list of EntParentescoCCAAModel and, unlike the scalars, has no column assignation.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Clase EntParentescoModel.
    /// </summary>
    [DataContract, Serializable]
    public class EntParentescoModel
    {
    #region Members
		long _Codigo = 0;
        string _Descripcion = "";

        long _Grado = 0;

        long _CodigoGit = 0;

        /// <summary>
        /// Starts as an empty list, so reading ParentescoCCAA before any assignment gives an empty
        /// list; the setter accepts any value, including null.
        /// </summary>
        List<EntParentescoCCAAModel> _ParentescoCCAA = new List<EntParentescoCCAAModel>();
 

    #endregion Field

    #region Properties
        
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PARCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PARDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PAR_GRADO")]
        [DataMember]
        public long Grado
        {
            get { return _Grado; }
            set { _Grado = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PARCODGIT")]
        [DataMember]
        public long CodigoGit
        {
            get { return _CodigoGit; }
            set { _CodigoGit = value; }
        }

        /// <summary>
        /// The only member with no DataTableColumnAssignation.
        /// </summary>
        [DataMember]
        public List<EntParentescoCCAAModel> ParentescoCCAA
        {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }

    #endregion Properties

    }
}
