/*
 * Defines two views of a delegation record. EntDelegacionModel is a plain serializable carrier
 * whose properties are tagged with column names. EntDelegacionRequest is a GenericModel that
 * describes the same record as Field objects bound to table columns. The request joins the
 * delegation table to the territorial table on IdTerritorial = Id, so its Territorial field can
 * read the territorial's Nombre under the alias Territorial. That alias is the same name the
 * model's Territorial property is tagged with. Validation attributes sit only on the request's
 * Fields, and the model's setters store values without checks.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region Using

    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;

    #endregion

    #region Clases

    /// <summary>
    /// Holds one delegation row. Every property is a DataMember, so all six values travel in
    /// data-contract serialization, and each DataTableColumnAssignation string names the column
    /// that property is tagged with.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntDelegacionModel : Generic.Interfaces.IDocumentacion
    {
        #region Constructores

        public EntDelegacionModel()
        { }

        #endregion

        #region Variables

        private int _Id = 0;
        private int _IdTerritorial = 0;
        private string _Nombre = "";
        private string _DescripcionAbreviada = "";
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue because a non-nullable DateTime cannot be null, so
        /// a test for no date set has to compare against MinValue. The strings start as "" rather
        /// than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Holds a name string rather than an id. Its column tag matches the alias the request
        /// builds for the joined territorial's Nombre.
        /// </summary>
        private string _Territorial = "";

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
        /// IdTerritorial
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("IdTerritorial")]
        public int IdTerritorial
        {
            get { return _IdTerritorial; }
            set { _IdTerritorial = value; }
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
        [DataTableColumnAssignation("DescripcionAbreviada")]
        public string DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("Territorial")]
        public string Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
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
    public class EntDelegacionRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        #region  Constructor

        /// <summary>
        /// Field initializers run before base() and before this body, so Nombre and FechaBaja
        /// already hold Field instances when their Auditar flags are set. Without those
        /// initializers these two lines would throw NullReferenceException. Only these two Fields
        /// get Auditar set here, and the others keep whatever Field gives them.
        /// </summary>
        public EntDelegacionRequest() : base()
        {
            this.HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            // The single condition pairs Delegacion.IdTerritorial with Territorial.Id. The INNER
            // relation built from it is what links the Territorial table, which the Territorial
            // field reads from, to the Delegacion table.
            System.Collections.Generic.List<Condition> conditions = new System.Collections.Generic.List<Condition>
            {
                new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "IdTerritorial"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Territorial, "Id"))
            };
            Relation relation = new Relation(Shared.Tipos.TipoTablaBD.Delegacion, Shared.Tipos.TipoTablaBD.Territorial, RelationType.INNER, conditions);
            RelationList.Add(relation);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Each Field's first argument is a "table.column" string from String.Format. For example,
        /// the Delegacion table value and "Id" give "&lt;Delegacion&gt;.Id", and the Field also
        /// gets its DbType, its table and a display label.
        /// </summary>
        private Field _Id = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "Id"), System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.Delegacion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Casting null to Type steers overload resolution to a constructor whose fifth parameter
        /// accepts a Type. TipoBusqueda.SkyNetTerritorial goes in last, and the label here is
        /// "Territorial" rather than the column name.
        /// </summary>
        private Field _IdTerritorial = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "IdTerritorial"), System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.Delegacion, "Territorial", false, false, false, true, (Type)null, Shared.Tipos.TipoBusqueda.SkyNetTerritorial);
        private Field _Nombre = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "Nombre"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Nombre", false, false, false, true);
        private Field _DescripcionAbreviada = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "DescripcionAbreviada"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Descripcion Abreviada", false, false, false, false, false, true);
        private Field _FechaBaja = new Field(String.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "FechaBaja"), System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.Delegacion, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The format "{0}.{1} AS {2}" yields "&lt;Territorial&gt;.Nombre AS Territorial", so the
        /// joined name comes back aliased as Territorial. This Field's table is Territorial, so it
        /// depends on the relation added in the constructor.
        /// </summary>
        private Field _Territorial = new Field(String.Format("{0}.{1} AS {2}", Shared.Tipos.TipoTablaBD.Territorial, "Nombre", "Territorial"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Territorial, "Nombre Territorial", false, false, false, false, false, false);

        #endregion

        #region Propiedades

        /// <summary>
        /// Id es la clave primaria de la tabla Delegacion
        /// </summary>
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// Lugar donde se encuentra la Delegacion
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdTerritorial
        {
            get { return _IdTerritorial; }
            set { _IdTerritorial = value; }
        }


        /// <summary>
        /// Required and capped at a length of 100 by its validator attributes. It is also one of
        /// the two Fields flagged Auditar in the constructor.
        /// </summary>
        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember()]
        public Field Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }

        /// <summary>
        /// Has a length validator of 4 but no required validator, so an empty value is not rejected
        /// by these attributes.
        /// </summary>
        [DataMember()]
        [Generic.Validation.StringLengthValidator(4)]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        #endregion
    }

    #endregion
}
