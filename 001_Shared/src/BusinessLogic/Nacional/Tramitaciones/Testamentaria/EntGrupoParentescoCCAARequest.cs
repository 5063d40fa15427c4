/*
 * Describes the TESGRUCAU link table between kinship groups, autonomous communities and provinces
 * for the generic model layer. Each property is a Field naming its column, DbType, table and
 * label. The three code Fields also carry a TipoBusqueda value: GrupoParentesco, ComunidadAutonoma
 * or Provincia. Group and community codes are required and numeric, the province code is numeric
 * but optional, and the external reference is required and at most 20 characters. The constructor
 * adds three joins so that queries can return each code's name alongside it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Relación Grupo de Parentesco con Comunidad Autónoma
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoParentescoCCAARequest : GenericModel
    {
        private Field _Codigo = new Field("GPCCODIGO", DbType.Int32, TipoTablaBD.TESGRUCAU, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Declared Int32 here while the model uses long, and long holds every Int32 value.
        /// </summary>
        private Field _CodigoGrupoParentesco = new Field("GPCCODGRP", DbType.Int32, TipoTablaBD.TESGRUCAU, "Codigo Grupo Parentesco", false, false, false, true, null, TipoBusqueda.GrupoParentesco);
        private Field _CodigoComunidadAutonoma = new Field("GPCCODCAU", DbType.Int32, TipoTablaBD.TESGRUCAU, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        private Field _ReferenciaExterna = new Field("GPCREFEXT", DbType.String, TipoTablaBD.TESGRUCAU, "Referencia Externa", false, false, false, false);
        /// <summary>
        /// This is the only code whose property lacks RequiredFieldValidator, so a link may omit
        /// the province. When a province is given, it must be numeric.
        /// </summary>
        private Field _CodigoProvincia = new Field("GPCCODPRV", DbType.Int32, TipoTablaBD.TESGRUCAU, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        /// <summary>
        /// Name columns from the three joined tables. Each one pairs with one of the relations
        /// added in the constructor.
        /// </summary>
        private Field _GrupoParentesco = new Field("GRPDESCRI", DbType.String, TipoTablaBD.TESGRUPAR, "Grupo Parentesco", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoGrupoParentesco
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        /// <summary>
        /// GrupoParentesco
        /// </summary>
        [DataMember]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        /// <summary>
        /// CodigoComunidadAutonoma
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// ComunidadAutonoma
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// CodigoProvincia
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// ReferenciaExterna
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Adds one relation per lookup code, each starting from TESGRUCAU, to RelationList
        /// inherited from GenericModel.
        /// </summary>
        public EntGrupoParentescoCCAARequest()
        {
            // tabla relacional con grupo de parentesco
            List<Condition> conditions1 = new List<Condition>();
            // Matches the link's group code to the kinship group's key: TESGRUCAU.GPCCODGRP
            // against TESGRUPAR.GRPCODIGO, which supplies GRPDESCRI for GrupoParentesco. It builds
            // each side by string concatenation instead of string.Format, giving the same
            // table.column form.
            conditions1.Add(new Condition(TipoTablaBD.TESGRUCAU + ".GPCCODGRP", TipoTablaBD.TESGRUPAR + ".GRPCODIGO"));
            Relation relation1 = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.TESGRUPAR, RelationType.Normal, conditions1);
            RelationList.Add(relation1);

            // tabla relacional con comunidad autonoma
            List<Condition> conditions2 = new List<Condition>();
            // Community join: GPCCODCAU against INTCOMAUT.CAUCODIGO, which supplies CAUNOMBRE for
            // ComunidadAutonoma.
            conditions2.Add(new Condition(TipoTablaBD.TESGRUCAU + ".GPCCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation relation2 = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.INTCOMAUT, RelationType.Normal, conditions2);
            RelationList.Add(relation2);

            // tabla relacional con provincia
            List<Condition> conditions3 = new List<Condition>();
            // Province join: GPCCODPRV against INTPROVIN.PROCODIGO, which supplies PRONOMBRE for
            // Provincia. Like the other two, it uses RelationType.Normal.
            conditions3.Add(new Condition(TipoTablaBD.TESGRUCAU + ".GPCCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation relation3 = new Relation(TipoTablaBD.TESGRUCAU, TipoTablaBD.INTPROVIN, RelationType.Normal, conditions3);
            RelationList.Add(relation3);
        }
    }

}
