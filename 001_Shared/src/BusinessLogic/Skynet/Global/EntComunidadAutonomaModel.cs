/*
 * Defines two views of an autonomous-community record. EntComunidadAutonomaModel is a serializable
 * carrier tagged with column names. EntComunidadAutonomaRequest is a GenericModel that exposes the
 * same data as Field objects. The request joins the community table to the country table on IdPais
 * = Id, so its Pais Field reads the country's Nombre aliased as Pais. That alias is the column
 * name the model's Pais property is tagged with. Validators live on the request's Fields only.
 */
namespace Shared.BusinessLogic.Skynet.Global
{
    #region Using

    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;

    #endregion

    #region Clases

    /// <summary>
    /// Carries one community row. All six properties are DataMembers with pass-through setters, and
    /// FechaBaja's DateTime.MinValue default marks an unset date since the type cannot be null.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntComunidadAutonomaModel : Generic.Interfaces.IDocumentacion
    {
        #region Constructores

        public EntComunidadAutonomaModel()
        { }

        #endregion

        #region Variables

        private int _Id = 0;
        private int _IdPais = 0;
        private string _Nombre = "";
        private string _CodigoINE = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Holds the country's name as text, next to the numeric IdPais. Its tag matches the "AS
        /// Pais" alias built by the request.
        /// </summary>
        private string _Pais = "";

        #endregion

        #region Propiedades

        /// <summary>
        /// Id
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// IdPais
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("IdPais")]
        public int IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }


        /// <summary>
        /// Nombre
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("CodigoINE")]
        public string CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("Pais")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }


        /// <summary>
        /// FechaBaja
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }

    [Serializable]
    [DataContract()]
    public class EntComunidadAutonomaRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        #region  Constructor

        /// <summary>
        /// Field initializers have already run when this body executes, so Nombre and FechaBaja are
        /// non-null when Auditar is set on them. Only those two Fields, plus the request itself,
        /// are flagged.
        /// </summary>
        public EntComunidadAutonomaRequest() : base()
        {
            this.HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            // Pairs ComunidadAutonoma.IdPais with Pais.Id and adds the result as an INNER
            // relation. The Pais Field reads from the Pais table and relies on this link.
            System.Collections.Generic.List<Condition> conditions = new System.Collections.Generic.List<Condition>
            {
                new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "IdPais"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Pais, "Id"))
            };
            Relation relation = new Relation(Shared.Tipos.TipoTablaBD.ComunidadAutonoma, Shared.Tipos.TipoTablaBD.Pais, RelationType.INNER, conditions);
            RelationList.Add(relation);
        }

        #endregion

        #region Variables

        private Field _FechaBaja = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "FechaBaja"), System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "FechaBaja", false, false, false, false, false, false);
        private Field _Id = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Id"), System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The (Type)null cast picks the constructor overload whose fifth parameter takes a Type,
        /// with TipoBusqueda.SkyNetPais passed last. The label "Pais" differs from the column name
        /// IdPais.
        /// </summary>
        private Field _IdPais = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "IdPais"), System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Pais", false, false, false, true, (Type)null, Shared.Tipos.TipoBusqueda.SkyNetPais);
        /// <summary>
        /// Nombre and CodigoINE use the eight-argument Field constructor, while the other Fields
        /// pass ten arguments.
        /// </summary>
        private Field _Nombre = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Nombre"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Nombre", false, false, false, true);
        private Field _CodigoINE = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "CodigoINE"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "CodigoINE", false, false, false, true);
        /// <summary>
        /// "{0}.{1} AS {2}" produces "&lt;Pais&gt;.Nombre AS Pais", so the country name is returned
        /// under the alias Pais.
        /// </summary>
        private Field _Pais = new Field(String.Format("{0}.{1} AS {2}", Shared.Tipos.TipoTablaBD.Pais, "Nombre", "Pais"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Pais, "Nombre Pais", false, false, false, false, false, false);

        #endregion

        #region Propiedades

        /// <summary>
        /// Id es la clave primaria de la tabla ComunidadAutonoma
        /// </summary>
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// Lugar donde se encuentra la ComunidadAutonoma
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }


        /// <summary>
        /// Required and limited to 100 by its validator attributes.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Limited to a length of 5 and not marked required, so an empty code passes these
        /// attributes.
        /// </summary>
        [DataMember()]
        [Generic.Validation.StringLengthValidator(5)]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        [DataMember()]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }

    #endregion
}
