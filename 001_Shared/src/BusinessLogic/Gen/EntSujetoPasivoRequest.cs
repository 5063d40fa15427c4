/*
 * Describes the SujetoPasivo table to the GenericModel query layer. Each column is a Field
 * carrying its table-qualified name, DbType, table, a spaced name and six flags. The properties
 * expose those Fields with validation attributes for required values and maximum lengths. The
 * constructor registers an INNER relation from SujetoPasivo.IdMunicipio to Municipio.Id in the
 * inherited RelationList. Two further Fields are SQL expressions rather than columns: the static
 * GetSQL_ helpers build them, and they are aliased NombreCompleto and ViaCompleta, the names
 * EntSujetoPasivoModel maps its composed strings from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Clase generada automaticamente que implementa el acceso a datos para BaseDatos y Tabla
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSujetoPasivoRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        #region Campos
        /// <summary>
        /// Names are table-qualified because the constructor's relation brings in Municipio, which
        /// also has an Id column, so a bare Id would be ambiguous in the joined SQL.
        /// </summary>
        private Field _Id = new Field("SujetoPasivo.Id", DbType.Int32, TipoTablaBD.SujetoPasivo, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("SujetoPasivo.Nombre", DbType.String, TipoTablaBD.SujetoPasivo, "Nombre", false, false, false, true, false, false);
        private Field _PrimerApellido = new Field("SujetoPasivo.PrimerApellido", DbType.String, TipoTablaBD.SujetoPasivo, "Primer Apellido", false, false, false, false, false, false);
        private Field _SegundoApellido = new Field("SujetoPasivo.SegundoApellido", DbType.String, TipoTablaBD.SujetoPasivo, "Segundo Apellido", false, false, false, false, false, false);
        private Field _NumeroDocumento = new Field("SujetoPasivo.NumeroDocumento", DbType.String, TipoTablaBD.SujetoPasivo, "Numero Documento", false, false, false, false, false, false);
        private Field _IdMunicipio = new Field("SujetoPasivo.IdMunicipio", DbType.Int32, TipoTablaBD.SujetoPasivo, "Codigo Municipio", false, false, false, true, false, false);
        private Field _NombreMunicipio = new Field("SujetoPasivo.NombreMunicipio", DbType.String, TipoTablaBD.SujetoPasivo, "Nombre Municipio", false, false, false, true, false, false);
        private Field _TipoVia = new Field("SujetoPasivo.TipoVia", DbType.String, TipoTablaBD.SujetoPasivo, "Tipo Via", false, false, false, false, false, false);
        private Field _NombreVia = new Field("SujetoPasivo.NombreVia", DbType.String, TipoTablaBD.SujetoPasivo, "Nombre Via", false, false, false, false, false, false);
        private Field _Numero = new Field("SujetoPasivo.Numero", DbType.String, TipoTablaBD.SujetoPasivo, "Numero", false, false, false, false, false, false);
        private Field _Escalera = new Field("SujetoPasivo.Escalera", DbType.String, TipoTablaBD.SujetoPasivo, "Escalera", false, false, false, false, false, false);
        private Field _Planta = new Field("SujetoPasivo.Planta", DbType.String, TipoTablaBD.SujetoPasivo, "Planta", false, false, false, false, false, false);
        private Field _Puerta = new Field("SujetoPasivo.Puerta", DbType.String, TipoTablaBD.SujetoPasivo, "Puerta", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("SujetoPasivo.CodigoPostal", DbType.String, TipoTablaBD.SujetoPasivo, "Codigo Postal", false, false, false, false, false, false);
        /// <summary>
        /// Field initializers may call only static members, which is why the GetSQL_ helpers are
        /// static; wrapping the result as "(...) AS NombreCompleto" gives the computed column a
        /// fixed name.
        /// </summary>
        private Field _NombreCompleto = new Field(string.Format("{0} AS NombreCompleto", GetSQL_NOMBRECOMPLETO(TipoTablaBD.SujetoPasivo)), DbType.String, TipoTablaBD.Municipio, "Nombre Completo", false, false, false, false, false, false);
        private Field _ViaCompleta = new Field(string.Format("{0} AS ViaCompleta", GetSQL_VIACOMPLETA(TipoTablaBD.SujetoPasivo)), DbType.String, TipoTablaBD.Municipio, "Via Completa", false, false, false, false, false, false);
        #endregion

        #region Constructores
        public EntSujetoPasivoRequest()
            : base()
        {
            // TipoTablaBD members are formatted in as table prefixes, so their values must match
            // the table names the query uses.
            List<Condition> conditionList = new List<Condition>();

            conditionList.Add(new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.SujetoPasivo, "IdMunicipio").ToString(),
                    string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id").ToString()
                )
            );

            // If the query layer emits INNER as an SQL inner join, a SujetoPasivo whose
            // IdMunicipio matches no Municipio row drops out of results; IdMunicipio is also
            // marked required below.
            Relation municipioRelation = new Relation(TipoTablaBD.SujetoPasivo, TipoTablaBD.Municipio, RelationType.INNER, conditionList);

            // RelationList is inherited from GenericModel, and each new request object adds its
            // own relation to it once, here.
            RelationList.Add(municipioRelation);
        }
        #endregion

        #region Propiedades
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre is both required and capped at 100 characters, while the two surnames are
        /// optional and capped at 30.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [Anonymize]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [Anonymize]
        [StringLengthValidator(30)]
        public Field PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }

        [DataMember]
        [Anonymize]
        [StringLengthValidator(30)]
        public Field SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }

        [DataMember]
        [Anonymize]
        [StringLengthValidator(100)]
        public Field NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field NombreMunicipio
        {
            get { return _NombreMunicipio; }
            set { _NombreMunicipio = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }

        [DataMember]
        [Anonymize]
        [StringLengthValidator(255)]
        public Field NombreVia
        {
            get { return _NombreVia; }
            set { _NombreVia = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Planta
        {
            get { return _Planta; }
            set { _Planta = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember]
        public Field NombreCompleto
        {
            get { return _NombreCompleto; }
            set { _NombreCompleto = value; }
        }

        [DataMember]
        public Field ViaCompleta
        {
            get { return _ViaCompleta; }
            set { _ViaCompleta = value; }
        }
        #endregion

        /// <summary>
        /// Returns a parenthesised T-SQL expression with alias_sujetopasivo inserted as table
        /// prefix. Because ' ' + NULL is NULL in SQL Server by default, ISNULL drops the space for
        /// a NULL surname: Nombre 'A', PrimerApellido 'B', SegundoApellido NULL gives 'A B'. An
        /// empty surname is not NULL, so PrimerApellido '' gives 'A ' with a trailing space, and a
        /// NULL Nombre leaves a leading space.
        /// </summary>
        public static string GetSQL_NOMBRECOMPLETO(string alias_sujetopasivo)
        {
            return string.Format(
                @"(
            ISNULL({0}.Nombre, '') +
            ISNULL(' ' + {0}.PrimerApellido, '') +
            ISNULL(' ' + {0}.SegundoApellido, '')
            )",
                alias_sujetopasivo
            );
        }

        /// <summary>
        /// Only TipoVia uses ISNULL. The other parts use len(...) &gt; 0, which skips NULL values
        /// (len returns NULL, so the test fails), empty values and, since len ignores trailing
        /// spaces, all-space values. Example: TipoVia 'C', NombreVia 'M', Numero '5', Escalera
        /// NULL, Planta '2', Puerta '' gives 'C M, 5, 2'. A NULL or empty TipoVia followed by a
        /// NombreVia leaves a leading space.
        /// </summary>
        public static string GetSQL_VIACOMPLETA(string alias_sujetopasivo)
        {
            return string.Format(
                @"(
            ISNULL({0}.TipoVia, '') +
            CASE WHEN len({0}.NombreVia) > 0 THEN ' ' + {0}.NombreVia ELSE '' END +
            CASE WHEN len({0}.Numero) > 0 THEN ', ' + {0}.Numero ELSE '' END +
            CASE WHEN len({0}.Escalera) > 0 THEN ', ' + {0}.Escalera ELSE '' END +
            CASE WHEN len({0}.Planta) > 0 THEN ', ' + {0}.Planta ELSE '' END +
            CASE WHEN len({0}.Puerta) > 0 THEN ', ' + {0}.Puerta ELSE '' END
            )",
                alias_sujetopasivo
            );
        }
    }
}
