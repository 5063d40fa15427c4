/*
 * Describes one Empleado row for the generic data layer. Each property is a Field object that
 * names a SQL column or expression, its DbType and its table, and the constructor adds the joins
 * that the joined columns need. The constructor turns on auditing for the object and for four of
 * its fields. It then registers inner joins from Empleado to Persona and to Empresa, and left
 * joins to GrupoTrabajo and CentroTrabajo. Properties such as Empresa or PersonaNombre select
 * columns from those joined tables by alias, so they need the matching relation in RelationList.
 * The IPersonaRel members expose a fixed object type and the database names of two of these
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Skynet.Persona;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region ENTIDADES MODELADAS

    #region EntEmpleadoRequest

    /// <summary>
    /// With DataContract, DataContractSerializer writes only the members marked DataMember, ordered
    /// by their Order values. Serializable lets formatters that use it write the private backing
    /// Field objects instead.
    /// </summary>
    [DataContract(Namespace = GlobalNamespaces.BusinessLogic_Skynet_Empresa)]
    [Serializable]
    public class EntEmpleadoRequest : GenericModel, IPersonaRel, IDocumentacion
    {

        /// <summary>
        /// Field initializers run before this body, so every Field touched below already exists
        /// when its Auditar flag is set.
        /// </summary>
        public EntEmpleadoRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            // These flags belong to the Field instances built by the initializers. A Field
            // assigned later through a setter carries only whatever flag it was built with.
            this.IdEmpresa.Auditar = true;
            this.IdGrupoTrabajo.Auditar = true;
            this.IdCentroTrabajo.Auditar = true;
            this.FechaBaja.Auditar = true;
            // MemberJoin PERSONAS
            List<Condition> _personasMemberJoin = new List<Condition>();
            // This condition pairs Empleado.IdPersona with Persona.Id. The Empresa, GrupoTrabajo
            // and CentroTrabajo conditions below follow the same foreign-key-to-Id pattern.
            _personasMemberJoin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Empleado, "IdPersona"),
                                                  string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            // This is an inner join, so an employee whose IdPersona matches no Persona row is
            // dropped. Persona and the PersonaNombre through PersonaNumeroDocumento fields all
            // read from this table.
            Relation _personasRelation = new Relation(TipoTablaBD.Empleado, TipoTablaBD.Persona, RelationType.InnerJoin, _personasMemberJoin);
            this.RelationList.Add(_personasRelation);

            // MemberJoin EMPRESA
            List<Condition> _empresaMemberJoin = new List<Condition>();
            _empresaMemberJoin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Empleado, "IdEmpresa"),
                                                  string.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            // This is also an inner join, so an employee whose IdEmpresa has no Empresa row is
            // dropped from results that use this relation.
            Relation _empresaRelation = new Relation(TipoTablaBD.Empleado, TipoTablaBD.Empresa, RelationType.InnerJoin, _empresaMemberJoin);
            this.RelationList.Add(_empresaRelation);

            //MemberJoin GRUPOTRABAJO
            List<Condition> _grupoTrabajoMemberJoin = new List<Condition>();
            _grupoTrabajoMemberJoin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Empleado, "IdGrupoTrabajo"),
                                                  string.Format("{0}.{1}", TipoTablaBD.GrupoTrabajo, "Id")));
            // This is a left join, so rows are kept even where IdGrupoTrabajo matches no
            // GrupoTrabajo.Id.
            Relation _grupoTrabajoRelation = new Relation(TipoTablaBD.Empleado, TipoTablaBD.GrupoTrabajo, RelationType.LeftJoin, _grupoTrabajoMemberJoin);
            this.RelationList.Add(_grupoTrabajoRelation);

            // MemberJoin CENTRO TRABAJO
            List<Condition> _centroTrabajoMemberJoin = new List<Condition>();
            _centroTrabajoMemberJoin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Empleado, "IdCentroTrabajo"),
                                                  string.Format("{0}.{1}", TipoTablaBD.CentroTrabajo, "Id")));
            // This is a left join on IdCentroTrabajo. The CentroTrabajo name field depends on
            // it.
            Relation _centroTrabajoRelation = new Relation(TipoTablaBD.Empleado, TipoTablaBD.CentroTrabajo, RelationType.LeftJoin, _centroTrabajoMemberJoin);
            this.RelationList.Add(_centroTrabajoRelation);
        }
        #region PROPIEDADES

        #region IGenericModel Members

        /// <summary>
        /// Id is the only field here built with this particular sequence of boolean arguments.
        /// </summary>
        private Field _Id = new Field("Empleado.Id", DbType.Int32, TipoTablaBD.Empleado, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Order 0 puts Id first in the data contract. The Order values are not contiguous: 9 and
        /// 14 are unused, and they do not follow declaration order.
        /// </summary>
        [DataMember(Order= 0)]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        

        #endregion
        /// <summary>
        /// IdPersona is required and has FilterOrder 1. Its DataMember Order of 16 still places it
        /// near the end of the serialized contract.
        /// </summary>
        private Field _IdPersona = new Field("Empleado.IdPersona", DbType.Int32, TipoTablaBD.Empleado, "IdPersona", false, false, false, true, null, TipoBusqueda.SkyNetPersona) { FilterOrder = 1 };
        [RequiredFieldValidator]
        [DataMember(Order = 16)]
        public Field IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }
        /// <summary>
        /// IdEmpresa is required and has FilterOrder 2. The constructor also marks it as audited.
        /// </summary>
        private Field _IdEmpresa = new Field("Empleado.IdEmpresa", DbType.Int32, TipoTablaBD.Empleado, "IdEmpresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa) { FilterOrder = 2 };
        [RequiredFieldValidator]
        [DataMember(Order = 3)]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        /// <summary>
        /// IdGrupoTrabajo has no RequiredFieldValidator, which fits the left join the constructor
        /// uses for GrupoTrabajo.
        /// </summary>
        private Field _IdGrupoTrabajo = new Field("Empleado.IdGrupoTrabajo", DbType.Int32, TipoTablaBD.Empleado, "IdGrupoTrabajo", false, false, false, true, null, TipoBusqueda.GrupoTrabajo) { FilterOrder = 3 };
        [DataMember(Order = 1)]
        public Field IdGrupoTrabajo
        {
            get { return _IdGrupoTrabajo; }
            set { _IdGrupoTrabajo = value; }
        }
        private Field _IdCentroTrabajo = new Field("Empleado.IdCentroTrabajo", DbType.Int32, TipoTablaBD.Empleado, "IdCentroTrabajo", false, false, false, true, null, TipoBusqueda.CentroTrabajo, true) { FilterOrder = 4 };
        [DataMember(Order = 2)]
        public Field IdCentroTrabajo
        {
            get { return _IdCentroTrabajo; }
            set { _IdCentroTrabajo = value; }
        }
        /// <summary>
        /// IdEmpleadoA3 is limited to 10 characters. PersonaMemberName below returns this Field's
        /// DbFieldName.
        /// </summary>
        private Field _IdEmpleadoA3 = new Field("Empleado.IdEmpleadoA3", DbType.String, TipoTablaBD.Empleado, "IdEmpleadoA3", false, false, false, false, false, false);
        [StringLengthValidator(10)]
        [DataMember(Order = 4)]
        public Field IdEmpleadoA3
        {
            get { return _IdEmpleadoA3; }
            set { _IdEmpleadoA3 = value; }
        }
        #region Joins

        /// <summary>
        /// This column is an SQL expression built by EntPersonaRequest.GetSQL_NOMBRECOMPLETO for
        /// the Persona table, with " AS Persona" appended. It is only valid when the Persona join
        /// registered in the constructor is part of the query.
        /// </summary>
        private Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS Persona", DbType.String, TipoTablaBD.Persona, "Persona", false, false, false, true, false, false);
        [DataMember(Order = 17)]
        public Field Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }
        /// <summary>
        /// This reads Empresa.Nombre through the inner join to Empresa, so it has a value for every
        /// row that join keeps.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Empresa", false, false, false, true, false, false);
        [DataMember(Order = 10)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// GrupoTrabajo comes through a left join, so this column is NULL when IdGrupoTrabajo
        /// matches no GrupoTrabajo row. CentroTrabajo below behaves the same way.
        /// </summary>
        private Field _GrupoTrabajo = new Field("GrupoTrabajo.Nombre AS GrupoTrabajo", DbType.String, TipoTablaBD.GrupoTrabajo, "GrupoTrabajo", false, false, false, true, false, false);
        [DataMember(Order = 12)]
        public Field GrupoTrabajo
        {
            get { return _GrupoTrabajo; }
            set { _GrupoTrabajo = value; }
        }

        private Field _CentroTrabajo = new Field("CentroTrabajo.Nombre AS CentroTrabajo", DbType.String, TipoTablaBD.CentroTrabajo, "CentroTrabajo", false, false, false, true, false, false);
        [DataMember(Order = 11)]
        public Field CentroTrabajo
        {
            get { return _CentroTrabajo; }
            set { _CentroTrabajo = value; }
        }
        // PERSONA
        private Field _PersonaNombre = new Field("Persona.Nombre AS PersonaNombre", DbType.String, TipoTablaBD.Persona, "PersonaNombre", false, false, false, false, false, false);
        [DataMember(Order = 18)]
        public Field PersonaNombre
        {
            get { return _PersonaNombre; }
            set { _PersonaNombre = value; }
        }
        private Field _PersonaPrimerApellido = new Field("Persona.PrimerApellido AS PersonaPrimerApellido", DbType.String, TipoTablaBD.Persona, "PersonaPrimerApellido", false, false, false, false, false, false);
        [DataMember(Order = 19)]
        public Field PersonaPrimerApellido
        {
            get { return _PersonaPrimerApellido; }
            set { _PersonaPrimerApellido = value; }
        }

        private Field _PersonaSegundoApellido = new Field("Persona.SegundoApellido AS PersonaSegundoApellido", DbType.String, TipoTablaBD.Persona, "PersonaSegundoApellido", false, false, false, false, false, false);
        [DataMember(Order = 20)]
        public Field PersonaSegundoApellido
        {
            get { return _PersonaSegundoApellido; }
            set { _PersonaSegundoApellido = value; }
        }
        private Field _PersonaNumeroDocumento = new Field("Persona.NumeroDocumentoIdentificativo AS PersonaNumeroDocumento", DbType.String, TipoTablaBD.Persona, "PersonaNumeroDocumento", false, false, false, false, false, false);
        [DataMember(Order = 21)]
        public Field PersonaNumeroDocumento
        {
            get { return _PersonaNumeroDocumento; }
            set { _PersonaNumeroDocumento = value; }
        }

        #endregion

        /// <summary>
        /// FechaBaja is optional, unlike FechaAlta, and the constructor marks it as audited.
        /// </summary>
        private Field _FechaBaja = new Field("Empleado.FechaBaja", DbType.DateTime, TipoTablaBD.Empleado, "FechaBaja", false, false, false, false, false, false);
        [DataMember(Order = 6)]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// FechaAlta is required and uses the shorter Field constructor. It has FilterOrder 9, the
        /// last of the values 1 to 9 spread across the fields.
        /// </summary>
        private Field _FechaAlta = new Field("Empleado.FechaAlta", DbType.DateTime, TipoTablaBD.Empleado, "Fecha Alta", false, false, false, false) { FilterOrder = 9 };
        [RequiredFieldValidator]
        [DataMember(Order = 5)]
        public Field FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        /// <summary>
        /// The two telephone fields share a 20-character limit and take FilterOrders 5 and 6.
        /// </summary>
        private Field _TelefonoFijo = new Field("Empleado.TelefonoFijo", DbType.String, TipoTablaBD.Empleado, "Teléfono Fijo", false, false, false, false) { FilterOrder = 5 };
        [StringLengthValidator(20)]
        [DataMember(Order = 7)]
        public Field TelefonoFijo
        {
            get { return _TelefonoFijo; }
            set { _TelefonoFijo = value; }
        }
        private Field _TelefonoMovil = new Field("Empleado.TelefonoMovil", DbType.String, TipoTablaBD.Empleado, "Teléfono Movil", false, false, false, false) { FilterOrder = 6 };
        [StringLengthValidator(20)]
        [DataMember(Order = 8)]
        public Field TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }

        /// <summary>
        /// Email must be present, at most 100 characters long, and pass EmailValidator.
        /// </summary>
        private Field _Email = new Field("Empleado.Email", DbType.String, TipoTablaBD.Empleado, "E-Mail", false, false, false, false) { FilterOrder = 7 };
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [EmailValidator] 
        [DataMember(Order = 13)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// Extension is limited to 10 characters and has FilterOrder 8.
        /// </summary>
        private Field _Extension = new Field("Empleado.Extension", DbType.String, TipoTablaBD.Empleado, "Extensión", false, false, false, false) { FilterOrder = 8 };
        [StringLengthValidator(10)]    
        [DataMember(Order = 15)]
        public Field Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }
        #region IPersonaRel Members

        /// <summary>
        /// PersonaMemberType always reports TipoObjeto.Empleado, whatever the field values are.
        /// </summary>
        public TipoObjeto PersonaMemberType
        {
            get { return TipoObjeto.Empleado; }
        }

        public string PersonaMemberName
        {
            // This reads DbFieldName from the current IdEmpleadoA3 Field, so replacing that Field
            // through its setter changes what this returns.
            get { return this.IdEmpleadoA3.DbFieldName; }
        }

        public string PersonaMemberId
        {
            // The same applies here: the value follows whichever Field object Id holds at the time
            // it is read.
            get { return this.Id.DbFieldName; }  
            
        }

        #endregion
        #endregion
    }
    #endregion

    #endregion



}
