namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Clase que contiene los atributos y parámetros de la entidad ParentescoGrupoParentesco
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntParentescoGrupoParentescoRegionRequest : GenericModel
    {
        /// <summary>
        /// Variable para Id
        /// </summary>
        private Field _Id = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".Id", DbType.Int32, TipoTablaBD.ParentescoGrupoParentesco, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Variable para IdParentesco
        /// </summary>
        private Field _IdParentesco = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".IdParentesco", DbType.Int32, TipoTablaBD.ParentescoGrupoParentesco, "Id Parentesco", isKey: false, isRequired: true, tipoBusqueda: TipoBusqueda.GitParentesco);

        /// <summary>
        /// Variable para IdGrupoParentesco
        /// </summary>
        private Field _IdGrupoParentesco = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".IdGrupoParentesco", DbType.Int32, TipoTablaBD.ParentescoGrupoParentesco, "Id Grupo Parentesco", isKey: false, isRequired: true, tipoBusqueda: TipoBusqueda.GitGrupoParentesco);

        /// <summary>
        /// Variable para IdComunidadAutonoma
        /// </summary>
        private Field _IdComunidadAutonoma = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".IdComunidadAutonoma", DbType.Int32, TipoTablaBD.ParentescoGrupoParentesco, "Id Comunidad Autonoma", isKey: false, isRequired: true, tipoBusqueda: TipoBusqueda.SkyNetComunidadAutonoma);

        /// <summary>
        /// Variable para IdProvincia
        /// </summary>
        private Field _IdProvincia = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".IdProvincia", DbType.Int32, TipoTablaBD.ParentescoGrupoParentesco, "Id Provincia", isKey: false, tipoBusqueda: TipoBusqueda.SkyNetProvincia);

        /// <summary>
        /// Variable para FechaBaja
        /// </summary>
        private Field _FechaBaja = new Field(TipoTablaBD.ParentescoGrupoParentesco + ".FechaBaja", DbType.DateTime, TipoTablaBD.ParentescoGrupoParentesco, "Fecha Baja", isKey: false, isRequired: false);

        /// <summary>
        /// Nombre de la comunidad autonoma
        /// </summary>
        private Field _ComunidadAutonoma =
            new Field(
                TipoTablaBD.ComunidadAutonoma + ".Nombre AS ComunidadAutonoma",
                DbType.String,
                TipoTablaBD.ComunidadAutonoma,
                "Comunidad Autonoma");

        /// <summary>
        /// Nombre de la provincia
        /// </summary>
        private Field _Provincia =
            new Field(
                TipoTablaBD.Provincia + ".Nombre AS Provincia",
                DbType.String,
                TipoTablaBD.Provincia,
                "Provincia");

        /// <summary>
        /// Atributo parentesco
        /// </summary>
        private Field _Parentesco =
            new Field(
                TipoTablaBD.Parentesco + ".Nombre AS Parentesco",
                DbType.String,
                TipoTablaBD.Parentesco,
                "Parentesco");

        /// <summary>
        /// Atributo GrupoParentesco
        /// </summary>
        private Field _GrupoParentesco =
            new Field(
                TipoTablaBD.GrupoParentesco + ".Nombre AS GrupoParentesco",
                DbType.String,
                TipoTablaBD.GrupoParentesco,
                "Grupo Parentesco");

        /// <summary>
        /// Atributo grado
        /// </summary>
        private Field _Grado =
            new Field(
                TipoTablaBD.Parentesco + ".Grado AS Grado",
                DbType.Int32,
                TipoTablaBD.Parentesco,
                "Grado");

        /// <summary>
        /// Atributo tipo
        /// </summary>
        private Field _Tipo =
            new Field(
                TipoTablaBD.Parentesco + ".Tipo AS Tipo",
                DbType.Int32,
                TipoTablaBD.Parentesco,
                "Tipo");

        /// <summary>
        /// Atributo relacion
        /// </summary>
        private Field _Relacion =
            new Field(
                TipoTablaBD.Parentesco + ".Relacion AS Relacion",
                DbType.Int32,
                TipoTablaBD.Parentesco,
                "Relación");

        /// <summary>
        /// Atributo para el número de grupo parentesco
        /// </summary>
        private Field _NumeroGrupo =
            new Field(
                TipoTablaBD.GrupoParentesco + ".Abreviatura AS NumeroGrupo",
                DbType.String,
                TipoTablaBD.GrupoParentesco,
                "Número Grupo");

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="EntParentescoGrupoParentescoRegionRequest"/>
        /// </summary>
        public EntParentescoGrupoParentescoRegionRequest()
        {
            // Auditing is switched on for the entity as a whole, but FechaBaja is the only field
            // flagged on its own, so a change to any other field is not marked for field-level
            // audit.
            Auditar = true;
            FechaBaja.Auditar = true;

            // Each related table is joined through a list of column-equality conditions, and each
            // join is added to RelationList in its own block.
            List<Condition> Condiciones1 = new List<Condition>();
            // The condition pairs the foreign key IdComunidadAutonoma with the Id of the
            // ComunidadAutonoma table, which is what gives the ComunidadAutonoma name field its
            // value.
            Condiciones1.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.ParentescoGrupoParentesco, "IdComunidadAutonoma"),
                string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));

            // This is an inner join, so a row whose IdComunidadAutonoma matches no
            // ComunidadAutonoma row is left out of the results.
            Relation Relacion1 = new Relation(
                TipoTablaBD.ParentescoGrupoParentesco,
                TipoTablaBD.ComunidadAutonoma,
                RelationType.InnerJoin,
                Condiciones1);

            RelationList.Add(Relacion1);

            // IdProvincia is the one foreign key here without isRequired, yet it is still joined
            // below.
            List<Condition> Condiciones2 = new List<Condition>();
            Condiciones2.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.ParentescoGrupoParentesco, "IdProvincia"),
                string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));

            // This is a left join on IdProvincia, so a row with no province, meant for the whole
            // community, is kept with an empty Provincia.
            Relation Relacion2 = new Relation(
                TipoTablaBD.ParentescoGrupoParentesco,
                TipoTablaBD.Provincia,
                RelationType.LeftJoin,
                Condiciones2);

            RelationList.Add(Relacion2);

            // The Parentesco table supplies four projected columns: Nombre, Grado, Tipo and
            // Relacion.
            List<Condition> Condiciones3 = new List<Condition>();
            Condiciones3.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.ParentescoGrupoParentesco, "IdParentesco"),
                string.Format("{0}.{1}", TipoTablaBD.Parentesco, "Id")));

            // This is an inner join, so every returned row must have a matching Parentesco.
            Relation Relacion3 = new Relation(
                TipoTablaBD.ParentescoGrupoParentesco,
                TipoTablaBD.Parentesco,
                RelationType.InnerJoin,
                Condiciones3);

            RelationList.Add(Relacion3);

            // The GrupoParentesco table supplies both Nombre and Abreviatura; Abreviatura is
            // exposed under the alias NumeroGrupo.
            List<Condition> Condiciones4 = new List<Condition>();
            Condiciones4.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.ParentescoGrupoParentesco, "IdGrupoParentesco"),
                string.Format("{0}.{1}", TipoTablaBD.GrupoParentesco, "Id")));

            // This is an inner join, so every returned row must have a matching GrupoParentesco.
            Relation Relacion4 = new Relation(
                TipoTablaBD.ParentescoGrupoParentesco,
                TipoTablaBD.GrupoParentesco,
                RelationType.InnerJoin,
                Condiciones4);

            RelationList.Add(Relacion4);
        }

        /// <summary>
        /// Obtiene o establece el atributo Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo IdParentesco
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdParentesco
        {
            get { return _IdParentesco; }
            set { _IdParentesco = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo IdGrupoParentesco
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdGrupoParentesco
        {
            get { return _IdGrupoParentesco; }
            set { _IdGrupoParentesco = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo IdComunidadAutonoma
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo IdProvincia
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdProvincia
        {
            // IsNumericValidator is kept here without RequiredFieldValidator, because the province
            // is optional, unlike the comunidad autónoma.
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo FechaBaja
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo Parentesco
        /// </summary>
        [DataMember]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo GrupoParentesco
        /// </summary>
        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo ComunidadAutonoma
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo Provincia
        /// </summary>
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo Grado
        /// </summary>
        [DataMember]
        public Field Grado
        {
            get { return _Grado; }
            set { _Grado = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo Tipo
        /// </summary>
        [DataMember]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo Relacion
        /// </summary>
        [DataMember]
        public Field Relacion
        {
            get { return _Relacion; }
            set { _Relacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo NumeroGrupo
        /// </summary>
        [DataMember]
        public Field NumeroGrupo
        {
            // The value comes from GrupoParentesco.Abreviatura, and it is a string even though the
            // name speaks of a number.
            get { return _NumeroGrupo; }
            set { _NumeroGrupo = value; }
        }
    }
}
