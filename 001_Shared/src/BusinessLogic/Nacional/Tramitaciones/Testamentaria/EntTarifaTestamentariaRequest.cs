/*
 * Describes the TESTARIFA table to the generic modelling layer. Each private Field names one
 * column with its DbType and the TipoTablaBD table it belongs to. The constructor fills the
 * inherited RelationList with inner joins that link the table to the community, province and group
 * tables. Some Fields point at columns of those joined tables, so reading them depends on the
 * relations being present. Public properties expose each Field with DataMember and validation
 * attributes, so the request can be serialized and its input checked.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Windows.Forms;

using Shared;
using Shared.Tipos;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Neither Serializable nor DataContract rebuilding runs the constructor, so a deserialized
    /// instance has the relations below only if the stream carries them.
    /// </summary>
    [Serializable, DataContract]
    public class EntTarifaTestamentariaRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// TARCODIGO is the only Field here whose leading flags are true. The Field constructor
        /// defines what those flags mean, so copy an existing line as the pattern when adding a
        /// column.
        /// </summary>
        private Field _Codigo = new Field("TARCODIGO", DbType.Int32, TipoTablaBD.TESTARIFA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// CodigoCCAA and CodigoProvincia end with a TipoBusqueda value instead of a boolean.
        /// TARCODCAU is also the join column of the first relation in the constructor.
        /// </summary>
        private Field _CodigoCCAA = new Field("TARCODCAU", DbType.Int32, TipoTablaBD.TESTARIFA, "Código Comunidad Autónoma", false, false, false, true, null, Shared.Tipos.TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("TARCODPRV", DbType.Int32, TipoTablaBD.TESTARIFA, "Código Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Provincia);
        private Field _VigenciaDesde = new Field("TARVIGDES", DbType.DateTime, TipoTablaBD.TESTARIFA, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("TARVIGHAS", DbType.DateTime, TipoTablaBD.TESTARIFA, "Vigencia Hasta", false, false, false, false);
        private Field _BaseLiquidableHasta = new Field("TARBASLIQ", DbType.Decimal, TipoTablaBD.TESTARIFA, "Base Liquidable Hasta", false, false, false, true);
        private Field _CuotaIntegra = new Field("TARCUOINT", DbType.Decimal, TipoTablaBD.TESTARIFA, "Cuota Íntegra", false, false, false, true);
        private Field _Resto = new Field("TARRESBAS", DbType.Decimal, TipoTablaBD.TESTARIFA, "Resto", false, false, false, true);
        private Field _TipoAplicable = new Field("TARTIPAPL", DbType.Decimal, TipoTablaBD.TESTARIFA, "Tipo Aplicable", false, false, false, true);
        /// <summary>
        /// TARCODGRP is matched against TESGRUCAU.GPCCODIGO, not against a TESGRUPAR code. The
        /// group code and description arrive through the two-step join to TESGRUPAR.
        /// </summary>
        private Field _CodigoGrupoParentescoCCAA = new Field("TARCODGRP", DbType.Int32, TipoTablaBD.TESTARIFA, "Código Grupo Parentesco CCAA", false, false, false, false, false, false);
        /// <summary>
        /// These Fields belong to INTCOMAUT, INTPROVIN and TESGRUPAR rather than TESTARIFA, so
        /// their values can be reached only through the joins the constructor declares.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _CodigoGrupoParentesco = new Field("GRPCODIGO", DbType.String, TipoTablaBD.TESGRUPAR, "Código Grupo Parentesco", false, false, false, false, false, false);
        private Field _GrupoParentesco = new Field("GRPDESCRI", DbType.String, TipoTablaBD.TESGRUPAR, "Grupo Parentesco", false, false, false, false, false, false);

        public EntTarifaTestamentariaRequest()
        {
            // Definimos las relaciones de nuestro modelo de datos
            // Para establecer relaciones entre tablas
            List<Condition> conditions1 = new List<Condition>();
            // Column references are built as "TABLE.COLUMN" strings from TipoTablaBD constants.
            // Renaming a column means changing both this string and the matching Field.
            conditions1.Add(new Condition(TipoTablaBD.TESTARIFA + "." + "TARCODCAU", TipoTablaBD.INTCOMAUT + "." + "CAUCODIGO"));
            // As an inner join, a tariff row whose TARCODCAU has no match in INTCOMAUT drops out
            // of any query that applies this relation.
            Relation relation1 = new Relation(TipoTablaBD.TESTARIFA, TipoTablaBD.INTCOMAUT, RelationType.innerJoin, conditions1);
            this.RelationList.Add(relation1);

            List<Condition> conditions4 = new List<Condition>();
            // Province join on TARCODPRV = PROCODIGO. It is also an inner join, and it supplies
            // the PRONOMBRE Field.
            conditions4.Add(new Condition(TipoTablaBD.TESTARIFA + "." + "TARCODPRV", TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            Relation relation4 = new Relation(TipoTablaBD.TESTARIFA, TipoTablaBD.INTPROVIN, RelationType.innerJoin, conditions4);
            this.RelationList.Add(relation4);

            List<Condition> conditions5 = new List<Condition>();
            // TESGRUCAU sits between the tariff and the group table. No Field reads TESGRUCAU
            // itself; it exists here only to be joined through.
            conditions5.Add(new Condition(TipoTablaBD.TESTARIFA + "." + "TARCODGRP", TipoTablaBD.TESGRUCAU + "." + "GPCCODIGO"));
            Relation relation5 = new Relation(TipoTablaBD.TESTARIFA, TipoTablaBD.TESGRUCAU, RelationType.innerJoin, conditions5);
            this.RelationList.Add(relation5);

            List<Condition> conditions6 = new List<Condition>();
            // This second hop starts from TESGRUCAU, which only the previous relation connects to
            // TESTARIFA. Removing that relation would leave this join with no path from the tariff
            // table.
            conditions6.Add(new Condition(TipoTablaBD.TESGRUCAU + "." + "GPCCODGRP", TipoTablaBD.TESGRUPAR + "." + "GRPCODIGO"));
            Relation relation6 = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.TESGRUPAR, RelationType.innerJoin, conditions6);
            this.RelationList.Add(relation6);     
        }

        /// <summary>
        /// The key Field has no validator. Each setter in this class replaces the whole Field
        /// object, so any code reading column metadata sees whatever instance was assigned last.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric; the backing Field is Int32 on TARCODCAU.
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator, DataMember]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Checked only by StringLengthValidator(2). No required or numeric validator is attached
        /// to this property.
        /// </summary>
        [StringLengthValidator(2), DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }


        /// <summary>
        /// VigenciaDesde is both required and date-checked, while VigenciaHasta below carries
        /// DataMember alone.
        /// </summary>
        [RequiredFieldValidator, DateFormatValidator, DataMember]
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
        /// The four amount properties all wrap Decimal Fields and all carry both
        /// RequiredFieldValidator and IsNumericValidator.
        /// </summary>
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field BaseLiquidableHasta
        {
            get { return _BaseLiquidableHasta; }
            set { _BaseLiquidableHasta = value; }
        }

        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field Resto
        {
            get { return _Resto; }
            set { _Resto = value; }
        }

        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field TipoAplicable
        {
            get { return _TipoAplicable; }
            set { _TipoAplicable = value; }
        }

        /// <summary>
        /// Numeric check with no required check, on the TARCODGRP column used by the group join.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }

        [DataMember]
        public Field CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

    }



}
