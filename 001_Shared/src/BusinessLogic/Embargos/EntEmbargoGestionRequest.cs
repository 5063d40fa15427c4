/*
 * Describes a gestion record of the Embargos area as a set of Field descriptors plus the joins
 * needed to read it. The fields hold the gestion's own columns, and lookup columns such as
 * procedencia, servicio, estado, tipología, provincia, comunidad autónoma, cliente and assigned
 * user come from joined tables. The constructor registers inner relations that chain Gestion to
 * those tables, and each relation's condition uses the same "Table.Column" names as the fields.
 * Two child lists, seguimiento entries and titulares, travel with the record. Validation
 * attributes on the properties require a grupo-servicio-procedencia and limit the expediente and
 * factura numbers to 15 characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoGestionRequest: GenericModel
    {
        /// <summary>
        /// Key field of the Gestion table; it is the only descriptor here built with several true
        /// flags, and the meaning of those flags is set by Field.
        /// </summary>
        Field _Id = new Field("Gestion.Id", DbType.Int32, TipoTablaBD.Gestion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The foreign key that the procedencia and servicio columns are reached through, via
        /// GrupoServicioProcedencia; its FilterOrder of 3 places it after IdProcedencia (1) and
        /// IdServicio (2) among the ordered filters.
        /// </summary>
        Field _IdGrupoServicioProcedencia = new Field("Gestion.IdGrupoServicioProcedencia", DbType.Int32, TipoTablaBD.Gestion, "Id Grupo Servicio Procedencia", false, false, false, false, null, (Enum)TipoBusqueda.EmbargoGrupoServicioProcedencia) { FilterOrder = 3 };
        /// <summary>
        /// The three expediente numbers are plain string columns; their 15-character limit comes
        /// from the StringLengthValidator on the properties, not from these descriptors.
        /// </summary>
        Field _NumExpediente = new Field("Gestion.NumExpediente", DbType.String, TipoTablaBD.Gestion, "Número Expediente", false, false, false, false, false, false);
        Field _NumExpedienteCliente = new Field("Gestion.NumExpedienteCliente", DbType.String, TipoTablaBD.Gestion, "Número Expediente Cliente", false, false, false, false, false, false);
        Field _NumExpedienteOrganismo = new Field("Gestion.NumExpedienteOrganismo", DbType.String, TipoTablaBD.Gestion, "Número Expediente Organismo", false, false, false, false, false, false);
        /// <summary>
        /// FilterOrder is set on eight fields with the distinct values 1 to 8: procedencia,
        /// servicio, grupo, estado, then FechaInicio (5), FechaFin (6), FechaCreacion (7) and
        /// FechaRecepcion (8).
        /// </summary>
        Field _FechaCreacion = new Field("Gestion.FechaCreacion", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Creación", false, false, false, false) { FilterOrder = 7 };
        Field _FechaRecepcion = new Field("Gestion.FechaRecepcion", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Recepción", false, false, false, false) { FilterOrder = 8 };
        Field _FechaInicio = new Field("Gestion.FechaInicio", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Inicio", false, false, false, false) { FilterOrder = 5 };
        Field _FechaFin = new Field("Gestion.FechaFin", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Fin", false, false, false, false) { FilterOrder = 6 };
        Field _FechaFinPlazo = new Field("Gestion.FechaFinPlazo", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Fin Plazo", false, false, false, false, false, false);
        Field _IdUsuarioAsignado = new Field("Gestion.IdUsuarioAsignado", DbType.Int32, TipoTablaBD.Gestion, "Id Usuario Asignado", false, false, false, false, null, (Enum)TipoBusqueda.SkynetUsuario);
        Field _IdTipologiaGestion = new Field("Gestion.IdTipologiaGestion", DbType.Int32, TipoTablaBD.Gestion, "Id Tipología Gestión", false, false, false, false, null, (Enum)TipoBusqueda.EmbargoTipologiaGestion);
        /// <summary>
        /// Uses the same lookup search type as IdTipologiaGestion, and IdSubEstadoGestion below
        /// reuses the estado one in the same way.
        /// </summary>
        Field _IdSubTipologiaGestion = new Field("Gestion.IdSubTipologiaGestion", DbType.Int32, TipoTablaBD.Gestion, "Id SubTipología Gestión", false, false, false, false, null, (Enum)TipoBusqueda.EmbargoTipologiaGestion);
        Field _OrganismoOrigen = new Field("Gestion.OrganismoOrigen", DbType.Int32, TipoTablaBD.Gestion, "Organismo Origen", false, false, false, false, false, false);
        Field _Organismo = new Field("Gestion.Organismo", DbType.Int32, TipoTablaBD.Gestion, "Organismo", false, false, false, false, false, false);
        Field _IdComunidadAutonoma = new Field("Gestion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.Gestion, "Id Comunidad Autónoma", false, false, false, false, false, false);
        Field _IdProvincia = new Field("Gestion.IdProvincia", DbType.Int32, TipoTablaBD.Gestion, "Id Provincia", false, false, false, false, null, (Enum)TipoBusqueda.Provincia, true);
        Field _IdEstadoGestion = new Field("Gestion.IdEstadoGestion", DbType.Int32, TipoTablaBD.Gestion, "Id Estado Gestión", false, false, false, false, null, (Enum)TipoBusqueda.EmbargoEstadoGestion) { FilterOrder = 4 };
        Field _IdSubEstadoGestion = new Field("Gestion.IdSubEstadoGestion", DbType.Int32, TipoTablaBD.Gestion, "Id SubEstado Gestión", false, false, false, false, null, (Enum)TipoBusqueda.EmbargoEstadoGestion);
        Field _IdCliente = new Field("Gestion.IdCliente", DbType.Int32, TipoTablaBD.Gestion, "Id Cliente", false, false, false, false, null, (Enum)TipoBusqueda.Persona);
        Field _FechaFactura = new Field("Gestion.FechaFactura", DbType.DateTime, TipoTablaBD.Gestion, "Fecha Factura", false, false, false, false, false, false);
        /// <summary>
        /// The database column is "NumFactura" even though the field and its property are named
        /// NumeroFactura, so queries use the column name given here.
        /// </summary>
        Field _NumeroFactura = new Field("Gestion.NumFactura", DbType.String, TipoTablaBD.Gestion, "Número Factura", false, false, false, false, false, false);

        /// <summary>
        /// Read from UnidadOperativa through the alias IdProcedencia, so this column only exists
        /// when the GrupoServicioProcedencia and UnidadOperativa relations from the constructor are
        /// both in place.
        /// </summary>
        Field _IdProcedencia = new Field("UnidadOperativa.Id AS IdProcedencia", DbType.Int32, TipoTablaBD.UnidadOperativa, "Id Procedencia", false, false, false, false, null, (Enum)TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 1 };
        Field _Procedencia = new Field("UnidadOperativa.Nombre AS Procedencia", DbType.String, TipoTablaBD.UnidadOperativa, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Unlike the other fields, the servicio columns are given without a table prefix and
        /// depend on the DGTINMSER relation to the grupo table.
        /// </summary>
        Field _IdServicio = new Field("SERCODIGO", DbType.Int32, TipoTablaBD.DGTINMSER, "Id Servicio", false, false, false, false, null, (Enum)TipoBusqueda.ServicioInmuebles) { FilterOrder = 2 };
        Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        /// <summary>
        /// The select expression comes from EntPersonaRequest for the Persona table and is aliased
        /// UsuarioAsignado; it resolves through the Persona relation added last in the constructor.
        /// </summary>
        Field _UsuarioAsignado = new Field((EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS UsuarioAsignado"), DbType.String, TipoTablaBD.Persona, "Usuario Asignado", false, false, false, false, false, false);
        Field _EstadoGestion = new Field("EstadoGestion.Nombre AS EstadoGestion", DbType.String, TipoTablaBD.EstadoGestion, "Estado Gestion", false, false, false, false, false, false);
        Field _TipologiaGestion = new Field("TipologiaGestion.Nombre AS TipologiaGestion", DbType.String, TipoTablaBD.TipologiaGestion, "Nombre", false, false, false, false, false, false);
        Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        Field _CCAA = new Field("ComunidadAutonoma.Nombre AS CCAA", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        /// <summary>
        /// Aliased in upper case as CLIENTE and read from DGTPERSON, which is joined on IdCliente =
        /// PERCODIGO.
        /// </summary>
        Field _Cliente = new Field("DGTPERSON.PERNOMBRE AS CLIENTE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente", false, false, false, false, false, false);

        /// <summary>
        /// Both child lists start empty rather than null, so callers can add to them straight away
        /// unless a setter has replaced them.
        /// </summary>
        List<EntEmbargoGestionSeguimientoRequest> _GestionSeguimiento = new List<EntEmbargoGestionSeguimientoRequest>();
        List<EntEmbargoGestionTitularRequest> _Titulares = new List<EntEmbargoGestionTitularRequest>();
        /// <summary>
        /// Field initializers run before this body, so the FechaInicio and FechaFin properties
        /// already return non-null descriptors when their flags are set.
        /// </summary>
        public EntEmbargoGestionRequest()
        {
            // Sets the Auditar flag on the whole entity and on the two date fields only; the other
            // fields keep their default.
            Auditar = true;
            FechaInicio.Auditar = true;
            FechaFin.Auditar = true;
            // Every relation has the form Relation(from, to, Inner, [from.Column = to.Column]),
            // and concatenating an enum with "." uses the member name. For example,
            // TipoTablaBD.Gestion + "." + "IdGrupoServicioProcedencia" becomes
            // "Gestion.IdGrupoServicioProcedencia", which matches the field name.
            List<Condition> conditionGrupoServicioProcedencia = new List<Condition>();
            conditionGrupoServicioProcedencia.Add(new Condition(TipoTablaBD.Gestion + "." + "IdGrupoServicioProcedencia", TipoTablaBD.GrupoServicioProcedencia + "." + "Id"));
            Relation relationGrupoServicioProcedencia = new Relation(TipoTablaBD.Gestion, TipoTablaBD.GrupoServicioProcedencia, RelationType.Inner, conditionGrupoServicioProcedencia);
            this.RelationList.Add(relationGrupoServicioProcedencia);
            // This join starts from GrupoServicioProcedencia rather than Gestion, so it relies on
            // the previous relation already bringing that table in; the servicio join below does
            // the same.
            List<Condition> conditionProcedencia = new List<Condition>();
            conditionProcedencia.Add(new Condition(TipoTablaBD.GrupoServicioProcedencia + "." + "IdProcedencia", TipoTablaBD.UnidadOperativa + "." + "Id"));
            Relation relationProcedencia = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.UnidadOperativa, RelationType.Inner, conditionProcedencia);
            this.RelationList.Add(relationProcedencia);
            List<Condition> conditionServicio = new List<Condition>();
            conditionServicio.Add(new Condition(TipoTablaBD.GrupoServicioProcedencia + "." + "IdServicio", TipoTablaBD.DGTINMSER + "." + "SERCODIGO"));
            Relation relationServicio = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.DGTINMSER, RelationType.Inner, conditionServicio);
            this.RelationList.Add(relationServicio);
            // The remaining joins go from Gestion directly to each lookup table. Because all of
            // them are Inner, a gestion row is returned only when every one of these joins finds a
            // match.
            List<Condition> conditionEstadoGestion = new List<Condition>();
            conditionEstadoGestion.Add(new Condition(TipoTablaBD.Gestion + "." + "IdEstadoGestion", TipoTablaBD.EstadoGestion + "." + "Id"));
            Relation relationEstadoGestion = new Relation(TipoTablaBD.Gestion, TipoTablaBD.EstadoGestion, RelationType.Inner, conditionEstadoGestion);
            this.RelationList.Add(relationEstadoGestion);
            List<Condition> conditionTipologia = new List<Condition>();
            conditionTipologia.Add(new Condition(TipoTablaBD.Gestion + "." + "IdTipologiaGestion", TipoTablaBD.TipologiaGestion + "." + "Id"));
            Relation relationTipologia = new Relation(TipoTablaBD.Gestion, TipoTablaBD.TipologiaGestion, RelationType.Inner, conditionTipologia);
            this.RelationList.Add(relationTipologia);
            List<Condition> conditionCCAA = new List<Condition>();
            conditionCCAA.Add(new Condition(TipoTablaBD.Gestion + "." + "IdComunidadAutonoma", TipoTablaBD.ComunidadAutonoma + "." + "Id"));
            Relation relationCCAA = new Relation(TipoTablaBD.Gestion, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, conditionCCAA);
            this.RelationList.Add(relationCCAA);
            List<Condition> conditionProvincia = new List<Condition>();
            conditionProvincia.Add(new Condition(TipoTablaBD.Gestion + "." + "IdProvincia", TipoTablaBD.Provincia + "." + "Id"));
            Relation relationProvincia = new Relation(TipoTablaBD.Gestion, TipoTablaBD.Provincia, RelationType.Inner, conditionProvincia);
            this.RelationList.Add(relationProvincia);
            List<Condition> conditionCliente = new List<Condition>();
            conditionCliente.Add(new Condition(TipoTablaBD.Gestion + "." + "IdCliente", TipoTablaBD.DGTPERSON + "." + "PERCODIGO"));
            Relation relationCliente = new Relation(TipoTablaBD.Gestion, TipoTablaBD.DGTPERSON, RelationType.Inner, conditionCliente);
            this.RelationList.Add(relationCliente);
            // Joins Gestion.IdUsuarioAsignado to Persona.Id, which gives _UsuarioAsignado's
            // expression the Persona table it reads.
            List<Condition> conditionUsuarioAsignado = new List<Condition>();
            conditionUsuarioAsignado.Add(new Condition(TipoTablaBD.Gestion + "." + "IdUsuarioAsignado", TipoTablaBD.Persona + "." + "Id"));
            Relation relationUsuarioAsignado = new Relation(TipoTablaBD.Gestion, TipoTablaBD.Persona, RelationType.Inner, conditionUsuarioAsignado);
            this.RelationList.Add(relationUsuarioAsignado);
        }
        #region Propiedades públicas

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Marked required, the only such validator in the class; the procedencia and servicio
        /// joins all depend on this key.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdGrupoServicioProcedencia
        {
            get { return _IdGrupoServicioProcedencia; }
            set { _IdGrupoServicioProcedencia = value; }
        }
        [DataMember]
        public Field IdProcedencia
        {
            get { return _IdProcedencia; }
            set { _IdProcedencia = value; }
        }
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        public Field IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }
        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        [DataMember]
        public Field IdEstadoGestion
        {
            get { return _IdEstadoGestion; }
            set { _IdEstadoGestion = value; }
        }
        [DataMember]
        public Field EstadoGestion
        {
            get { return _EstadoGestion; }
            set { _EstadoGestion = value; }
        }
        /// <summary>
        /// NumExpediente, NumExpedienteCliente, NumExpedienteOrganismo and NumeroFactura all share
        /// the same 15-character limit.
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumExpediente
        {
            get { return _NumExpediente; }
            set { _NumExpediente = value; }
        }
        /// <summary>
        /// Assigning a new Field here replaces the descriptor whose Auditar flag the constructor
        /// set, so the new one carries only its own flag; FechaFin behaves the same way.
        /// </summary>
        [DataMember]
        public Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumExpedienteCliente
        {
            get { return _NumExpedienteCliente; }
            set { _NumExpedienteCliente = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumExpedienteOrganismo
        {
            get { return _NumExpedienteOrganismo; }
            set { _NumExpedienteOrganismo = value; }
        }
        [DataMember]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        [DataMember]
        public Field FechaFinPlazo
        {
            get { return _FechaFinPlazo; }
            set { _FechaFinPlazo = value; }
        }
        [DataMember]
        public Field IdUsuarioAsignado
        {
            get { return _IdUsuarioAsignado; }
            set { _IdUsuarioAsignado = value; }
        }
        [DataMember]
        public Field IdTipologiaGestion
        {
            get { return _IdTipologiaGestion; }
            set { _IdTipologiaGestion = value; }
        }
        [DataMember]
        public Field IdSubTipologiaGestion
        {
            get { return _IdSubTipologiaGestion; }
            set { _IdSubTipologiaGestion = value; }
        }
        [DataMember]
        public Field OrganismoOrigen
        {
            get { return _OrganismoOrigen; }
            set { _OrganismoOrigen = value; }
        }
        [DataMember]
        public Field Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }
        [DataMember]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        public Field IdSubEstadoGestion
        {
            get { return _IdSubEstadoGestion; }
            set { _IdSubEstadoGestion = value; }
        }
        [DataMember]
        public Field IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }
        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
        [DataMember]
        public Field UsuarioAsignado
        {
            get { return _UsuarioAsignado; }
            set { _UsuarioAsignado = value; }
        }
        [DataMember]
        public Field TipologiaGestion
        {
            get { return _TipologiaGestion; }
            set { _TipologiaGestion = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        public Field CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Seguimiento and titulares children are exposed as data members; the setters accept any
        /// list, including null, and replace the one created with the object.
        /// </summary>
        [DataMember]
        public List<EntEmbargoGestionSeguimientoRequest> GestionSeguimiento
        {
            get { return _GestionSeguimiento; }
            set { _GestionSeguimiento = value; }
        }
        [DataMember]
        public List<EntEmbargoGestionTitularRequest> Titulares
        {
            get { return _Titulares; }
            set { _Titulares = value; }
        }
        #endregion
    }
}
