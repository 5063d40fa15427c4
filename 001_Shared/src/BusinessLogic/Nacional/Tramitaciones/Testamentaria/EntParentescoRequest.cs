using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Clase de tipo Request que se utiliza para realizar las operaciones necesarias en la base de datos, sobre 
    /// la tabla asociada de EntParentescoRequest ("TESPARENT").
    /// </summary>
    [DataContract, Serializable]
    public class EntParentescoRequest : GenericModel
    {
    #region Fields

        /// <summary>
        /// Only kinship columns of TESPARENT; the constructor adds no joins.
        /// </summary>
        Field _Codigo = new Field("PARCODIGO", System.Data.DbType.Int32, TipoTablaBD.TESPARENT, "Código", true, true, true, true);
        Field _Descripcion = new Field("PARDESCRI", System.Data.DbType.String, TipoTablaBD.TESPARENT, "Descripción", false, false, false, true);
        Field _Grado = new Field("PAR_GRADO", System.Data.DbType.Int32, TipoTablaBD.TESPARENT, "Grado", false, false, false, false);
        Field _CodigoGit = new Field("PARCODGIT", System.Data.DbType.Int32, TipoTablaBD.TESPARENT, "Código GIT");
        /// <summary>
        /// Child regional-setting requests. It starts as an empty list, and each child carries its
        /// own joins and validators.
        /// </summary>
        List<EntParentescoCCAARequest> _ParentescoCCAA = new List<EntParentescoCCAARequest>();
    #endregion Fields
    #region Constructor
        /// <summary>
        /// Método constructor de la clase <see cref="EntParentescoRequest"/>.
        /// </summary>
        public EntParentescoRequest()
        {
            
        }
    #endregion Constructor
    #region Properties
        /// <summary>
        /// Código de identificación de este registro de tipo <see cref="EntParentescoRequest"/>.
        /// </summary>
        /// <value> El valor de la propiedad Codigo es un campo del tipo <see cref="Generic.ModeledBusiness.Field"/> . </value>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required description of at most 100 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The degree is optional but must be numeric when given.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Grado
        {
            get { return _Grado; }
            set { _Grado = value; }
        }



        [DataMember]
        [IsNumericValidator()]
        public Field CodigoGit
        {
            get { return _CodigoGit; }
            set { _CodigoGit = value; }
        }

        [DataMember]
        public List<EntParentescoCCAARequest> ParentescoCCAA
        {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }
    #endregion Properties
    }
}
