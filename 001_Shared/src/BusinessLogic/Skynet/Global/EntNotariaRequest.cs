/*
 * Describes a notaria for the generic data layer as Field descriptors over the Notaria table, plus
 * display columns drawn from related tables. The constructor builds a chain of Left relations:
 * Notaria to Direccion, then to TipoVia and Municipio, and from Municipio to Provincia. It also
 * links Notaria to Persona, and through NotariaZonaNotaria to ZonaNotaria. The consulting fields
 * select from those joined tables under aliases that EntNotariaModel maps by column name. The
 * notaria also exposes itself to the address and person modules through IDireccionRel and
 * IPersonaRel. It keeps lists of cuenta corriente links and contacts.
 */
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Skynet.Direccion;
using Shared.Tipos.Skynet.Persona;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntNotariaRequest : GenericModel, IDireccionRel, IPersonaRel, IDocumentacion
    {
        #region Field

        /// <summary>
        /// Key column of the Notaria table; unlike the other fields it passes true for its first
        /// four flags.
        /// </summary>
        Field _Id = new Field(TipoTablaBD.Notaria + ".Id", DbType.Int32, TipoTablaBD.Notaria, "Id",
                              true, true, true, true, false, false);

        Field _Nombre = new Field(TipoTablaBD.Notaria + ".Nombre", DbType.String, TipoTablaBD.Notaria, "Nombre",
                       false, false, false, true);

        /// <summary>
        /// Address and legal-person foreign keys are tied to their search types, SkyNetDireccion
        /// and SkynetPersonaJuridica.
        /// </summary>
        Field _IdDireccion = new Field(TipoTablaBD.Notaria + ".IdDireccion", DbType.Int32, TipoTablaBD.Notaria, "Direccion",
                       false, false, false, true, null, TipoBusqueda.SkyNetDireccion);

        Field _FechaBaja = new Field(TipoTablaBD.Notaria + ".FechaBaja", DbType.DateTime, TipoTablaBD.Notaria, "FechaBaja",
                       false, false, false, true, false, false);

        Field _IdPersona = new Field(TipoTablaBD.Notaria + ".IdPersona", DbType.Int32, TipoTablaBD.Notaria, "Persona jurídica",
                              false, false, false, true, null, TipoBusqueda.SkynetPersonaJuridica);

        /// <summary>
        /// CodigoExterno is declared like FechaBaja but is not flagged for auditing in the
        /// constructor.
        /// </summary>
        Field _CodigoExterno = new Field(TipoTablaBD.Notaria + ".CodigoExterno", DbType.String, TipoTablaBD.Notaria, "Código Externo",
                     false, false, false, true, false, false);

        Field _Observaciones = new Field(TipoTablaBD.Notaria + ".Observaciones", DbType.String, TipoTablaBD.Notaria, "Observaciones",
                       false, false, false, false, false, false);


        #region Campos de consulta

        /// <summary>
        /// The full address comes from an SQL expression built over Direccion, TipoVia and
        /// Municipio. All three tables are joined in the constructor, so removing any of those
        /// relations would leave this expression referring to a table outside the query.
        /// </summary>
        Field _Direccion = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio) +
                        " AS Direccion", DbType.String, TipoTablaBD.Direccion, "Nombre Direccion", false, false, false, false, false, false);

        /// <summary>
        /// The full person name is built by EntPersonaRequest over the Persona table, which is
        /// reached through the IdPersona relation.
        /// </summary>
        Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS Persona", DbType.String, TipoTablaBD.Persona, "Nombre Persona", false, false, false, false, false, false);
        Field _MunicipioDireccion = new Field(TipoTablaBD.Municipio + ".Nombre AS NombreMunicipio",
                        DbType.String, TipoTablaBD.Municipio, "Municipio Direccion", false, false, false, false, false, false);

        Field _ProvinciaDireccion = new Field(TipoTablaBD.Provincia + ".Nombre AS NombreProvincia",
                        DbType.String, TipoTablaBD.Provincia, "Provincia Direccion", false, false, false, false, false, false);

        Field _NotariaDireccion = new Field(TipoTablaBD.Direccion + ".NombreVia AS NombreVia",
                        DbType.String, TipoTablaBD.Direccion, "Notaria Direccion", false, false, false, false, false, false);

        /// <summary>
        /// Zone columns come from ZonaNotaria, reached only through the NotariaZonaNotaria link
        /// table.
        /// </summary>
        Field _IdZonaNotaria = new Field(TipoTablaBD.ZonaNotaria + ".Id AS IdZonaNotaria",
                        DbType.Int32, TipoTablaBD.ZonaNotaria, "Id Zona Notaria", false, false, false, false, false, false);

        Field _ZonaNotaria = new Field(TipoTablaBD.ZonaNotaria + ".Nombre AS ZonaNotaria",
                        DbType.String, TipoTablaBD.ZonaNotaria, "Zona Notaria", false, false, false, false, false, false);

        Field _IdProvinciaDireccion = new Field(TipoTablaBD.Provincia + ".Id AS IdProvinciaDireccion",
                        DbType.Int32, TipoTablaBD.Provincia, "Id Provincia", false, false, false, false, false, false);

        Field _CIFPersona = new Field(TipoTablaBD.Persona + ".NumeroDocumentoIdentificativo AS CIFPersona",
                        DbType.String, TipoTablaBD.Persona, "CIF Persona", false, false, false, false, false, false);


        #endregion Campos de consulta

        #endregion Field

        /// <summary>
        /// Child collections of link and contact requests, serialized with the notaria but not part
        /// of its own field list.
        /// </summary>
        List<EntNotariaCuentaCorrienteRequest> _CuentasCorrientes = new List<EntNotariaCuentaCorrienteRequest>();
        List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();

        /// <summary>
        /// The notaria is audited and has files. Nombre, IdDireccion, IdPersona, FechaBaja and
        /// Observaciones are flagged for auditing, while CodigoExterno and all consulting fields
        /// are not.
        /// </summary>
        public EntNotariaRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            Nombre.Auditar = true;
            IdDireccion.Auditar = true;
            IdPersona.Auditar = true;
            FechaBaja.Auditar = true;
            Observaciones.Auditar = true;

            // Each relation is declared Left and joins from a table already brought in by an
            // earlier relation or from Notaria itself. For example, TipoVia and Municipio hang off
            // Direccion, which is added first.
            List<Condition> lstCondition1 = new List<Condition>();
            lstCondition1.Add(new Condition(TipoTablaBD.Notaria + ".IdDireccion", TipoTablaBD.Direccion + ".Id"));
            Relation rDireccion = new Relation(TipoTablaBD.Notaria, TipoTablaBD.Direccion, RelationType.Left, lstCondition1);
            this.RelationList.Add(rDireccion);

            List<Condition> lstCondition2 = new List<Condition>();
            lstCondition2.Add(new Condition(TipoTablaBD.Direccion + ".IdTipoViaGeneral", TipoTablaBD.TipoVia + ".Id"));
            Relation rTipoVia = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.Left, lstCondition2);
            this.RelationList.Add(rTipoVia);

            List<Condition> lstCondition4 = new List<Condition>();
            lstCondition4.Add(new Condition(TipoTablaBD.Direccion + ".IdMunicipio", TipoTablaBD.Municipio + ".Id"));
            Relation rMunicipioDireccion = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.Left, lstCondition4);
            this.RelationList.Add(rMunicipioDireccion);

            // The condition numbers skip from 4 to 7; each list is still separate and holds the
            // conditions for a single relation.
            List<Condition> lstCondition7 = new List<Condition>();
            lstCondition7.Add(new Condition(TipoTablaBD.Notaria + ".IdPersona", TipoTablaBD.Persona + ".Id"));
            Relation rPersona = new Relation(TipoTablaBD.Notaria, TipoTablaBD.Persona, RelationType.Left, lstCondition7);
            this.RelationList.Add(rPersona);

            // The zone link carries two conditions: matching the notaria id, and a FechaBaja test
            // on NotariaZonaNotaria.
            List<Condition> lstCondition8 = new List<Condition>();
            lstCondition8.Add(new Condition(TipoTablaBD.Notaria + ".Id", TipoTablaBD.NotariaZonaNotaria + ".IdNotaria"));
            // The two arguments hold the opening and closing halves of one parenthesised FechaBaja
            // NULL test, so edit both together or the parentheses will not balance.
            lstCondition8.Add(new Condition("(" + TipoTablaBD.NotariaZonaNotaria + ".FechaBaja", "NULL OR " + TipoTablaBD.NotariaZonaNotaria + ".FechaBaja IS NULL)"));
            Relation rZonaNotaria = new Relation(TipoTablaBD.Notaria, TipoTablaBD.NotariaZonaNotaria, RelationType.Left, lstCondition8);
            this.RelationList.Add(rZonaNotaria);

            // ZonaNotaria is joined from the link table, so IdZonaNotaria and ZonaNotaria depend
            // on the relation above.
            List<Condition> lstCondition9 = new List<Condition>();
            lstCondition9.Add(new Condition(TipoTablaBD.NotariaZonaNotaria + ".IdZonaNotaria", TipoTablaBD.ZonaNotaria + ".Id"));
            Relation rZonaNotariaCompleto = new Relation(TipoTablaBD.NotariaZonaNotaria, TipoTablaBD.ZonaNotaria, RelationType.Left, lstCondition9);
            this.RelationList.Add(rZonaNotariaCompleto);

            // Provincia hangs off Municipio rather than Direccion; ProvinciaDireccion and
            // IdProvinciaDireccion need both this relation and the Municipio one.
            List<Condition> lstCondition10 = new List<Condition>();
            lstCondition10.Add(new Condition(TipoTablaBD.Municipio + ".IdProvincia", TipoTablaBD.Provincia + ".Id"));
            Relation rProvincia = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.Left, lstCondition10);
            this.RelationList.Add(rProvincia);

        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Required, and limited to 100 characters by its validator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public Field IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        [DataMember]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataMember]
        public List<EntNotariaCuentaCorrienteRequest> CuentasCorrientes
        {
            get { return _CuentasCorrientes; }
            set { _CuentasCorrientes = value; }
        }

        [DataMember]
        public List<EntContactoRequest> Contactos
        {
            get { return _Contactos; }
            set { _Contactos = value; }
        }

        [DataMember]
        public Field MunicipioDireccion
        {
            get { return _MunicipioDireccion; }
            set { _MunicipioDireccion = value; }
        }

        [DataMember]
        public Field ProvinciaDireccion
        {
            get { return _ProvinciaDireccion; }
            set { _ProvinciaDireccion = value; }
        }

        [DataMember]
        public Field NotariaDireccion
        {
            get { return _NotariaDireccion; }
            set { _NotariaDireccion = value; }
        }

        [DataMember]
        public Field IdZonaNotaria
        {
            get { return _IdZonaNotaria; }
            set { _IdZonaNotaria = value; }
        }

        [DataMember]
        public Field ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        [DataMember]
        public Field IdProvinciaDireccion
        {
            get { return _IdProvinciaDireccion; }
            set { _IdProvinciaDireccion = value; }
        }

        [DataMember]
        public Field CodigoExterno
        {
            get { return _CodigoExterno; }
            set { _CodigoExterno = value; }
        }

        [DataMember]
        public Field CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }

        /// <summary>
        /// Optional free text, limited to 500 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        #region Impelmentación contrato relación dirección

        /// <summary>
        /// Identifies this object to the address module as a Notaria. The name and id members
        /// return the database column names of Nombre and Id, not their values.
        /// </summary>
        public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType
        {
            get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.Notaria; }
        }


        public string DireccionMemberName
        {
            get { return Nombre.DbFieldName; }
        }


        public string DireccionMemberId
        {
            get { return Id.DbFieldName; }
        }


        #endregion Impelmentaciónn contrato relación dirección


        #region Impelmentación contrato relación persona

        /// <summary>
        /// The person relation uses the same Nombre and Id columns as the address relation, with
        /// the Persona module's own Notaria object type.
        /// </summary>
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
            get { return Shared.Tipos.Skynet.Persona.TipoObjeto.Notaria; }
        }


        public string PersonaMemberName
        {
            get { return Nombre.DbFieldName; }
        }


        public string PersonaMemberId
        {
            get { return Id.DbFieldName; }
        }

        #endregion Impelmentación relación persona
    }
}
