/*
 * Describes one Juzgado row as a set of Field descriptors. These cover the table's own columns
 * plus read-only expressions over Direccion, TipoVia, Municipio, Provincia, TipoJuzgado and
 * Persona, which resolve only because the constructor registers a left join to each of those
 * tables. Properties expose each Field and carry the length and required validators, while three
 * lists hold contactos, cuentas and ambitos alongside the row. The constructor also sets the file
 * and audit flags. The interface members answer IDireccionRel and IPersonaRel with the Juzgado
 * object type and the Nombre and Id column names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos;
using Shared.Tipos.Skynet.Direccion;
using Shared.Tipos.Skynet.Persona;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Validation;
using System.Data;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase de tipo Entidad que contiene todos los campos de la tabla Juzgado de la BB.DD.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntJuzgadoRequest : GenericModel, IDireccionRel, IPersonaRel, IDocumentacion
    {
        /// <summary>
        /// Id is the only Field built with all four leading boolean flags true; every other Field
        /// here passes false for the first three.
        /// </summary>
        private Field _Id = new Field("Juzgado.Id", DbType.Int32, TipoTablaBD.Juzgado, "Id", true, true, true, true);
        /// <summary>
        /// FilterOrder values across the fields form one sequence: IdTipoJuzgado 1, Nombre 2,
        /// Numero 3, IdDireccion 4, Telefono 5, Fax 6, Email 7, IdProvincia 8, IdMunicipio 9;
        /// FechaBaja, IdPersona, CodigoReferencia and the other descriptive expressions carry none.
        /// </summary>
        private Field _Nombre = new Field("Juzgado.Nombre", DbType.String, TipoTablaBD.Juzgado, "Nombre", false, false, false, true) { FilterOrder = 2};
        /// <summary>
        /// The label given is "Direccion" rather than the column name, the search type is
        /// SkyNetDireccion, and the property's validator makes it required.
        /// </summary>
        private Field _IdDireccion = new Field("Juzgado.IdDireccion", DbType.Int32, TipoTablaBD.Juzgado, "Direccion",
            false, false, false, true, null, TipoBusqueda.SkyNetDireccion) { FilterOrder = 4};
        /// <summary>
        /// FechaBaja has no FilterOrder or search type, but the constructor marks it for auditing.
        /// </summary>
        private Field _FechaBaja = new Field("Juzgado.FechaBaja", DbType.DateTime, TipoTablaBD.Juzgado, "FechaBaja", false, false, false, true);
        /// <summary>
        /// This is the only Field that passes an extra trailing true after its TipoBusqueda
        /// argument; its property is also required.
        /// </summary>
        private Field _IdTipoJuzgado = new Field("Juzgado.IdTipoJuzgado", DbType.Int32, TipoTablaBD.Juzgado, "Tipo Juzgado", false, false, false, true, null, TipoBusqueda.SkynetTipoJuzgado, true) { FilterOrder = 1};
        private Field _Numero = new Field("Juzgado.Numero", DbType.Int32, TipoTablaBD.Juzgado, "Numero", false, false, false, false) { FilterOrder = 3};
        private Field _IdPersona = new Field("Juzgado.IdPersona", DbType.Int32, TipoTablaBD.Juzgado, "Persona", false, false, false, true);
        private Field _Telefono = new Field("Juzgado.Telefono", DbType.String, TipoTablaBD.Juzgado, "Teléfono", false, false, false, false) { FilterOrder = 5};
        private Field _Fax = new Field("Juzgado.Fax", DbType.String, TipoTablaBD.Juzgado, "Fax", false, false, false, false) { FilterOrder = 6};
        private Field _Email = new Field("Juzgado.Email", DbType.String, TipoTablaBD.Juzgado, "Email", false, false, false, false) { FilterOrder = 7};
        private Field _CodigoReferencia = new Field("Juzgado.CodigoReferencia", DbType.String, TipoTablaBD.Juzgado, "Código Referencia", false, false, false, false);

        /// <summary>
        /// The full address is an SQL expression built by EntDireccionRequest over the Direccion,
        /// TipoVia and Municipio tables and aliased DireccionCompleta; it resolves only because the
        /// constructor joins Juzgado to Direccion and Direccion to TipoVia and Municipio.
        /// </summary>
        private Field _DireccionCompleta = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio) + " AS DireccionCompleta", DbType.String, TipoTablaBD.Direccion, "Direccion Completa", false, false, false, false);
        /// <summary>
        /// Reads the name from the TipoJuzgado table through the join on Juzgado.IdTipoJuzgado.
        /// </summary>
        private Field _TipoJuzgado = new Field("TipoJuzgado.Nombre  AS TipoJuzgado", DbType.String, TipoTablaBD.TipoJuzgado, "Nombre Tipo Juzgado", false, false, false, false);
        /// <summary>
        /// A full-name expression from EntPersonaRequest over Persona, resolved through the join on
        /// IdPersona; a juzgado with no persona still appears because that join is a left join.
        /// </summary>
        private Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS Persona", DbType.String, TipoTablaBD.Persona, "Nombre Persona", false, false, false, false);
        /// <summary>
        /// Taken from Direccion.IdMunicipio rather than Municipio.Id, so it needs only the
        /// Juzgado-to-Direccion join.
        /// </summary>
        private Field _IdMunicipio = new Field("Direccion.IdMunicipio AS IdMunicipio", DbType.Int32, TipoTablaBD.Direccion, "Codigo Municipio", false, false, false, false, null, TipoBusqueda.SkyNetMunicipio) { FilterOrder = 9 };
        /// <summary>
        /// Provincia is three joins away: Juzgado to Direccion, Direccion to Municipio, then
        /// Municipio to Provincia.
        /// </summary>
        private Field _IdProvincia = new Field("Provincia.Id AS IdProvincia", DbType.Int32, TipoTablaBD.Provincia, "Codigo Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 8 };
        private Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false);
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false);
        /// <summary>
        /// The table qualifier comes from concatenating the string form of TipoTablaBD.Persona, the
        /// same form the constructor's String.Format calls use for the join conditions.
        /// </summary>
        private Field _CIFPersona = new Field(TipoTablaBD.Persona + ".NumeroDocumentoIdentificativo AS CIFPersona", DbType.String, TipoTablaBD.Persona, "CIF Persona", false, false, false, false);



        /// <summary>
        /// These collections start empty rather than null, but their setters accept any list,
        /// including null.
        /// </summary>
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();
        private List<EntJuzgadoCuentaCorrienteRequest> _Cuentas = new List<EntJuzgadoCuentaCorrienteRequest>();
        private List<EntJuzgadoAmbitoCompetencialRequest> _Ambitos = new List<EntJuzgadoAmbitoCompetencialRequest>();
        /// <summary>
        /// Método constructor de la entidad.
        /// </summary>
        public EntJuzgadoRequest()
        {
            // The entity as a whole is flagged for files and auditing, and only Nombre, FechaBaja
            // and IdDireccion are marked individually; they are reached through the properties, so
            // the flags land on the Field instances created by the initializers above.
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            IdDireccion.Auditar = true;

            // Each block pairs a foreign-key column with the target table's Id and adds a left
            // join, so a juzgado lacking an address, tipo or persona still yields a row whose
            // joined columns are null.
            List<Condition> RelationJuzgadoDireccion = new List<Condition>();
            RelationJuzgadoDireccion.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Juzgado, "IdDireccion"), String.Format("{0}.{1}", TipoTablaBD.Direccion, "Id")));
            Relation r1 = new Relation(TipoTablaBD.Juzgado, TipoTablaBD.Direccion, RelationType.LeftJoin, RelationJuzgadoDireccion);
            this.RelationList.Add(r1);

            // TipoVia and Municipio are joined from Direccion, not Juzgado, so both depend on r1;
            // the DireccionCompleta expression uses all three tables.
            List<Condition> RelationDireccionTipoVia = new List<Condition>();
            RelationDireccionTipoVia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"), String.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            Relation r2 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.LeftJoin, RelationDireccionTipoVia);
            this.RelationList.Add(r2);

            List<Condition> RelationDireccionMunicipio = new List<Condition>();
            RelationDireccionMunicipio.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"), String.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation r3 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.LeftJoin, RelationDireccionMunicipio);
            this.RelationList.Add(r3);

            List<Condition> RelationJuzgadoTipoJuzgado = new List<Condition>();
            RelationJuzgadoTipoJuzgado.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Juzgado, "IdTipoJuzgado"), String.Format("{0}.{1}", TipoTablaBD.TipoJuzgado, "Id")));
            Relation r4 = new Relation(TipoTablaBD.Juzgado, TipoTablaBD.TipoJuzgado, RelationType.LeftJoin, RelationJuzgadoTipoJuzgado);
            this.RelationList.Add(r4);

            List<Condition> RelationJuzgadoPersona = new List<Condition>();
            RelationJuzgadoPersona.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Juzgado, "IdPersona"), String.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Relation r5 = new Relation(TipoTablaBD.Juzgado, TipoTablaBD.Persona, RelationType.LeftJoin, RelationJuzgadoPersona);
            this.RelationList.Add(r5);

            // Provincia is joined from Municipio, so r6 only yields data when r1 and r3 both
            // match; IdProvincia and Provincia rely on it.
            List<Condition> RelationMunicipioProvincia = new List<Condition>();
            RelationMunicipioProvincia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), String.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation r6 = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.LeftJoin, RelationMunicipioProvincia);
            this.RelationList.Add(r6);


        }

        #region Campos

        /// <summary>
        /// Campo Id de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Campo TipoJuzgado de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field TipoJuzgado
        {
            get { return _TipoJuzgado; }
            set { _TipoJuzgado = value; }
        }
        /// <summary>
        /// Campo Nombre de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Campo Numero de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Campo Direccion de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field DireccionCompleta
        {
            // Holds the computed address expression, not a Juzgado column, and unlike IdDireccion
            // carries no validator.
            get { return _DireccionCompleta; }
            set { _DireccionCompleta = value; }
        }


        /// <summary>
        /// Campo Teléfono de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            // Telefono and Fax are each limited to 20 characters by their validators, Email to 100
            // and CodigoReferencia to 25.
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        /// Campo Fax de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        /// <summary>
        /// Campo Email de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// Campo CodigoReferencia de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(25)]
        public Field CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        /// <summary>
        /// Campo IdDireccion de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }
        /// <summary>
        /// Campo FechaBaja de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// Campo IdTipoJuzgado de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoJuzgado
        {
            get { return _IdTipoJuzgado; }
            set { _IdTipoJuzgado = value; }
        }
        /// <summary>
        /// Campo IdPersona de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }
        /// <summary>
        /// Campo Persona de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }
        /// <summary>
        /// Campo Contactos de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public List<EntContactoRequest> Contactos
        {
            // The contact, account and ambito lists travel with the entity but have no Field or
            // relation here, so the constructor's joins never fill them.
            get { return _Contactos; }
            set { _Contactos = value; }
        }
        /// <summary>
        /// Campo Cuentas de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public List<EntJuzgadoCuentaCorrienteRequest> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }
        /// <summary>
        /// Campo Ambitos de la tabla Juzgado de la BB.DD.
        /// </summary>
        [DataMember]
        public List<EntJuzgadoAmbitoCompetencialRequest> Ambitos
        {
            get { return _Ambitos; }
            set { _Ambitos = value; }
        }
        /// <summary>
        /// IdMunicipio, IdProvincia, Municipio, Provincia and CIFPersona carry no summary; each
        /// exposes a column from a joined table rather than one of Juzgado's own.
        /// </summary>
        [DataMember]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        public Field CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }
        #endregion

        #region Interfaces
        /// <summary>
        /// Both the address and the person relation report Juzgado as the object type.
        /// </summary>
        public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType { get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.Juzgado; } }

        public string DireccionMemberName
        {
            // Reads through the Nombre property, so replacing that Field via its setter also
            // changes the name returned here and by PersonaMemberName.
            get { return Nombre.DbFieldName; }
        }

        public string DireccionMemberId
        {
            // Id.DbFieldName serves as the member id for both interfaces, read through the Id
            // property in the same way.
            get { return Id.DbFieldName; }
        }
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
	        get { return Shared.Tipos.Skynet.Persona.TipoObjeto.Juzgado;}
        }

        public string PersonaMemberName
        {
            get { return Nombre.DbFieldName; }
        }

        public string PersonaMemberId
        {
            get { return Id.DbFieldName; }
        }
        #endregion

    }
}
