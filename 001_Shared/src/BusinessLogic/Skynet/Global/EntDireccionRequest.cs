/*
 * Describes a street address as a queryable entity. Each Field pairs a SQL column or expression
 * with a DbType, a source table and a caption. The constructor registers the inner joins that let
 * one query reach the way type, municipality, province and country. The display-only names
 * (TipoViaGeneral, Municipio, NombreProvincia, Pais) are read through those joins, so the joins
 * and the field expressions must use the same table names. The computed ViaCompleta and
 * DireccionCompleta columns come from the static SQL helpers at the bottom of the class.
 * Validators require four properties and cap the length of the free-text ones.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Shared.BusinessLogic.Skynet.Global;


namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract()]
    public class EntDireccionRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("Direccion.Id", DbType.Int32, TipoTablaBD.Direccion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Foreign key to Municipio, also used by the second join in the constructor. FilterOrder
        /// values in this class run from 1 on IdProvincia to 9 on CodigoPostal; TipoVia, FechaBaja
        /// and the computed and name fields set none.
        /// </summary>
        private Field _IdMunicipio = new Field("Direccion.IdMunicipio", DbType.Int32, TipoTablaBD.Direccion, "Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio) { FilterOrder = 2};
        private Field _TipoVia = new Field("TipoViaUso.Nombre AS TipoVia", DbType.String, TipoTablaBD.TipoViaUso, "Tipo Vía Uso", false, false, false, false, false, false);
        private Field _NombreVia = new Field("Direccion.NombreVia", DbType.String, TipoTablaBD.Direccion, "Nombre Vía", false, false, false, false, false, true) { FilterOrder = 4 };
        private Field _Numero = new Field("Direccion.Numero", DbType.String, TipoTablaBD.Direccion, "Numero", false, false, false, false, false, true) { FilterOrder = 5 };
        private Field _Escalera = new Field("Direccion.Escalera", DbType.String, TipoTablaBD.Direccion, "Escalera", false, false, false, false, false, true) { FilterOrder = 6 };
        private Field _Planta = new Field("Direccion.Planta", DbType.String, TipoTablaBD.Direccion, "Planta", false, false, false, false, false, true) { FilterOrder = 7 };
        private Field _Puerta = new Field("Direccion.Puerta", DbType.String, TipoTablaBD.Direccion, "Puerta", false, false, false, false, false, true) { FilterOrder = 8 };
        private Field _CodigoPostal = new Field("Direccion.CodigoPostal", DbType.String, TipoTablaBD.Direccion, "CP", false, false, false, false, false, true) { FilterOrder = 9 };
        private Field _FechaBaja = new Field("Direccion.FechaBaja", DbType.DateTime, TipoTablaBD.Direccion, "FechaBaja", false, false, false, false, false, false);
        private Field _IdTipoViaGeneral = new Field("Direccion.IdTipoViaGeneral", DbType.Int32, TipoTablaBD.Direccion, "Código Tipo Vía General", false, false, false, false, null, TipoBusqueda.SkyNetTipoVia) { FilterOrder = 3 };
        /// <summary>
        /// Computed column: the helper returns a parenthesised SQL expression over the Direccion
        /// and TipoVia aliases, and the appended alias names the result ViaCompleta. A static
        /// method can be called here because it needs no instance while field initializers run.
        /// </summary>
        private Field _ViaCompleta = new Field(EntDireccionRequest.GetSQL_VIACOMPLETA("Direccion", "TipoVia") + " AS ViaCompleta", DbType.String, TipoTablaBD.TipoVia, "Via Completa", false, false, false, false, false, false);
        /// <summary>
        /// Same pattern with a third alias, Municipio, so this field depends on both the Municipio
        /// join and the TipoVia join added in the constructor.
        /// </summary>
        private Field _DireccionCompleta = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA("Direccion", "TipoVia", "Municipio") + " AS DireccionCompleta", DbType.String, TipoTablaBD.TipoVia, "Dirección Completa", false, false, false, false, false, false);
        private Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Nombre Municipio", false, false, false, false, false, false);
        /// <summary>
        /// Provincia.Id is reached only through the Municipio-to-Provincia join. It is exposed as
        /// Provincia, while the name field below uses NombreProvincia, so the two result columns
        /// don't clash.
        /// </summary>
        private Field _IdProvincia = new Field("Provincia.Id AS Provincia", DbType.Int32, TipoTablaBD.Provincia, "Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 1 };
        private Field _Provincia = new Field("Provincia.Nombre AS NombreProvincia", DbType.String, TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);
        /// <summary>
        /// The country name needs the whole chain Direccion, Municipio, Provincia,
        /// ComunidadAutonoma, Pais joined in the constructor.
        /// </summary>
        private Field _Pais = new Field("Pais.Nombre AS Pais", DbType.String, TipoTablaBD.Pais, "Pais", false, false, false, false, false, false);
        private Field _TipoViaGeneral = new Field("TipoVia.Nombre AS TipoViaGeneral", DbType.String, TipoTablaBD.TipoVia, "Tipo Vía General", false, false, false, false, false, false);
        /// <summary>
        /// Starts as an empty list so items can be added without a null check, but the setter
        /// accepts any list, null included.
        /// </summary>
        private List<EntDireccionObjetoRequest> _Objetos = new List<EntDireccionObjetoRequest>();

        #region "Constructores"
        public EntDireccionRequest()
        {
            // Class-level flags inherited from the base are set before the relations are built. Of
            // the fields, only NombreVia and FechaBaja get Auditar. The flag sits on the current
            // Field objects, so replacing one through its setter drops it unless the new Field
            // sets it too.
            HasFiles = true;
            Auditar = true;
            NombreVia.Auditar = true;
            FechaBaja.Auditar = true;

            List<Condition> conditions;
            Relation relation;

            // A fresh condition list for each relation, so no two Relation objects are handed the
            // same list instance. This join links Direccion.IdTipoViaGeneral to TipoVia.Id, which
            // is the alias the computed fields use for the way type name. As inner joins, an
            // address with no match at any level would not appear in results.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            relation = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);


            // Joins the municipality; DireccionCompleta and the Municipio name field both read
            // this alias.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            relation = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            // The province hangs off the municipality, not the address, so IdProvincia and
            // NombreProvincia are two hops away.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            relation = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            // ComunidadAutonoma adds no field of its own; it is joined only as the bridge from
            // Provincia to Pais.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Provincia, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            relation = new Relation(TipoTablaBD.Provincia, TipoTablaBD.ComunidadAutonoma, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "IdPais"), string.Format("{0}.{1}", TipoTablaBD.Pais, "Id")));
            relation = new Relation(TipoTablaBD.ComunidadAutonoma, TipoTablaBD.Pais, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);
        }
        #endregion

        #region "Propiedades"

        [DataMember()]
        public Field TipoVia
        {
            get
            {
                return this._TipoVia;
            }
            set
            {
                this._TipoVia = value;
            }
        }

        [DataMember()]
        public Field TipoViaGeneral
        {
            get
            {
                return this._TipoViaGeneral;
            }
            set
            {
                this._TipoViaGeneral = value;
            }
        }

        [DataMember()]
        public Field Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdMunicipio
        {
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                this._IdMunicipio = value;
            }
        }

        /// <summary>
        /// Required, at most 255 characters, and audited by the constructor.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(255)]
        [RequiredFieldValidator()]
        public Field NombreVia
        {
            get
            {
                return this._NombreVia;
            }
            set
            {
                this._NombreVia = value;
            }
        }

        /// <summary>
        /// Numero, Escalera, Planta and Puerta are optional and capped at 10 characters. An empty
        /// value still affects DireccionCompleta; see GetSQL_DIRECCIONCOMPLETA.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(10)]
        public Field Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field Escalera
        {
            get
            {
                return this._Escalera;
            }
            set
            {
                this._Escalera = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field Planta
        {
            get
            {
                return this._Planta;
            }
            set
            {
                this._Planta = value;
            }
        }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field Puerta
        {
            get
            {
                return this._Puerta;
            }
            set
            {
                this._Puerta = value;
            }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(10)]
        public Field CodigoPostal
        {
            get
            {
                return this._CodigoPostal;
            }
            set
            {
                this._CodigoPostal = value;
            }
        }

        /// <summary>
        /// Holds the Field built from GetSQL_DIRECCIONCOMPLETA; assigning a new Field replaces the
        /// whole expression, not just a value.
        /// </summary>
        [DataMember()]
        public Field DireccionCompleta
        {
            get
            {
                return this._DireccionCompleta;
            }
            set
            {
                this._DireccionCompleta = value;
            }
        }

        [DataMember()]
        public Field Municipio
        {
            get
            {
                return this._Municipio;
            }
            set
            {
                this._Municipio = value;
            }
        }

        [DataMember()]
        public Field IdProvincia
        {
            get
            {
                return this._IdProvincia;
            }
            set
            {
                this._IdProvincia = value;
            }
        }

        [DataMember()]
        public Field Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this._Provincia = value;
            }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        [DataMember()]
        public Field ViaCompleta
        {
            get
            {
                return this._ViaCompleta;
            }
            set
            {
                this._ViaCompleta = value;
            }
        }

        [DataMember()]
        public List<EntDireccionObjetoRequest> Objetos
        {
            get
            {
                return _Objetos;
            }
            set
            {
                this._Objetos = value;
            }
        }

        [DataMember()]
        public Field Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                this._Pais = value;
            }
        }

        /// <summary>
        /// Required; it is the key of the first join, to TipoVia.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember()]
        public Field IdTipoViaGeneral
        {
            get
            {
                return _IdTipoViaGeneral;
            }
            set
            {
                _IdTipoViaGeneral = value;
            }
        }

        #endregion

        #region "Auxiliares"

        /// <summary>
        /// Builds address text from the way type name, way name, number, stair, floor, door, postal
        /// code and municipality name. Placeholders are {0} for the address alias, {1} for the way
        /// type alias and {2} for the municipality alias. Each part is ISNULL(separator + column,
        /// ''), so a NULL column drops out with its separator, but an empty string still adds ', '.
        /// Example: 'Calle', 'Mayor', '5', Escalera NULL, Planta '', Puerta NULL, '28001', 'Madrid'
        /// gives 'Calle Mayor, 5, , 28001, Madrid'.
        /// </summary>
        public static string GetSQL_DIRECCIONCOMPLETA(string alias_tabladireccion, string alias_tablatipovia, string alias_tablamunicipio)
        {
            return string.Format(@"(
            ISNULL({1}.Nombre, '') +
            ISNULL(' ' + {0}.NombreVia, '') +
            ISNULL(', ' + {0}.Numero, '') +
            ISNULL(', ' + {0}.Escalera, '') +
            ISNULL(', ' + {0}.Planta, '') +
            ISNULL(', ' + {0}.Puerta, '') +
            ISNULL(', ' + {0}.CodigoPostal, '') +
            ISNULL(', ' + {2}.Nombre, '')
            )",
                    alias_tabladireccion,
                    alias_tablatipovia,
                    alias_tablamunicipio
            );
        }

        /// <summary>
        /// Street part only, with no postal code or municipality. Each address column is tested
        /// with len(x) &gt; 0, so NULL (len gives NULL and the WHEN fails), empty and all-blank
        /// values are all skipped together with their separator. The example above gives 'Calle
        /// Mayor, 5'. The way type name still goes through ISNULL, so with no way type the text
        /// starts with a space.
        /// </summary>
        public static string GetSQL_VIACOMPLETA(string alias_tabladireccion, string alias_tablatipovia)
        {
            return string.Format(@"(
            ISNULL({1}.Nombre, '') +
            CASE WHEN len({0}.NombreVia) > 0 THEN ' ' + {0}.NombreVia ELSE '' END +
            CASE WHEN len({0}.Numero) > 0 THEN ', ' + {0}.Numero ELSE '' END +
            CASE WHEN len({0}.Escalera) > 0 THEN ', ' + {0}.Escalera ELSE '' END +
            CASE WHEN len({0}.Planta) > 0 THEN ', ' + {0}.Planta ELSE '' END +
            CASE WHEN len({0}.Puerta) > 0 THEN ', ' + {0}.Puerta ELSE '' END
            )", 
                    alias_tabladireccion,
                    alias_tablatipovia
            );
        }
        /// <summary>
        /// Same expression as GetSQL_DIRECCIONCOMPLETA with the province name from a fourth alias,
        /// {3}, appended after the municipality under the same NULL rule. With province 'Madrid',
        /// the example ends '28001, Madrid, Madrid'.
        /// </summary>
        public static string GetSQL_DIRECCIONCOMPLETA_PROVINCIA(string alias_tabladireccion, string alias_tablatipovia, string alias_tablamunicipio,string alias_tablaprovincia)
        {
            return string.Format(@"(
            ISNULL({1}.Nombre, '') +
            ISNULL(' ' + {0}.NombreVia, '') +
            ISNULL(', ' + {0}.Numero, '') +
            ISNULL(', ' + {0}.Escalera, '') +
            ISNULL(', ' + {0}.Planta, '') +
            ISNULL(', ' + {0}.Puerta, '') +
            ISNULL(', ' + {0}.CodigoPostal, '') +
            ISNULL(', ' + {2}.Nombre, '') +
            ISNULL(', ' + {3}.Nombre, '')
            )",
                            alias_tabladireccion,
                            alias_tablatipovia,
                            alias_tablamunicipio,
                            alias_tablaprovincia
            );
        } 
        #endregion
    }
}
