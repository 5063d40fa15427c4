/*
 * Describes one kinship-group-by-region record twice: a model class that carries the values of a
 * result row, and a request class that lists the same columns as Field objects with their table,
 * type, label and flags, plus the joins that bring in display names. The request selects the
 * record's own columns and the names of its region, province and kinship group from three lookup
 * tables. Each name is aliased so that it lines up with a column name on the model. The request
 * constructor must run before the request is used, since it fills RelationList and sets the audit
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Git
{
    #region EntGrupoParentescoRegionModel
    /// <summary>
    /// Entidad EntGrupoParentescoRegion
    /// </summary>
    [DataContract, Serializable]
    public class EntGrupoParentescoRegionModel
    {
        #region Campos

        /// <summary>
        /// An unassigned field keeps its default here: 0 for ids, an empty string for text and
        /// DateTime.MinValue for FechaBaja.
        /// </summary>
        private int _Id = 0;
        private int _IdGrupoParentesco = 0;
        private int _IdComunidadAutonoma = 0;
        private int _IdProvincia = 0;
        private string _ReferenciaExterna = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// ComunidadAutonoma, Provincia and GrupoParentesco hold names read through the request's
        /// joins, not columns of the record's own table.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _GrupoParentesco = "";

        #endregion

        #region Constructores

        /// <summary>
        /// Leaves every field at its declared default.
        /// </summary>
        public EntGrupoParentescoRegionModel() { }

        #endregion

        #region Propiedades

        /// <summary>
        /// Accede a Id
        /// </summary>
        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Accede a IdGrupoParentesco
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdGrupoParentesco")]
        public int IdGrupoParentesco
        {
            get { return _IdGrupoParentesco; }
            set { _IdGrupoParentesco = value; }
        }
        /// <summary>
        /// Accede a IdComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a IdProvincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        /// <summary>
        /// Accede a ReferenciaExterna
        /// </summary>
        [DataMember, DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        /// <summary>
        /// Accede a FechaBaja
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// Accede a ComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a Provincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Accede a Nombre
        /// </summary>
        [DataMember, DataTableColumnAssignation("Nombre")]
        public string GrupoParentesco
        {
            // The column name Nombre, not the property name, pairs this property with the request
            // field that selects the kinship group's name AS Nombre, so renaming only one side
            // breaks the match.
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        #endregion
    }
    #endregion

    #region EntGrupoParentescoRegionRequest
    /// <summary>
    /// Parámetros de selección de la entidad EntGrupoParentescoRegion
    /// </summary>
    [DataContract, Serializable]
    public class EntGrupoParentescoRegionRequest : GenericModel
    {
        #region Campos

        /// <summary>
        /// Each Field pairs a table-qualified select expression with its DbType, its owning table,
        /// a display label and further flags; Id is the only field here whose first three flags are
        /// true.
        /// </summary>
        private Field _Id = new Field(TipoTablaBD.GrupoParentescoRegion + ".Id", DbType.Int32, TipoTablaBD.GrupoParentescoRegion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// For the three lookup ids, the fifth argument is null where the plain fields pass a bool,
        /// and a TipoBusqueda value follows that names the search type for that id.
        /// </summary>
        private Field _IdGrupoParentesco = new Field(TipoTablaBD.GrupoParentescoRegion + ".IdGrupoParentesco", DbType.Int32, TipoTablaBD.GrupoParentescoRegion, "Parentesco", false, false, false, true, null, TipoBusqueda.GitParentesco);
        private Field _IdComunidadAutonoma = new Field(TipoTablaBD.GrupoParentescoRegion + ".IdComunidadAutonoma", DbType.Int32, TipoTablaBD.GrupoParentescoRegion, "Código Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        /// <summary>
        /// Unlike region and kinship group, the province id carries no required-field validator,
        /// so the province join below is LEFT.
        /// </summary>
        private Field _IdProvincia = new Field(TipoTablaBD.GrupoParentescoRegion + ".IdProvincia", DbType.Int32, TipoTablaBD.GrupoParentescoRegion, "Código Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);
        /// <summary>
        /// ReferenciaExterna and FechaBaja are the record's own plain columns, and the constructor
        /// flags both for auditing.
        /// </summary>
        private Field _ReferenciaExterna = new Field(TipoTablaBD.GrupoParentescoRegion + ".ReferenciaExterna", DbType.String, TipoTablaBD.GrupoParentescoRegion, "Referencia Externa", false, false, false, true);
        private Field _FechaBaja = new Field(TipoTablaBD.GrupoParentescoRegion + ".FechaBaja", DbType.DateTime, TipoTablaBD.GrupoParentescoRegion, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The three name fields select from the lookup tables and depend on the joins the
        /// constructor adds to RelationList; each is aliased to the column name the model expects:
        /// ComunidadAutonoma, Provincia and Nombre.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(TipoTablaBD.ComunidadAutonoma + ".Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field(TipoTablaBD.Provincia + ".Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        private Field _GrupoParentesco = new Field(TipoTablaBD.GrupoParentesco + ".Nombre AS Nombre", DbType.String, TipoTablaBD.GrupoParentesco, "Grupo Parentesco", false, false, false, false, false, false);

        #endregion

        #region Constructores

        /// <summary>
        /// Sets the entity-wide flags, marks the audited fields and adds three joins to
        /// RelationList, one per lookup table, each matching the lookup table's Id to the
        /// corresponding id column.
        /// </summary>
        public EntGrupoParentescoRegionRequest()
        {
            // HasFiles false and Auditar true apply to the whole entity, while the per-field
            // Auditar flags below are set only on ReferenciaExterna and FechaBaja.
            this.HasFiles = false;
            this.Auditar = true;

            //Campos de auditoria
            ReferenciaExterna.Auditar = true;
            FechaBaja.Auditar = true;

            //Estableceos las relaciones
            List<Condition> ConditionsEntGrupoParentescoRegionComunidadAutonoma = new List<Condition>();
            // Each relation joins the main table to a lookup table on its id; region and kinship
            // group are INNER, so a row whose region or kinship group is missing from the lookup
            // table drops out of query results entirely.
            ConditionsEntGrupoParentescoRegionComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // The join condition is GrupoParentescoRegion.IdComunidadAutonoma =
            // ComunidadAutonoma.Id; for example, a record with IdComunidadAutonoma 5 takes the
            // name of the region row whose Id is 5.
            Relation EntGrupoParentescoRegionComunidadAutonomaRelation = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.ComunidadAutonoma, RelationType.INNER, ConditionsEntGrupoParentescoRegionComunidadAutonoma);
            RelationList.Add(EntGrupoParentescoRegionComunidadAutonomaRelation);

            List<Condition> ConditionsEntGrupoParentescoRegionProvincia = new List<Condition>();
            // A province id of zero, the model default, matches no province row under this LEFT
            // join, so such rows are still returned with an empty province name.
            ConditionsEntGrupoParentescoRegionProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation EntGrupoParentescoRegionProvinciaRelation = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.Provincia, RelationType.LEFT, ConditionsEntGrupoParentescoRegionProvincia);
            RelationList.Add(EntGrupoParentescoRegionProvinciaRelation);

            // The kinship group join follows the same pattern; the name it brings in is the column
            // that _GrupoParentesco aliases AS Nombre.
            List<Condition> ConditionsEntGrupoParentescoRegionGrupoParentesco = new List<Condition>();
            ConditionsEntGrupoParentescoRegionGrupoParentesco.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "IdGrupoParentesco"), string.Format("{0}.{1}", TipoTablaBD.GrupoParentesco, "Id")));
            Relation EntGrupoParentescoRegionGrupoParentescoRelation = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.GrupoParentesco, RelationType.INNER, ConditionsEntGrupoParentescoRegionGrupoParentesco);
            RelationList.Add(EntGrupoParentescoRegionGrupoParentescoRelation);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Accede a Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Accede a IdGrupoParentesco
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdGrupoParentesco
        {
            // The RequiredFieldValidator on this property and on IdComunidadAutonoma makes both
            // ids mandatory, in line with the INNER joins that need them to find a lookup row.
            get { return _IdGrupoParentesco; }
            set { _IdGrupoParentesco = value; }
        }
        /// <summary>
        /// Accede a IdComunidadAutonoma
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a IdProvincia
        /// </summary>
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        /// <summary>
        /// Accede a FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            // FechaBaja carries no validator attribute, so no format or presence check is declared
            // for it here.
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// Accede a ComunidadAutonoma
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a Provincia
        /// </summary>
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Accede a ReferenciaExterna
        /// </summary>
        [DataMember]
        public Field ReferenciaExterna
        {
            // ReferenciaExterna is audited but carries no validator attribute.
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        /// <summary>
        /// Accede a Nombre
        /// </summary>
        [DataMember]
        public Field GrupoParentesco
        {
            // This field holds the kinship group's name aliased as Nombre, which is the column the
            // model's GrupoParentesco property is paired with.
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        #endregion
    }
    #endregion
}
