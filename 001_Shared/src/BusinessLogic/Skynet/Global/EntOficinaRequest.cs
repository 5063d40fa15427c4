/*
 * Describes an office as a GenericModel. Each private Field pairs a column expression with a
 * DbType and a table, and the constructor registers the joins that let address, operating-client
 * and zone columns be read alongside the Oficina row. The joined fields DireccionCompleta,
 * ClienteOperativo and Zona only resolve while those relations sit in RelationList, so fields and
 * relations have to change together. Validation attributes on the public properties hold the
 * length, required and format rules. The IDireccionRel members report the Oficina object type
 * together with the Id and Nombre column names.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Skynet.Direccion;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntOficinaRequest : GenericModel, IDireccionRel, Generic.Interfaces.IDocumentacion
    {
        #region variables

        /// <summary>
        /// Column expressions are table-qualified, as Oficina.Id, because Direccion, Zona and
        /// ClienteOperativo also have Id and Nombre columns and enter the same query through the
        /// constructor's joins.
        /// </summary>
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("Oficina.Id", DbType.Int32, Tipos.TipoTablaBD.Oficina, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Like IdClienteOperativo and IdZona, this key passes a TipoBusqueda value as its last
        /// argument, here SkyNetDireccion, after a null.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdDireccion = new Generic.ModeledBusiness.Field("Oficina.IdDireccion", DbType.Int32, Tipos.TipoTablaBD.Oficina, "Dirección", false, false, false, false, null, Tipos.TipoBusqueda.SkyNetDireccion);
        private Generic.ModeledBusiness.Field _IdClienteOperativo = new Generic.ModeledBusiness.Field("Oficina.IdClienteOperativo", DbType.Int32, Tipos.TipoTablaBD.Oficina, "Cliente Operativo", false, false, false, true, null, Tipos.TipoBusqueda.SkyNetClienteOperativo);
        private Generic.ModeledBusiness.Field _IdZona = new Generic.ModeledBusiness.Field("Oficina.IdZona", DbType.Int32, Tipos.TipoTablaBD.Oficina, "Zona", false, false, false, false, null, Tipos.TipoBusqueda.SkynetZona);
        private Generic.ModeledBusiness.Field _Numero = new Generic.ModeledBusiness.Field("Oficina.Numero", DbType.String, Tipos.TipoTablaBD.Oficina, "Numero", false, false, false, true);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("Oficina.Nombre", DbType.String, Tipos.TipoTablaBD.Oficina, "Nombre", false, false, false, true);
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("Oficina.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.Oficina, "FechaBaja", false, false, false, true, false, false);
        private Generic.ModeledBusiness.Field _Telefono = new Generic.ModeledBusiness.Field("Oficina.Telefono", DbType.String, Tipos.TipoTablaBD.Oficina, "Telefono", false, false, false, false);
        private Generic.ModeledBusiness.Field _Fax = new Generic.ModeledBusiness.Field("Oficina.Fax", DbType.String, Tipos.TipoTablaBD.Oficina, "Fax", false, false, false, false);

        private Generic.ModeledBusiness.Field _Email = new Generic.ModeledBusiness.Field("Oficina.Email", DbType.String, Tipos.TipoTablaBD.Oficina, "Email", false, false, false, false);
        /// <summary>
        /// The expression is built from the Direccion, TipoVia and Municipio tables and aliased
        /// DireccionCompleta. It only resolves because the constructor left-joins Direccion to
        /// Oficina and then TipoVia and Municipio to Direccion. Since all three are left joins, an
        /// office without an address still yields a row.
        /// </summary>
        private Generic.ModeledBusiness.Field _DireccionCompleta = new Generic.ModeledBusiness.Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.TipoVia, Tipos.TipoTablaBD.Municipio) + " AS DireccionCompleta", DbType.String, Tipos.TipoTablaBD.Direccion, "Direccion Completa", false, false, false, false, false, false);
        /// <summary>
        /// Reads ClienteOperativo.Nombre under the alias ClienteOperativo so the result column does
        /// not clash with Oficina.Nombre, and it depends on the inner join added in the
        /// constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _ClienteOperativo = new Generic.ModeledBusiness.Field("ClienteOperativo.Nombre AS ClienteOperativo", DbType.String, Tipos.TipoTablaBD.ClienteOperativo, "Nombre Cliente Operativo", false, false, false, false, false, false);
        /// <summary>
        /// Same aliasing for Zona.Nombre. Through the left join it comes back as NULL for an office
        /// whose IdZona matches no Zona row.
        /// </summary>
        private Generic.ModeledBusiness.Field _Zona = new Generic.ModeledBusiness.Field("Zona.Nombre AS Zona", DbType.String, Tipos.TipoTablaBD.Zona, "Nombre Zona", false, false, false, false, false, false);
        /// <summary>
        /// Contacts are not a Field, so they have no column expression of their own. The list
        /// starts empty rather than null.
        /// </summary>
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();
        #endregion

        #region constructor

        /// <summary>
        /// Field initializers run before this body, so the Nombre, FechaBaja, IdDireccion and Email
        /// getters already return live Field objects when their Auditar flags are set. Relations
        /// are appended in a fixed order: Direccion comes before TipoVia and Municipio, whose
        /// conditions use Direccion.IdTipoViaGeneral and Direccion.IdMunicipio.
        /// </summary>
        public EntOficinaRequest()
        {
            //Documentación
            this.HasFiles = true;
            // Only Nombre, FechaBaja, IdDireccion and Email are flagged here. Every other field
            // keeps whatever Auditar value a new Field starts with.
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.IdDireccion.Auditar = true;
            this.Email.Auditar = true;
            //ClienteOperativo 
            List<Condition> relationClienteOperativo = new List<Condition>();
            relationClienteOperativo.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Oficina, "IdClienteOperativo"), string.Format("{0}.{1}", Tipos.TipoTablaBD.ClienteOperativo, "Id")));
            // Inner join: an office whose IdClienteOperativo has no matching ClienteOperativo row
            // is left out of every query built on this relation list.
            Generic.ModeledBusiness.Relation ClienteOperativo = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Oficina, Tipos.TipoTablaBD.ClienteOperativo, RelationType.InnerJoin, relationClienteOperativo);
            this.RelationList.Add(ClienteOperativo);
            //Zona 
            List<Condition> relationZona = new List<Condition>();
            // Left join, since IdZona carries no required validator, so an office
            // without a zone is still returned by queries built on this relation list.
            relationZona.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Oficina, "IdZona"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Zona, "Id")));
            Generic.ModeledBusiness.Relation Zona = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Oficina, Tipos.TipoTablaBD.Zona, RelationType.LeftJoin, relationZona);
            this.RelationList.Add(Zona);

            //Direccion
            List<Condition> relationDireccion = new List<Condition>();
            // Left join on the address: offices without a matching Direccion row are still returned,
            // since IdDireccion has no required validator.
            relationDireccion.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Oficina, "IdDireccion"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "Id")));
            Generic.ModeledBusiness.Relation HolderDireccion = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Oficina, Tipos.TipoTablaBD.Direccion, RelationType.LeftJoin, relationDireccion);


            this.RelationList.Add(HolderDireccion);

            //tipoViaGeneral
            List<Condition> relationTipoViaGeneralDireccion = new List<Condition>();
            // Keyed on a Direccion column rather than an Oficina one, so it has to stay after the
            // Direccion relation in the list.
            relationTipoViaGeneralDireccion.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", Tipos.TipoTablaBD.TipoVia, "Id")));
            // Left join, so an address with no IdTipoViaGeneral, or an office with no address at
            // all, still returns its Oficina row.
            Generic.ModeledBusiness.Relation TipoViaGeneral = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.TipoVia, RelationType.LeftJoin, relationTipoViaGeneralDireccion);


            this.RelationList.Add(TipoViaGeneral);

            //Municipio

            List<Condition> relationMunicipio = new List<Condition>();
            relationMunicipio.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Municipio, "Id")));
            // Also keyed on Direccion and also a left join, for the same reason as TipoVia.
            // DireccionCompleta draws on this table too.
            Generic.ModeledBusiness.Relation HolderMunicipio = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.Municipio, RelationType.LeftJoin, relationMunicipio);


            this.RelationList.Add(HolderMunicipio);

        }
        #endregion

        #region Campos y métodos Mapeables a implementación de interfaces

        /// <summary>
        /// The three IDireccionRel members identify offices to address-related code: a fixed
        /// TipoObjeto.Oficina, plus values taken from the Field objects rather than from any
        /// office's row data.
        /// </summary>
        public TipoObjeto DireccionMemberType
        {
            get
            {
                return TipoObjeto.Oficina;
            }
        }
        public string DireccionMemberName
        {
            get
            {
                // Returns the Nombre Field's DbFieldName, not an office's name value, so it is the
                // same for every instance whose Nombre Field is untouched.
                return this.Nombre.DbFieldName;
            }
        }
        public string DireccionMemberId
        {
            get
            {
                return this.Id.DbFieldName;
            }
        }

        #endregion

        /// <summary>
        /// Each setter swaps the whole Field object, and Auditar flags set in the constructor
        /// belong to the old object, so an assigned Field keeps only the flags it carries itself.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Id { get { return _Id; } set { _Id = value; } }

        [DataMember]
        public Generic.ModeledBusiness.Field ClienteOperativo { get { return _ClienteOperativo; } set { _ClienteOperativo = value; } }

        [DataMember]
        public Generic.ModeledBusiness.Field Zona { get { return _Zona; } set { _Zona = value; } }

        /// <summary>
        /// Numero is a string column but must be present, numeric and within the 4-character limit.
        /// For example, 12345 has five characters and fails the length check, while 12A fails the
        /// numeric check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field Numero { get { return _Numero; } set { _Numero = value; } }

        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field IdDireccion { get { return _IdDireccion; } set { _IdDireccion = value; } }

        /// <summary>
        /// Required, which matches the inner join on ClienteOperativo: an office stored without a
        /// valid client key would not come back through that join.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Generic.ModeledBusiness.Field IdClienteOperativo { get { return _IdClienteOperativo; } set { _IdClienteOperativo = value; } }

        [DataMember]
        public Generic.ModeledBusiness.Field IdZona { get { return _IdZona; } set { _IdZona = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Generic.ModeledBusiness.Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Fax { get { return _Fax; } set { _Fax = value; } }

        /// <summary>
        /// Email is the only field here with EmailValidator, on top of the same 100-character limit
        /// as Nombre.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [EmailValidator]
        public Generic.ModeledBusiness.Field Email { get { return _Email; } set { _Email = value; } }

        [DataMember]
        public Generic.ModeledBusiness.Field DireccionCompleta { get { return _DireccionCompleta; } set { _DireccionCompleta = value; } }

        /// <summary>
        /// The setter replaces the whole list and accepts null, so code reading Contactos after an
        /// assignment cannot rely on the empty default.
        /// </summary>
        [DataMember]
        public List<EntContactoRequest> Contactos { get { return _Contactos; } set { _Contactos = value; } }


    }
}
