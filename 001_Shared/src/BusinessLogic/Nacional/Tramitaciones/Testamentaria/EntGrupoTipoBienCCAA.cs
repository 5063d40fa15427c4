/*
 * Links an asset-type group (GPCCODGRP) to a ComunidadAutonoma (GPCCODCAU) and an optional
 * province (GPCCODPRV), together with an external reference, in rows of TESGRBCAU. The model is a
 * flattened read shape: besides its own columns it carries names taken from other tables,
 * GTBDESCRI and GTBABREVI from TESGRUBIE, CAUNOMBRE from INTCOMAUT and PRONOMBRE from INTPROVIN.
 * The request declares the same columns as Fields tagged with their source table, and its
 * constructor adds the three joins to RelationList that bring those names in. Required checks
 * apply only to the mapping's own group, region and reference columns; of the joined name Fields,
 * only the group description has a length limit.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using Shared.Tipos.Tramitaciones.Testamentaria;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// One mapping row joined with the names of its group, region and province; codes default to 0
    /// and names to empty strings.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class EntGrupoTipoBienCCAAModel
    {
        private long _Codigo = 0;
        [DataTableColumnAssignation("GPCCODIGO")]
        [DataMember()]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Holds the owning group's GTBCODIGO, as the INNER join in the request constructor shows.
        /// </summary>
        private long _CodigoGrupoBien = 0;
        [DataMember()]
        [DataTableColumnAssignation("GPCCODGRP")]
        public long CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }

        /// <summary>
        /// Holds INTCOMAUT.CAUCODIGO for the region; under the INNER join, a mapping whose region
        /// code has no match is left out of the results.
        /// </summary>
        private long _CodigoComunidadAutonoma = 0;
        [DataTableColumnAssignation("GPCCODCAU")]
        [DataMember()]
        public long CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Province is optional in the request; the join below is LEFT, so rows with no
        /// matching province are still returned, with an empty province name.
        /// </summary>
        private long _CodigoProvincia = 0;
        [DataTableColumnAssignation("GPCCODPRV")]
        [DataMember()]
        public long CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Required in the request and limited to 20 characters there.
        /// </summary>
        private string _ReferenciaExterna = "";
        [DataTableColumnAssignation("GPCREFEXT")]
        [DataMember()]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// GTBDESCRI belongs to TESGRUBIE, not to this table, so it has a value only when the query
        /// includes the group join.
        /// </summary>
        private string _GrupoTipoBien = "";
        [DataTableColumnAssignation("GTBDESCRI")]
        [DataMember()]
        public string GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }

        private string _ComunidadAutonoma = "";
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember()]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Same column name, GTBABREVI, as EntGrupoTipoBienModel.Abreviatura, read here through the
        /// group join.
        /// </summary>
        private string _AbreviaturaGrupoTipoBien = "";
        [DataTableColumnAssignation("GTBABREVI")]
        [DataMember()]
        public string AbreviaturaGrupoTipoBien
        {
            get { return _AbreviaturaGrupoTipoBien; }
            set { _AbreviaturaGrupoTipoBien = value; }
        }

        private string _Provincia = "";
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember()]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

    }

    [DataContract()]
    [Serializable()]
    public class EntGrupoTipoBienCCAARequest : GenericModel
    {
        /// <summary>
        /// Key column of TESGRBCAU.
        /// </summary>
        private Field _Codigo = new Field("GPCCODIGO", DbType.Int32, TipoTablaBD.TESGRBCAU, "Código", true, true, true, true, false, false);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric; its last argument is TipoBusqueda.GrupoTipoBien, just as the
        /// region and province codes pass their own TipoBusqueda values.
        /// </summary>
        private Field _CodigoGrupoBien = new Field("GPCCODGRP", DbType.Int32, TipoTablaBD.TESGRBCAU, "Codigo Grupo Bien", false, false, false, true, null, TipoBusqueda.GrupoTipoBien);
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }

        private Field _CodigoComunidadAutonoma = new Field("GPCCODCAU", DbType.Int32, TipoTablaBD.TESGRBCAU, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// No RequiredFieldValidator, so an empty province passes validation; the join to the
        /// province table is optional.
        /// </summary>
        private Field _CodigoProvincia = new Field("GPCCODPRV", DbType.Int32, TipoTablaBD.TESGRBCAU, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Required, and at most 20 characters.
        /// </summary>
        private Field _ReferenciaExterna = new Field("GPCREFEXT", DbType.String, TipoTablaBD.TESGRBCAU, "Referencia Externa", false, false, false, false, false, true);
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }


        /// <summary>
        /// This Field names TESGRUBIE as its table, so it describes a value brought in by the join
        /// rather than one stored in the mapping row; only its length is checked.
        /// </summary>
        private Field _GrupoTipoBien = new Field("GTBDESCRI", DbType.String, TipoTablaBD.TESGRUBIE, "Grupo Tipo Bien", false, false, false, false, false, false);
        [DataMember()]
        [StringLengthValidator(200)]
        public Field GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }

        /// <summary>
        /// Comes from INTCOMAUT through the INNER region join and has no validators.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Comes from TESGRUBIE and has no validators here, unlike the group's own Abreviatura
        /// request Field, which is limited to 10 characters.
        /// </summary>
        private Field _AbreviaturaGrupoTipoBien = new Field("GTBABREVI", DbType.String, TipoTablaBD.TESGRUBIE, "Abreviatura Grupo Tipo Bien", false, false, false, false);
        [DataMember()]
        public Field AbreviaturaGrupoTipoBien
        {
            get { return _AbreviaturaGrupoTipoBien; }
            set { _AbreviaturaGrupoTipoBien = value; }
        }

        /// <summary>
        /// Comes from INTPROVIN through the LEFT province join and has no validators.
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


        /// <summary>
        /// Every join is keyed from TESGRBCAU; the asset group and region joins are INNER, so a
        /// mapping row appears only when both exist, while the province join is LEFT.
        /// </summary>
        public EntGrupoTipoBienCCAARequest()
            : base()
        {
           // GPCCODGRP must equal TESGRUBIE.GTBCODIGO; because the join is INNER, a mapping that
           // points at a missing group does not appear.
           List<Condition> c = new List<Condition>();
            c.Add(new Condition(TipoTablaBD.TESGRBCAU + ".GPCCODGRP", TipoTablaBD.TESGRUBIE + ".GTBCODIGO"));
            Relation r = new Relation(TipoTablaBD.TESGRBCAU, TipoTablaBD.TESGRUBIE, RelationType.INNER, c);
            // RelationList is inherited from GenericModel; the constructor adds the joins in this
            // order: group, region, province.
            RelationList.Add(r);

            // GPCCODCAU must equal INTCOMAUT.CAUCODIGO; this is also an INNER join, so it filters
            // the same way.
            List<Condition> c1 = new List<Condition>();
            c1.Add(new Condition(TipoTablaBD.TESGRBCAU + ".GPCCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation r1 = new Relation(TipoTablaBD.TESGRBCAU, TipoTablaBD.INTCOMAUT, RelationType.INNER, c1);
            RelationList.Add(r1);

            List<Condition> c2 = new List<Condition>();
            // Province code joins to INTPROVIN.PROCODIGO; an empty or unmatched province keeps the
            // row in the result.
            c2.Add(new Condition(TipoTablaBD.TESGRBCAU + ".GPCCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation r2 = new Relation(TipoTablaBD.TESGRBCAU, TipoTablaBD.INTPROVIN, RelationType.LEFT, c2);
            RelationList.Add(r2);
        }
    }
}
