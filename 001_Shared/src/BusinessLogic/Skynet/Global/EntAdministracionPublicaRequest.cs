/*
 * Describes the AdministracionPublica table to the GenericModel query layer as a set of Field
 * objects, plus the joins those fields need. Each Field carries a SQL expression, a database type,
 * the table it comes from and a caption. The constructor marks which fields are audited and fills
 * RelationList with joins from AdministracionPublica out to Direccion, Persona, the type table and
 * a parent row of the same table, and from Direccion on to TipoVia, Municipio and Provincia.
 * Computed fields such as Direccion, Persona and OrganoSuperior read columns from those joined
 * tables, so they depend on the matching relation being in the list. The class also reports its
 * Nombre and Id columns to the address and person relation interfaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Every column of AdministracionPublica is exposed as a Field object rather than a plain CLR
    /// value. The object therefore carries the SQL metadata the GenericModel layer works from, and
    /// three lists hold the child request entities.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAdministracionPublicaRequest : GenericModel, Tipos.Skynet.Direccion.IDireccionRel, Tipos.Skynet.Persona.IPersonaRel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Field initializers run before this body, so Nombre, FechaBaja and IdDireccion already
        /// exist when their Auditar flags are set here. Only these three fields are flagged, on top
        /// of the entity-level HasFiles and Auditar switches.
        /// </summary>
        public EntAdministracionPublicaRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            IdDireccion.Auditar = true;

            // All joins except the parent self-join are Inner, so a body with no matching
            // Direccion, Persona, TipoVia, Municipio, Provincia or type row drops out of any
            // query that uses these relations.
            List<Condition> Direccion_On = new List<Condition>();
            // Each condition pairs two "Table.Column" strings built from a TipoTablaBD value and a
            // column name; here AdministracionPublica.IdDireccion is matched to Direccion.Id.
            Direccion_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdDireccion"),
                                            String.Format("{0}.{1}", TipoTablaBD.Direccion, "Id")));
            Relation Relation_Direccion = new Relation(Shared.Tipos.TipoTablaBD.AdministracionPublica, Shared.Tipos.TipoTablaBD.Direccion, RelationType.Inner, Direccion_On);
            RelationList.Add(Relation_Direccion);

            List<Condition> Persona_On = new List<Condition>();
            Persona_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdPersona"),
                                            String.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Relation Relation_Persona = new Relation(Shared.Tipos.TipoTablaBD.AdministracionPublica, Shared.Tipos.TipoTablaBD.Persona, RelationType.Inner, Persona_On);
            RelationList.Add(Relation_Persona);

            // TipoVia and Municipio join from Direccion, not from AdministracionPublica, so they
            // are added after the Direccion relation; Provincia in turn joins from Municipio and
            // is added after it.
            List<Condition> TipoViaGeneral_On = new List<Condition>();
            TipoViaGeneral_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"),
                                            String.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            Relation Relation_TipoViaGeneral = new Relation(Shared.Tipos.TipoTablaBD.Direccion, Shared.Tipos.TipoTablaBD.TipoVia, RelationType.Inner, TipoViaGeneral_On);
            RelationList.Add(Relation_TipoViaGeneral);

            List<Condition> Municipio_On = new List<Condition>();
            Municipio_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"),
                                            String.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation Relation_Municipio = new Relation(Shared.Tipos.TipoTablaBD.Direccion, Shared.Tipos.TipoTablaBD.Municipio, RelationType.Inner, Municipio_On);
            RelationList.Add(Relation_Municipio);

            List<Condition> TipoAdministracionPublica_On = new List<Condition>();
            TipoAdministracionPublica_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdTipoAdministracionPublica"),
                                            String.Format("{0}.{1}", TipoTablaBD.TipoAdministracionPublica, "Id")));
            Relation Relation_TipoAdministracionPublica = new Relation(Shared.Tipos.TipoTablaBD.AdministracionPublica, Shared.Tipos.TipoTablaBD.TipoAdministracionPublica, RelationType.Inner, TipoAdministracionPublica_On);
            RelationList.Add(Relation_TipoAdministracionPublica);

            List<Condition> AdministracionPublicaDelegacionTerritorial_On = new List<Condition>();
            // Self-join: the parent row comes from the same AdministracionPublica table under the
            // alias AdministracionPublicaDelegacionTerritorial, matching this row's
            // IdAdministracionPublica to the alias's Id.
            AdministracionPublicaDelegacionTerritorial_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdAdministracionPublica"),
                                            String.Format("{0}.{1}", "AdministracionPublicaDelegacionTerritorial", "Id")));
            // The target string is the table name, a space and the alias, and the table argument
            // of _OrganoSuperior is built to the same text, so the two must be changed together.
            // Being a Left join, a row whose IdAdministracionPublica has no parent still appears,
            // with a NULL DelegacionTerritorial column.
            Relation Relation_AdministracionPublicaDelegacionTerritorial = new Relation(Shared.Tipos.TipoTablaBD.AdministracionPublica, string.Format("{0} AdministracionPublicaDelegacionTerritorial", TipoTablaBD.AdministracionPublica), RelationType.Left, AdministracionPublicaDelegacionTerritorial_On);
            RelationList.Add(Relation_AdministracionPublicaDelegacionTerritorial);

            List<Condition> Provincia_On = new List<Condition>();
            Provincia_On.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"),
                                            String.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation Relation_Provincia = new Relation(Shared.Tipos.TipoTablaBD.Municipio, Shared.Tipos.TipoTablaBD.Provincia, RelationType.Inner, Provincia_On);
            RelationList.Add(Relation_Provincia);
        }

        #region variables
        /// <summary>
        /// Own columns of AdministracionPublica use a bare "Table.Column" expression with no alias,
        /// so the result column keeps the plain column name, for example Id or Nombre.
        /// </summary>
        private Field _Id = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Id"), DbType.Int32, TipoTablaBD.AdministracionPublica, "Id", true, true, true, true);
        /// <summary>
        /// IdTipoAdministracionPublica, IdDireccion, IdMunicipio, IdProvincia and
        /// IdComunidadAutonoma are the only fields in this class that also pass a TipoBusqueda
        /// value.
        /// </summary>
        private Field _IdTipoAdministracionPublica = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdTipoAdministracionPublica"), DbType.Int32, TipoTablaBD.AdministracionPublica, "Tipo Administración pública", false, false, false, true, null, TipoBusqueda.SkynetTipoAdministracionPublica);
        private Field _Nombre = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Nombre"), DbType.String, TipoTablaBD.AdministracionPublica, "Nombre", false, false, false, true);
        private Field _IdDireccion = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdDireccion"), DbType.Int32, TipoTablaBD.AdministracionPublica, "Direccion", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);
        private Field _IdPersona = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdPersona"), DbType.Int32, TipoTablaBD.AdministracionPublica, "Persona", false, false, false, true);
        private Field _Telefono = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Telefono"), DbType.String, TipoTablaBD.AdministracionPublica, "Telefono", false, false, false, false, false, true);
        private Field _Fax = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Fax"), DbType.String, TipoTablaBD.AdministracionPublica, "Fax", false, false, false, false, false, true);
        private Field _Email = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Email"), DbType.String, TipoTablaBD.AdministracionPublica, "Email", false, false, false, false, false, true);
        private Field _FechaBaja = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "FechaBaja"), DbType.DateTime, TipoTablaBD.AdministracionPublica, "FechaBaja");
        private Field _CodigoReferencia = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "CodigoReferencia"), DbType.String, TipoTablaBD.AdministracionPublica, "Código Referencia");
        private Field _IdAdministracionPublica = new Field(String.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "IdAdministracionPublica"), DbType.Int32, TipoTablaBD.AdministracionPublica, "Administración Pública");

        /// <summary>
        /// Columns from joined tables are aliased, so they do not collide with
        /// AdministracionPublica.Nombre in the same result set. TipoAdministracionPublica.Nombre
        /// becomes TPNombre, Municipio.Nombre becomes Municipio and Provincia.Nombre becomes
        /// Provincia.
        /// </summary>
        private Field _TipoAdministracionPublica = new Field(String.Format("{0}.{1} AS {2}", TipoTablaBD.TipoAdministracionPublica, "Nombre", "TPNombre"), DbType.String, TipoTablaBD.TipoAdministracionPublica, "Nombre Tipo Administración Pública");
        /// <summary>
        /// The full address text comes from EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA_PROVINCIA
        /// over the Direccion, TipoVia, Municipio and Provincia table names. It needs all four of
        /// those joins from the constructor to resolve.
        /// </summary>
        private Field _Direccion = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA_PROVINCIA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio, TipoTablaBD.Provincia) + " AS Direccion", DbType.String, TipoTablaBD.Direccion, "Nombre Direccion");
        /// <summary>
        /// The person's name comes from EntPersonaRequest.GetSQL_NOMBRECOMPLETO over the Persona
        /// join. CIFPersona below reads that person's NumeroDocumentoIdentificativo, and both rely
        /// on the Inner Persona relation.
        /// </summary>
        private Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS Persona", DbType.String, TipoTablaBD.Persona, "Nombre Persona");
        private Field _CIFPersona = new Field(TipoTablaBD.Persona + ".NumeroDocumentoIdentificativo AS CIFPersona", DbType.String, TipoTablaBD.Persona, "CIF Persona");
        /// <summary>
        /// Reads Nombre from the self-join alias and returns it as DelegacionTerritorial, even
        /// though the property exposing it is named OrganoSuperior. Its table string must match the
        /// relation target built in the constructor.
        /// </summary>
        private Field _OrganoSuperior = new Field("AdministracionPublicaDelegacionTerritorial.Nombre AS DelegacionTerritorial", DbType.String, String.Format("{0}{1}", TipoTablaBD.AdministracionPublica, " AdministracionPublicaDelegacionTerritorial"), "Órgano Superior");

        /// <summary>
        /// Location ids are read through the joins rather than from AdministracionPublica:
        /// IdMunicipio comes from Direccion, and IdProvincia and IdComunidadAutonoma come from
        /// Provincia. A body's province therefore follows its address.
        /// </summary>
        private Field _IdMunicipio = new Field(String.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"), DbType.Int32, TipoTablaBD.Direccion, "Codigo Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio);
        private Field _IdProvincia = new Field(String.Format("{0}.{1} AS {2}", TipoTablaBD.Provincia, "Id", "IdProvincia"), DbType.Int32, TipoTablaBD.Provincia, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
        private Field _IdComunidadAutonoma = new Field(String.Format("{0}.{1} AS {2}", TipoTablaBD.Provincia, "IdComunidadAutonoma", "IdComunidadAutonoma"), DbType.Int32, TipoTablaBD.Provincia, "Codigo Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        private Field _Municipio = new Field(String.Format("{0}.{1} AS {2}", TipoTablaBD.Municipio, "Nombre", "Municipio"), DbType.String, TipoTablaBD.Municipio, "Municipio");
        private Field _Provincia = new Field(String.Format("{0}.{1} AS {2}", TipoTablaBD.Provincia, "Nombre", "Provincia"), DbType.String, TipoTablaBD.Provincia, "Provincia");
        /// <summary>
        /// Unlike the other fields, this expression is a bare column name with an empty table
        /// string, so it is not qualified by any table or tied to any relation declared in this
        /// class.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("NombreComunidadAutonoma", DbType.String, "", "Comunidad Autonoma");

        /// <summary>
        /// Child lists start empty rather than null; the setters replace the whole list and accept
        /// whatever is passed, including null.
        /// </summary>
        private List<EntAdministracionPublicaCuentaCorrienteRequest> _CuentasCorrientes = new List<EntAdministracionPublicaCuentaCorrienteRequest>();
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();
        private List<EntAdministracionPublicaAmbitoCompetencialRequest> _Ambitos = new List<EntAdministracionPublicaAmbitoCompetencialRequest>();
        #endregion variables

        #region DataMember
        /// <summary>
        /// Every Field property is a plain get/set over its backing field. Assigning a new Field
        /// replaces the object, so flags set in the constructor, such as Auditar on Nombre,
        /// FechaBaja and IdDireccion, do not carry over unless the new Field sets them.
        /// </summary>
        [DataMember]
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
        [DataMember]
        public Field TipoAdministracionPublica
        {
            get
            {
                return this._TipoAdministracionPublica;
            }
            set
            {
                this._TipoAdministracionPublica = value;
            }
        }

        /// <summary>
        /// IdTipoAdministracionPublica and Nombre are the only two members of this class marked as
        /// required.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdTipoAdministracionPublica
        {
            get
            {
                return this._IdTipoAdministracionPublica;
            }
            set
            {
                this._IdTipoAdministracionPublica = value;
            }
        }

        /// <summary>
        /// Length limits declared in this class: Nombre and Email 100, Telefono and Fax 20,
        /// CodigoReferencia 25.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }
        [DataMember]
        public Field IdDireccion
        {
            get
            {
                return this._IdDireccion;
            }
            set
            {
                this._IdDireccion = value;
            }
        }
        /// <summary>
        /// Direccion is the computed address text built from the joins, while IdDireccion above is
        /// the stored key the Direccion relation matches on.
        /// </summary>
        [DataMember]
        public Field Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                this._Direccion = value;
            }
        }
        [DataMember]
        public Field IdPersona
        {
            get
            {
                return this._IdPersona;
            }
            set
            {
                this._IdPersona = value;
            }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field Telefono
        {
            get
            {
                return this._Telefono;
            }
            set
            {
                this._Telefono = value;
            }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this._Fax = value;
            }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        [DataMember]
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
        [DataMember]
        public Field Persona
        {
            get
            {
                return _Persona;
            }
            set
            {
                _Persona = value;
            }
        }
        [DataMember]
        public Field CIFPersona
        {
            get
            {
                return _CIFPersona;
            }
            set
            {
                _CIFPersona = value;
            }
        }
        [DataMember]
        public List<EntAdministracionPublicaCuentaCorrienteRequest> CuentasCorrientes
        {
            get
            {
                return _CuentasCorrientes;
            }
            set
            {
                _CuentasCorrientes = value;
            }
        }
        [DataMember]
        public List<EntContactoRequest> Contactos
        {
            get
            {
                return _Contactos;
            }
            set
            {
                _Contactos = value;
            }
        }
        [StringLengthValidator(25)]
        [DataMember]
        public Field CodigoReferencia
        {
            get
            {
                return this._CodigoReferencia;
            }
            set
            {
                this._CodigoReferencia = value;
            }
        }
        /// <summary>
        /// IdAdministracionPublica is the stored parent key; OrganoSuperior below is the parent's
        /// name read through the self-join.
        /// </summary>
        [DataMember]
        public Field IdAdministracionPublica
        {
            get
            {
                return this._IdAdministracionPublica;
            }
            set
            {
                this._IdAdministracionPublica = value;
            }
        }
        [DataMember]
        public Field OrganoSuperior
        {
            get
            {
                return this._OrganoSuperior;
            }
            set
            {
                this._OrganoSuperior = value;
            }
        }
        [DataMember]
        public List<EntAdministracionPublicaAmbitoCompetencialRequest> Ambitos
        {
            get
            {
                return this._Ambitos;
            }
            set
            {
                this._Ambitos = value;
            }
        }
        [DataMember]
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
        [DataMember]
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
        [DataMember]
        public Field IdComunidadAutonoma
        {
            get
            {
                return this._IdComunidadAutonoma;
            }
            set
            {
                this._IdComunidadAutonoma = value;
            }
        }
        [DataMember]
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
        [DataMember]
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
        [DataMember]
        public Field ComunidadAutonoma
        {
            get
            {
                return this._ComunidadAutonoma;
            }
            set
            {
                this._ComunidadAutonoma = value;
            }
        }
        #endregion DataMember

        #region IDireccionRel Members
        /// <summary>
        /// IDireccionRel identifies this entity to address code by a fixed TipoObjeto value and by
        /// the database names of its Nombre and Id fields.
        /// </summary>
        public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType
        {
            get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.AdministracionPublica; }
        }

        public string DireccionMemberName
        {
            // Returns the Field's DbFieldName, not its SQL expression, and reads the current
            // Nombre object, so it follows any Field assigned through the setter.
            get { return this.Nombre.DbFieldName; }
        }

        public string DireccionMemberId
        {
            get { return this.Id.DbFieldName; }
        }
        #endregion

        #region IPersonaRel Members
        /// <summary>
        /// IPersonaRel returns the same Nombre and Id field names as IDireccionRel, differing only
        /// in the TipoObjeto enum it reports.
        /// </summary>
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
            get { return Shared.Tipos.Skynet.Persona.TipoObjeto.AdministracionPublica; }
        }

        public string PersonaMemberName
        {
            get { return this.Nombre.DbFieldName; }
        }

        public string PersonaMemberId
        {
            get { return this.Id.DbFieldName; }
        }
        #endregion
    }
}
