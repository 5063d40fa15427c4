/*
 * Describes a ReduccionRegion record as a set of Field objects, each built from a column
 * expression, a DbType and the TipoTablaBD table it belongs to, with validators declared as
 * attributes on the properties. The constructor marks the request and four of its fields with
 * Auditar. It then registers two left-join relations, to ComunidadAutonoma and Provincia, which
 * the ComunidadAutonoma and Provincia fields rely on because they select Nombre from those tables.
 * VigenciaDesde and VigenciaHasta are also exposed through IVigenciaRequest, and Vigente has no
 * table and passes typeof(TipoSiNo).
 */
using Generic.Interfaces;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using static Shared.Tipos.TipoTablaBD;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntReduccionRegionRequest : GenericModel, IVigenciaRequest
    {
        /// <summary>
        /// Id is the only field here built with its first four flags true. The flags are
        /// positional, so any edit must keep the Field constructor's argument order.
        /// </summary>
        private Field _Id = new Field("ReduccionRegion.Id", System.Data.DbType.Int32, TipoTablaBD.ReduccionRegion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The three id fields pass null and a TipoBusqueda value in the last two positions, tying
        /// each id to a lookup kind.
        /// </summary>
        private Field _IdReduccion = new Field("ReduccionRegion.IdReduccion", System.Data.DbType.Int32, TipoTablaBD.ReduccionRegion, "Reduccion", false, false, false, true, null, TipoBusqueda.GitReduccion);
        private Field _IdComunidadAutonoma = new Field("ReduccionRegion.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.ReduccionRegion, "Código Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        private Field _IdProvincia = new Field("ReduccionRegion.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.ReduccionRegion, "Código Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);
        private Field _VigenciaDesde = new Field("ReduccionRegion.VigenciaDesde", System.Data.DbType.DateTime, TipoTablaBD.ReduccionRegion, "Vigencia Desde", false, false, false, false, false, false);
        private Field _VigenciaHasta = new Field("ReduccionRegion.VigenciaHasta", System.Data.DbType.DateTime, TipoTablaBD.ReduccionRegion, "Vigencia Hasta", false, false, false, false, false, false);
        /// <summary>
        /// Porcentaje, Importe and Limite are Decimal columns, and their IsNumericValidator
        /// attributes sit on the properties below.
        /// </summary>
        private Field _Porcentaje = new Field("ReduccionRegion.Porcentaje", System.Data.DbType.Decimal, TipoTablaBD.ReduccionRegion, "Porcentaje", false, false, false, false, false, false);
        private Field _Importe = new Field("ReduccionRegion.Importe", System.Data.DbType.Decimal, TipoTablaBD.ReduccionRegion, "Importe", false, false, false, false, false, false);
        private Field _Limite = new Field("ReduccionRegion.Limite", System.Data.DbType.Decimal, TipoTablaBD.ReduccionRegion, "Límite", false, false, false, false, false, false);
        /// <summary>
        /// ReferenciaExterna and Descripcion use the shorter four-flag overload. Their length
        /// limits of 100 and 500 come from StringLengthValidator on the properties.
        /// </summary>
        private Field _ReferenciaExterna = new Field("ReduccionRegion.ReferenciaExterna", System.Data.DbType.String, TipoTablaBD.ReduccionRegion, "Referencia Externa", false, false, false, true);
        private Field _Descripcion = new Field("ReduccionRegion.Descripcion", System.Data.DbType.String, TipoTablaBD.ReduccionRegion, "Descripción", false, false, false, true);
        private Field _FechaBaja = new Field("ReduccionRegion.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ReduccionRegion, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Both read Nombre from a joined table and alias it as ComunidadAutonoma or Provincia,
        /// matching the property names. Both depend on the left joins registered in the
        /// constructor.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);

        /// <summary>
        /// Vigente passes an empty string as its table, so it is tied to no table, and its
        /// expression is just the bare name Vigente.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));

        public EntReduccionRegionRequest()
            :base()
        {
            // HasFiles is false for this request, whereas EntReduccionRequest sets it true.
            base.HasFiles = false;
            base.Auditar = true;
            // Auditar is set on the Field instances present at this point, so a Field swapped in
            // later through a property setter does not carry the flag. Fields not listed, such as
            // Porcentaje, keep whatever Auditar value Field starts with.
            this.ReferenciaExterna.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.FechaBaja.Auditar = true;

            // The join condition pairs ReduccionRegion.IdComunidadAutonoma with
            // ComunidadAutonoma.Id, each side built as table value, dot, column name. For example,
            // if TipoTablaBD.ComunidadAutonoma formats as ComunidadAutonoma, the right side
            // becomes ComunidadAutonoma.Id.
            List<Condition> CondComunidadAutonoma = new List<Condition>();
            CondComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // A left join keeps ReduccionRegion rows whose IdComunidadAutonoma has no matching
            // row, leaving the joined Nombre null.
            Relation RelComunidadAutonoma = new Relation(TipoTablaBD.ReduccionRegion, TipoTablaBD.ComunidadAutonoma, RelationType.left_join, CondComunidadAutonoma);
            base.RelationList.Add(RelComunidadAutonoma);

            // The Provincia join follows the same pattern. Because IdProvincia carries no
            // RequiredFieldValidator, the left join keeps rows that have no provincia.
            List<Condition> CondProvincia = new List<Condition>();
            CondProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation RelProvincia = new Relation(TipoTablaBD.ReduccionRegion, TipoTablaBD.Provincia, RelationType.left_join, CondProvincia);
            base.RelationList.Add(RelProvincia);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// IdReduccion, IdComunidadAutonoma and VigenciaDesde are the three properties marked
        /// RequiredFieldValidator; IdProvincia and VigenciaHasta are not.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdReduccion
        {
            get { return _IdReduccion; }
            set { _IdReduccion = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// Porcentaje, Limite and Importe each carry only IsNumericValidator, and no attribute here
        /// bounds their range or links one to another.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        public Field Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #region "Implementación IVigenciaRequest"
        /// <summary>
        /// These explicit implementations return the VigenciaDesde and VigenciaHasta properties on
        /// every read, so IVigenciaRequest callers see the same Field objects, including any
        /// replaced through those setters. They are reachable only through an IVigenciaRequest
        /// reference.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }
        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }
        /// <summary>
        /// Vigente sits in this region but is public with [DataMember], so unlike the two date
        /// members it is visible on the class itself.
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion
    }
}
