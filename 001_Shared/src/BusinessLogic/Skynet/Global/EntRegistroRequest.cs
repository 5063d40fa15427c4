/*
 * Describes a Registro row for the GenericModel query layer. Each Field pairs a SQL column or
 * expression with a DbType, a table and a display label. The constructor adds the join relations
 * that the columns from other tables need. Display columns such as TipoRegistro, Persona,
 * DomicilioFiscal, Municipio and Provincia read from joined tables, so they depend on the
 * RelationList built in the constructor. Validation attributes on the properties set required,
 * length, numeric and email rules. The four child lists travel with the object, and the
 * IDireccionRel and IPersonaRel members give the column names that identify it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Skynet.Direccion;
using Shared.Tipos.Skynet.Persona;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntRegistroRequest : GenericModel, IDireccionRel, IPersonaRel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Id is the only Field built with all four flags true; every other Field passes false for
        /// the first three.
        /// </summary>
        private Field _Id = new Field("Registro.Id", DbType.Int32, TipoTablaBD.Registro, "Id", true, true, true, true);
        /// <summary>
        /// FilterOrder values 1 to 10 are each used once: Nombre 1, Numero 2, IdTipoRegistro 3,
        /// IdSeccionTipoRegistro 4, IdDireccion 5, Telefono 6, Fax 7, EMail 8, IdProvincia 9,
        /// IdMunicipio 10. Id, FechaBaja, IdPersona, Digitalizado, Observaciones and the display
        /// columns set none.
        /// </summary>
        private Field _IdTipoRegistro = new Field("Registro.IdTipoRegistro", DbType.Int32, TipoTablaBD.Registro, "Tipo Registro", false, false, false, true, null, TipoBusqueda.TipoRegistro) { FilterOrder = 3 };
        private Field _IdDireccion = new Field("Registro.IdDireccion", DbType.Int32, TipoTablaBD.Registro, "Direccion", false, false, false, true, null, TipoBusqueda.SkyNetDireccion) { FilterOrder = 5 };
        private Field _FechaBaja = new Field("Registro.FechaBaja", DbType.DateTime, TipoTablaBD.Registro, "Fecha Baja", false, false, false, true);
        private Field _Nombre = new Field("Registro.Nombre", DbType.String, TipoTablaBD.Registro, "Nombre", false, false, false, true) { FilterOrder = 1 };
        private Field _Numero = new Field("Registro.Numero", DbType.Int32, TipoTablaBD.Registro, "Número", false, false, false, false) { FilterOrder = 2 };
        private Field _IdPersona = new Field("Registro.IdPersona", DbType.Int32, TipoTablaBD.Registro, "Persona", false, false, false, true);
        private Field _Telefono = new Field("Registro.Telefono", DbType.String, TipoTablaBD.Registro, "Telefono", false, false, false, true) { FilterOrder = 6 };
        private Field _Fax = new Field("Registro.Fax", DbType.String, TipoTablaBD.Registro, "Fax", false, false, false, true) { FilterOrder = 7 };
        private Field _EMail = new Field("Registro.Email", DbType.String, TipoTablaBD.Registro, "Email", false, false, false, true) { FilterOrder = 8 };
        private Field _IdSeccionTipoRegistro = new Field("Registro.IdSeccionTipoRegistro", DbType.Int32, TipoTablaBD.Registro, "Sección Tipo Registro", false, false, false, true, null, TipoBusqueda.SkynetSeccionTipoRegistro) { FilterOrder = 4 };
        private Field _Digitalizado = new Field("Registro.Digitalizado", DbType.Int32, TipoTablaBD.Registro, "Digitalizado", false, false, false, true);
        private Field _Observaciones = new Field("Registro.Observaciones", DbType.String, TipoTablaBD.Registro, "Observaciones", false, false, false, false);
        /// <summary>
        /// Display columns like this one use "Table.Column AS Alias", so the result column is named
        /// by the alias rather than by Nombre.
        /// </summary>
        private Field _TipoRegistro = new Field("TipoRegistro.Nombre AS TipoRegistro", DbType.String, TipoTablaBD.TipoRegistro, "Nombre Tipo Registro", false, false, false, false);
        /// <summary>
        /// The expression comes from EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA over the
        /// Direccion, TipoVia and Municipio tables. It only resolves once Relations 2, 3 and 4 in
        /// the constructor have joined those tables.
        /// </summary>
        private Field _DomicilioFiscal = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio) + " AS DomicilioFiscal", DbType.String, TipoTablaBD.Direccion, "Domiclio Fiscal", false, false, false, false);
        /// <summary>
        /// Built by EntPersonaRequest.GetSQL_NOMBRECOMPLETO over the Persona table, so it needs
        /// Relation6.
        /// </summary>
        private Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS Persona", DbType.String, TipoTablaBD.Persona, "Nombre Persona", false, false, false, false);
        private Field _SeccionTipoRegistro = new Field("SeccionTipoRegistro.Nombre AS SeccionTipoRegistro", DbType.String, TipoTablaBD.SeccionTipoRegistro, "Nombre Sección Tipo Registro", false, false, false, false);
        private Field _IdMunicipio = new Field("Registro.IdMunicipio", DbType.Int32, "", "Id Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio) { FilterOrder = 10 };
        /// <summary>
        /// This name comes from the municipio reached through the address (Direccion.IdMunicipio,
        /// Relation4), not from Registro.IdMunicipio above.
        /// </summary>
        private Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false);
        /// <summary>
        /// Reads Municipio.IdProvincia. A provincia filter therefore applies to the address's
        /// municipio and needs Relations 2 and 4.
        /// </summary>
        private Field _IdProvincia = new Field("Municipio.IdProvincia", DbType.Int32, TipoTablaBD.Municipio, "Id Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 9 };
        /// <summary>
        /// Needs Relation5, which in turn starts from Municipio.
        /// </summary>
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false);
        /// <summary>
        /// The table prefix is taken from TipoTablaBD.Persona rather than written literally,
        /// matching how the Relation conditions build their column names. It needs Relation6.
        /// </summary>
        private Field _CIFPersona = new Field(TipoTablaBD.Persona + ".NumeroDocumentoIdentificativo AS CIFPersona", DbType.String, TipoTablaBD.Persona, "CIF Persona", false, false, false, false);

        /// <summary>
        /// The lists start empty, not null, but the setters store whatever list is assigned,
        /// including null.
        /// </summary>
        private List<EntRegistroCuentaCorrienteRequest> _CuentasCorrientes = new List<EntRegistroCuentaCorrienteRequest>();
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();
        private List<EntRegistroAmbitoCompetencialRequest> _AmbitosCompetenciales = new List<EntRegistroAmbitoCompetencialRequest>();
        private List<EntRegistroSeccionRequest> _Secciones = new List<EntRegistroSeccionRequest>();

        public EntRegistroRequest()
		{
			// HasFiles is true here, while EntRolObjetoRequest sets it false.
			base.HasFiles = true;
			base.Auditar = true;
            // Auditar is switched on for the model and for only these five fields: Nombre,
            // IdDireccion, IdPersona, FechaBaja and Observaciones. All other fields keep the Field
            // default.
            Nombre.Auditar = true;
            IdDireccion.Auditar = true;
            IdPersona.Auditar = true;
            FechaBaja.Auditar = true;
            Observaciones.Auditar = true;

            // Each relation is built the same way: one Condition pairing "Table.Column" on the
            // left with "Table.Id" on the right, wrapped in a LeftJoin Relation and added to
            // base.RelationList.
            List<Condition> Conditions1 = new List<Condition>();
            Conditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Registro, "IdTipoRegistro"), string.Format("{0}.{1}", TipoTablaBD.TipoRegistro, "Id")));
            Relation Relation1 = new Relation(TipoTablaBD.Registro, TipoTablaBD.TipoRegistro, RelationType.LeftJoin, Conditions1);
            base.RelationList.Add(Relation1);

            List<Condition> Conditions2 = new List<Condition>();
            // Relation2 brings in Direccion. The next two relations start from Direccion rather
            // than Registro, so they only reach rows through this join.
            Conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Registro, "IdDireccion"), string.Format("{0}.{1}", TipoTablaBD.Direccion, "Id")));
            Relation Relation2 = new Relation(TipoTablaBD.Registro, TipoTablaBD.Direccion, RelationType.LeftJoin, Conditions2);
            base.RelationList.Add(Relation2);

            List<Condition> Conditions3 = new List<Condition>();
            // Joins TipoVia on Direccion.IdTipoViaGeneral, which DomicilioFiscal needs.
            Conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            Relation Relation3 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.LeftJoin, Conditions3);
            base.RelationList.Add(Relation3);

            List<Condition> Conditions4 = new List<Condition>();
            // Joins Municipio through the address, which Municipio, IdProvincia and
            // DomicilioFiscal read.
            Conditions4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation Relation4 = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.LeftJoin, Conditions4);
            base.RelationList.Add(Relation4);

            List<Condition> Conditions5 = new List<Condition>();
            // The chain continues from Municipio to Provincia: Registro → Direccion → Municipio →
            // Provincia.
            Conditions5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation Relation5 = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.LeftJoin, Conditions5);
            base.RelationList.Add(Relation5);

            List<Condition> Conditions6 = new List<Condition>();
            // Joins Persona directly from Registro for the Persona and CIFPersona columns.
            Conditions6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Registro, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Relation Relation6 = new Relation(TipoTablaBD.Registro, TipoTablaBD.Persona, RelationType.LeftJoin, Conditions6);
            base.RelationList.Add(Relation6);

            List<Condition> Conditions7 = new List<Condition>();
            // Joins SeccionTipoRegistro for its display name. IdSeccionTipoRegistro itself is a
            // Registro column.
            Conditions7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Registro, "IdSeccionTipoRegistro"), string.Format("{0}.{1}", TipoTablaBD.SeccionTipoRegistro, "Id")));
            Relation Relation7 = new Relation(TipoTablaBD.Registro, TipoTablaBD.SeccionTipoRegistro, RelationType.LeftJoin, Conditions7);
            base.RelationList.Add(Relation7);
        }

        /// <summary>
        /// Properties return the Field objects themselves, so callers read and set values on the
        /// shared Field instances, and a setter swaps the whole Field.
        /// </summary>
        [DataMember]
        public Field Id 
        { 
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public Field TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }

        [DataMember]
        public Field SeccionTipoRegistro 
        {
            get {return _SeccionTipoRegistro;}
            set { _SeccionTipoRegistro = value;}
        }

        /// <summary>
        /// Nombre is required and limited to 100 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Required, unlike IdSeccionTipoRegistro, which is only checked as numeric.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoRegistro
        {
            get { return _IdTipoRegistro; }
            set { _IdTipoRegistro = value; }
        }

        [DataMember]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        [DataMember]
        public Field DomicilioFiscal
        {
            get { return _DomicilioFiscal; }
            set { _DomicilioFiscal = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember]
        [EmailValidator]
        [StringLengthValidator(100)]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IdSeccionTipoRegistro
        {
            get { return _IdSeccionTipoRegistro; }
            set { _IdSeccionTipoRegistro = value; }
        }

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
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Digitalizado
        {
            get { return _Digitalizado; }
            set { _Digitalizado = value; }
        }

        /// <summary>
        /// This list, Contactos, AmbitosCompetenciales and Secciones are DataMembers, so they
        /// serialize with the object.
        /// </summary>
        [DataMember]
        public List<EntRegistroCuentaCorrienteRequest> CuentasCorrientes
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
        public List<EntRegistroAmbitoCompetencialRequest> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }

        [DataMember]
        public List<EntRegistroSeccionRequest> Secciones
        {
            get { return _Secciones; }
            set { _Secciones = value; }
        }

        [DataMember]
        public Field CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// Returns the Registro value of the Direccion TipoObjeto enum. The Persona member below
        /// uses a separate enum of the same name.
        /// </summary>
        public Shared.Tipos.Skynet.Direccion.TipoObjeto DireccionMemberType
        {
            get { return Shared.Tipos.Skynet.Direccion.TipoObjeto.Registro; }
        }

        public string DireccionMemberName
        {
            // Returns the Nombre Field's DbFieldName at call time, so it follows any Field
            // assigned through the Nombre setter. DireccionMemberId does the same with Id.
            get { return Nombre.DbFieldName; }
        }

        public string DireccionMemberId
        {
            get { return Id.DbFieldName; }
        }

        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
            // The Persona members mirror the Direccion ones: same Nombre and Id column names, with
            // the Registro value of the Persona enum.
            get { return Shared.Tipos.Skynet.Persona.TipoObjeto.Registro; }
        }

        public string PersonaMemberName
        {
            get { return Nombre.DbFieldName; }
        }

        public string PersonaMemberId
        {
            get { return Id.DbFieldName; }
        }
    }
}
