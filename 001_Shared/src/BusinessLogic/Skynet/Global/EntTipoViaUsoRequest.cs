/*
 * Describes the TipoViaUso table to the GenericModel layer. Each private Field pairs a qualified
 * column expression with a DbType, an owning table and a label, and the DataMember properties
 * expose those Field objects. The constructor turns on auditing and fills RelationList with four
 * INNER relations: TipoViaUso to ComunidadAutonoma to Provincia to Municipio, plus TipoViaUso to
 * TipoVia. Those relations reach the tables that the aliased fields (ComunidadAutonoma,
 * IdProvincia, IdMunicipio, TipoVia) select from.
 */
using System;
using System.Collections.Generic;
using Generic.Functions;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos.Skynet;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    #region Request
    [Serializable]
    [DataContract]
    public class EntTipoViaUsoRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("TipoViaUso.Id", DbType.Int32, TipoTablaBD.TipoViaUso, "Id", true, true, true, true);
        /// <summary>
        /// IdComunidadAutonoma gets its search type straight after the label and, unlike IdTipoVia,
        /// carries no RequiredFieldValidator.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field("TipoViaUso.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.TipoViaUso, "Comunidad Autonoma", TipoBusqueda.SkyNetComunidadAutonoma);
        private Field _Nombre = new Field("TipoViaUso.Nombre", DbType.String, TipoTablaBD.TipoViaUso, "Nombre", false, false, false, true);
        private Field _Sigla = new Field("TipoViaUso.Sigla", DbType.String, TipoTablaBD.TipoViaUso, "Sigla");
        private Field _FechaBaja = new Field("TipoViaUso.FechaBaja", DbType.DateTime, TipoTablaBD.TipoViaUso, "FechaBaja");
        private Field _IdTipoVia = new Field("TipoViaUso.IdTipoVia", DbType.Int32, TipoTablaBD.TipoViaUso, "Tipo Via", false, false, false, true, null, TipoBusqueda.SkyNetTipoVia);
        /// <summary>
        /// Uso is stored as Int32 but is given typeof(TipoUso), tying its values to that
        /// enumeration type.
        /// </summary>
        private Field _Uso = new Field("TipoViaUso.Uso", DbType.Int32, TipoTablaBD.TipoViaUso, "Uso", typeof(Shared.Tipos.Skynet.TipoUso));
        /// <summary>
        /// The table prefix here comes from TipoTablaBD.ComunidadAutonoma.ToString(), while the
        /// next three fields hardcode their table names; all four read from tables other than
        /// TipoViaUso, so they depend on the relations added in the constructor.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(TipoTablaBD.ComunidadAutonoma.ToString() + ".Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autonoma");
        private Field _IdProvincia = new Field("Provincia.Id AS IdProvincia", DbType.Int32, TipoTablaBD.Provincia, "Id Provincia");
        private Field _IdMunicipio = new Field("Municipio.Id AS IdMunicipio", DbType.Int32, TipoTablaBD.Municipio, "Id Municipio");
        private Field _TipoVia = new Field("TipoVia.Nombre AS TipoVia", DbType.String, TipoTablaBD.TipoVia, "Nombre Tipo Via");

        /// <summary>
        /// Constructor por defecto de la entidad
        /// </summary>
        public EntTipoViaUsoRequest()
        {
            // Field initializers have already run when this body starts, so the Nombre and
            // FechaBaja getters return live Field objects whose Auditar flag can be set; no other
            // field is flagged here.
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            // Each relation follows one pattern: a Condition equating a left-table column with a
            // right-table column, wrapped in an INNER Relation and appended to RelationList.
            List<Condition> lRelationComunidadAutonoma = new List<Condition>();
            lRelationComunidadAutonoma.Add(new Condition(TipoTablaBD.TipoViaUso + ".IdComunidadAutonoma", TipoTablaBD.ComunidadAutonoma + ".Id"));
            Relation lRelacionTipoComunidadAutonoma = new Relation(TipoTablaBD.TipoViaUso, TipoTablaBD.ComunidadAutonoma, RelationType.INNER, lRelationComunidadAutonoma);
            RelationList.Add(lRelacionTipoComunidadAutonoma);

            // Provincia is reached through ComunidadAutonoma rather than from TipoViaUso, so this
            // relation relies on the one above.
            List<Condition> lRelationProvinciaEntidad = new List<Condition>();
            lRelationProvinciaEntidad.Add(new Condition(TipoTablaBD.ComunidadAutonoma + ".Id", TipoTablaBD.Provincia + ".IdComunidadAutonoma"));
            Relation lRelationComunidadAutonomaProvincia = new Relation(TipoTablaBD.ComunidadAutonoma, TipoTablaBD.Provincia, RelationType.INNER, lRelationProvinciaEntidad);
            RelationList.Add(lRelationComunidadAutonomaProvincia);

            // If these relations become inner joins, one TipoViaUso row repeats for every
            // municipality in its comunidad: a comunidad with 2 provinces of 3 and 4
            // municipalities gives 7 rows, and a comunidad with no provinces gives none.
            List<Condition> lRelationMunicipio = new List<Condition>();
            lRelationMunicipio.Add(new Condition(TipoTablaBD.Provincia + ".Id", TipoTablaBD.Municipio + ".IdProvincia"));
            Relation lRelationProvinciaMunicipio = new Relation(TipoTablaBD.Provincia, TipoTablaBD.Municipio, RelationType.INNER, lRelationMunicipio);
            RelationList.Add(lRelationProvinciaMunicipio);

            // TipoVia hangs directly off TipoViaUso.IdTipoVia, apart from the geographic chain.
            List<Condition> lRelationTipoVia = new List<Condition>();
            lRelationTipoVia.Add(new Condition(TipoTablaBD.TipoViaUso + ".IdTipoVia", TipoTablaBD.TipoVia + ".Id"));
            Relation lRelationTipoViaUnoE = new Relation(TipoTablaBD.TipoViaUso, TipoTablaBD.TipoVia, RelationType.INNER, lRelationTipoVia);
            RelationList.Add(lRelationTipoViaUnoE);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
            }
        }

        /// <summary>
        /// Campo de relación
        /// </summary>
        [DataMember]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set
            {
                _IdComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Nombre is required and limited to 100, Sigla only to 10; IdTipoVia and Uso are also
        /// required.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set
            {
                // A replacement Field does not inherit the Auditar flag the constructor set on the
                // old instance.
                _Nombre = value;
            }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field Sigla
        {
            get { return _Sigla; }
            set
            {
                _Sigla = value;
            }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set
            {
                _FechaBaja = value;
            }
        }

        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set
            {
                _IdProvincia = value;
            }
        }

        [DataMember]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                _IdMunicipio = value;
            }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field IdTipoVia
        {
            get { return _IdTipoVia; }
            set
            {
                _IdTipoVia = value;
            }
        }

        /// <summary>
        /// Campo de relación
        /// </summary>
        [DataMember]
        public Field TipoVia
        {
            get { return _TipoVia; }
            set
            {
                _TipoVia = value;
            }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field Uso
        {
            get { return _Uso; }
            set
            {
                _Uso = value;
            }
        }

        /// <summary>
        /// Campo extraido de la tablas de relación
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set
            {
                _ComunidadAutonoma = value;
            }
        }

    }
    #endregion
}
