/*
 * Describes a municipality record for the generic model layer. Each private Field ties a column to
 * its DbType, its table and a descriptive text. The constructor registers the relations that let
 * province, country, region and island columns be read with INTMUNICI. Columns of INTMUNICI hold
 * the municipality's own data, while PRONOMBRE, PAICODIGO, CAUNOMBRE, ISLNOMBRE and the like come
 * only through those relations. The public properties wrap the fields one to one and are the
 * members marked DataMember. Their validation attributes check values such as the name and the INE
 * codes.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.Tipos;
using System.Data; 

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Tabla INTMUNICI / INTPROVIN / INTCOMAUT / INTPAISES
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntMunicipioRequest : GenericModel
    {

        #region Variables

        private Field _Codigo = new Field("MUNCODIGO", (DbType)System.Data.DbType.Int32
                  , TipoTablaBD.INTMUNICI, "Código"
                  , true, true, true, true, true, false);

        private Field _Nombre = new Field("MUNNOMBRE", (DbType)System.Data.DbType.String
                  , TipoTablaBD.INTMUNICI, "Nombre"
                  , false, false, false, true);

        /// <summary>
        /// MUNCODPRV is the municipality side of the first relation. It is matched against
        /// PROCODINE, the province's INE code, not against PROCODIGO, and its property limits it to
        /// two characters.
        /// </summary>
        private Field _CodigoIneProvincia = new Field("MUNCODPRV", DbType.String
                   , TipoTablaBD.INTMUNICI, "Código INE Provincia"
                   , false, false, false, true, null, TipoBusqueda.ProvinciaINE);

        private Field _CodigoIne = new Field("MUNCODINE", (DbType)System.Data.DbType.String
                  , TipoTablaBD.INTMUNICI, "Código INE"
                  , false, false, false, true);

        private Field _FechaAltaBaseDatos = new Field("MUNALTABD", (DbType)System.Data.DbType.DateTime
                   , TipoTablaBD.INTMUNICI, "Fecha Alta BD"
                   , false, false, false, false, true, false);

        private Field _FechaModificacionBaseDatos = new Field("MUNMODBD", (DbType)System.Data.DbType.DateTime
                   , TipoTablaBD.INTMUNICI, "Fecha Modificación BD"
                   , false, false, false, false, true, false);

        private Field _Usuario = new Field("MUNUSUARIO", (DbType)System.Data.DbType.String
                 , TipoTablaBD.INTMUNICI, "Usuario"
                 , false, false, false, false, true, false);

        private Field _CodigoSkynet = new Field("MUNCODSKY", DbType.Int32
                    , TipoTablaBD.INTMUNICI, "Código Skynet"
                    , false, false, false, false, false, false);

        /// <summary>
        /// Island code. The left relation to DGTISLAS uses it, so a municipality with no island
        /// row is kept with an empty island name.
        /// </summary>
        private Field _CodigoIsla = new Field("MUNCODISL", DbType.Int32
                    , TipoTablaBD.INTMUNICI, "Código Isla"
                    , false, false, false, false, false, false);

        /// <summary>
        /// Read from INTPROVIN, so it has a value only for rows reached through r0. As r0 is Inner,
        /// that is every row returned through the relations.
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", DbType.String
                  , TipoTablaBD.INTPROVIN, "Provincia"
                  , false, false, false, false, false, false);

        private Field _CodigoProvincia = new Field("PROCODIGO", DbType.String
                   , TipoTablaBD.INTPROVIN, "Código Provincia"
                   , false, false, false, false, true, false);

        /// <summary>
        /// Read from INTPAISES, which is reached through the province's PROCODPAI, not through any
        /// column of INTMUNICI.
        /// </summary>
        private Field _CodigoPais = new Field("PAICODIGO", DbType.Int32
                    , TipoTablaBD.INTPAISES, "Código País"
                    , false, false, false, false, false, false);

        private Field _CodigoINEPais = new Field("PAICODINE", DbType.String
                   , TipoTablaBD.INTPAISES, "Código INE País"
                   , false, false, false, false, true, false);

        private Field _Pais = new Field("PAINOMBRE", DbType.String
                  , TipoTablaBD.INTPAISES, "País"
                  , false, false, false, false, true, false);

        /// <summary>
        /// The region fields are reached through the province's PROCOMAUT in relation r2; INTMUNICI
        /// has no region column among these fields.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field("CAUCODIGO", DbType.Int32
                     , TipoTablaBD.INTCOMAUT, "Código CCAA"
                     , false, false, false, false, true, false);

        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String
                     , TipoTablaBD.INTCOMAUT, "Comunidad Autónoma"
                     , false, false, false, false, true, false);

        private Field _CodigoINEComunidadAutonoma = new Field("CAUCODINE", DbType.Int32
                    , TipoTablaBD.INTCOMAUT, "INE Comunidad Autónoma"
                    , false, false, false, false, true, false);

        /// <summary>
        /// The only field read from DGTISLAS; its value depends on r3, the last relation the
        /// constructor adds.
        /// </summary>
        private Field _NombreIsla = new Field("ISLNOMBRE", DbType.String
                   , TipoTablaBD.DGTISLAS, "Nombre Isla"
                   , false, false, false, false, false, false);


        #endregion

        /// <summary>
        /// Builds the inner relations from INTMUNICI to INTPROVIN, INTPAISES and INTCOMAUT and the
        /// left relation to DGTISLAS. A municipality appears only if its province and the
        /// province's country and region match; its island is optional.
        /// </summary>
        public EntMunicipioRequest()
        {
            // Each relation gets its own condition list, holding a single pair of table-qualified
            // columns built with string.Format.
            List<Condition> l = new List<Condition>();

            //0> INNER JOIN INTPROVIN on INTMUNICI.MUNCODPRV / INTPROVIN.PROCODINE
            //1> INNER JOIN INTPAISES ON INTPAISES.PAICODIGO / INTPROVIN.PROCODPAI

            l.Add(new Condition(
                      string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")
                    , string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));

            // r0 is added first and is the only link from INTMUNICI to INTPROVIN. r1 and r2 start
            // from INTPROVIN, so they reach a municipality only through this relation.
            Relation r0 = new Relation(
                  TipoTablaBD.INTMUNICI, TipoTablaBD.INTPROVIN
                , RelationType.Inner, l);

            this.RelationList.Add(r0);
            //******
            List<Condition> l2 = new List<Condition>();

            // Because this relation is Inner, a province whose PROCODPAI matches no INTPAISES row
            // drops all its municipalities from joined reads.
            l2.Add(new Condition(
                       string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODPAI")
                     , string.Format("{0}.{1}", TipoTablaBD.INTPAISES, "PAICODIGO")));

            Relation r1 = new Relation(
                   TipoTablaBD.INTPROVIN, TipoTablaBD.INTPAISES
                 , RelationType.Inner, l2);

            this.RelationList.Add(r1);
            //******
            List<Condition> l3 = new List<Condition>();

            // The same holds for regions: r2 is also Inner, so a province whose PROCOMAUT matches
            // no CAUCODIGO removes its municipalities.
            l3.Add(new Condition(
                       string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCOMAUT")
                     , string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));

            Relation r2 = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT
                           , RelationType.Inner, l3);

            this.RelationList.Add(r2);

            //*****
            List<Condition> l4 = new List<Condition>();

            // MUNCODISL is an Int32 field matched to ISLCODIGO. Apart from r0, this is the only
            // relation that starts from INTMUNICI.
            l4.Add(new Condition(
                      string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODISL")
                    , string.Format("{0}.{1}", TipoTablaBD.DGTISLAS, "ISLCODIGO")));

            // Left relation, so municipalities whose MUNCODISL has no island row are kept.
            Relation r3 = new Relation(
                       TipoTablaBD.INTMUNICI, TipoTablaBD.DGTISLAS
                     , RelationType.Left, l4);

            this.RelationList.Add(r3);
        }


        #region Propiedades

        /// <summary>
        /// The key column's property has no validators, unlike the name and the INE codes below.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The name must be present and is limited to 75 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// The municipality INE code is required and limited to four characters, so a
        /// five-character value fails the length check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field CodigoIne
        {
            get { return _CodigoIne; }
            set { _CodigoIne = value; }
        }

        /// <summary>
        /// Required two-character province code. r0 compares it with INTPROVIN.PROCODINE, so a
        /// value with no matching province leaves the municipality out of joined reads.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        [RequiredFieldValidator]
        public Field CodigoIneProvincia
        {
            get { return _CodigoIneProvincia; }
            set { _CodigoIneProvincia = value; }
        }

        /// <summary>
        /// Carries a 50-character limit even though its value is read from INTPROVIN.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Both audit dates use DateFormatValidator only and carry no required check.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaAltaBaseDatos
        {
            get { return _FechaAltaBaseDatos; }
            set { _FechaAltaBaseDatos = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaModificacionBaseDatos
        {
            get { return _FechaModificacionBaseDatos; }
            set { _FechaModificacionBaseDatos = value; }
        }

        /// <summary>
        /// The user text is limited to 250 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        [DataMember]
        public Field CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set { _CodigoINEPais = value; }
        }

        [DataMember]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        public Field CodigoINEComunidadAutonoma
        {
            get { return _CodigoINEComunidadAutonoma; }
            set { _CodigoINEComunidadAutonoma = value; }
        }

        /// <summary>
        /// Checks that the value is numeric, matching the Int32 column.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        /// <summary>
        /// A numeric check only; nothing here requires the code to exist in DGTISLAS.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoIsla
        {
            get { return _CodigoIsla; }
            set { _CodigoIsla = value; }
        }

        [DataMember]
        public Field NombreIsla
        {
            get { return _NombreIsla; }
            set { _NombreIsla = value; }
        }

        #endregion
    }
}
