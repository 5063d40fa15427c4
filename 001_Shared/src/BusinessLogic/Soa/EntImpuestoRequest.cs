/*
 * Describes a tax record stored in the Impuesto table as a serializable set of column descriptors
 * plus the joins needed to read the names of the rows it points to. The constructor registers nine
 * left joins in RelationList. Seven run straight from Impuesto, and one chain goes Impuesto, then
 * Contacto, then Persona, then TipoDocumentoIdentificativo, to reach the notary's data. Each
 * public property wraps a Field whose first argument is the SQL select expression, and validation
 * attributes sit on the properties. Join fields name columns of joined tables, so every table they
 * read must have a relation registered in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;
using Generic.Filters.Attributes;
using Shared.Tipos;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// Carries both [Serializable] and [DataContract], but only members marked [DataMember] are
    /// part of the data contract. DataContractSerializer creates instances without running
    /// constructors or field initializers. A deserialized object therefore gets neither the
    /// relations built below nor the default Field and list instances, and any member missing from
    /// the payload stays null.
    /// </summary>
    [Serializable, DataContract]
    public class EntImpuestoRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// Calls the GenericModel constructor first, then sets HasFiles and appends nine relations
        /// to the inherited RelationList. Each relation is built the same way: a one-item condition
        /// list pairing a foreign-key column with the Id of the target table, then a Relation of
        /// type LeftJoin. Because every join is a left join, an Impuesto row with a null or
        /// unmatched foreign key is still returned, and the join fields below come back null for
        /// it.
        /// </summary>
        public EntImpuestoRequest():base() 
        {
            // Set after base() so that this value is the one that stands, whatever the base
            // constructor assigned.
            this.HasFiles = true;

            // The condition text is built with string.Format from TipoTablaBD members, for example
            // "{0}.{1}" with TipoTablaBD.Impuesto and "IdVertical". The Field expressions below
            // spell the same names as literals, such as "Impuesto.IdVertical". Both only refer to
            // the same column if the TipoTablaBD member renders as that table name.
            List<Condition> conditionList1 = new List<Condition>();
            conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
            Relation relation1 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.Vertical, RelationType.LeftJoin, conditionList1);
            RelationList.Add(relation1);

            List<Condition> conditionList2 = new List<Condition>();
            conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdUsuario"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id")));
            Relation relation2 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.Usuario, RelationType.LeftJoin, conditionList2);
            RelationList.Add(relation2);

            List<Condition> conditionList3 = new List<Condition>();
            conditionList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relation3 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.UnidadOperativa, RelationType.LeftJoin, conditionList3);
            RelationList.Add(relation3);

            // IdNotario points at Contacto, not directly at a person table. The notary's name and
            // document are only reachable through the next relation and the last one.
            List<Condition> conditionList4 = new List<Condition>();
            conditionList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdNotario"), string.Format("{0}.{1}", TipoTablaBD.Contacto, "Id")));
            Relation relation4 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.Contacto, RelationType.LeftJoin, conditionList4);
            RelationList.Add(relation4);

            // This is the only relation besides the last one whose left side is not Impuesto: it
            // starts from Contacto. It depends on the IdNotario join just above, because Contacto
            // is joined in no other way. If the notary join is removed, Persona can no longer be
            // reached and the Notario fields lose their source.
            List<Condition> conditionList5= new List<Condition>();
            conditionList5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Contacto, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Relation relation5 = new Relation(TipoTablaBD.Contacto, TipoTablaBD.Persona, RelationType.LeftJoin, conditionList5);
            RelationList.Add(relation5);

            // IdTipoMovimiento joins to TipoTablaBD.TipoPagoTerceros. Read together with the
            // TipoMovimiento join field, this is where a movement-type id gets its display name.
            List<Condition> conditionList6 = new List<Condition>();
            conditionList6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdTipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            Relation relation6 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.TipoPagoTerceros, RelationType.LeftJoin, conditionList6);
            RelationList.Add(relation6);

            List<Condition> conditionList7 = new List<Condition>();
            conditionList7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdSubtipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
            Relation relation7 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.SubtipoPagoTercero, RelationType.LeftJoin, conditionList7);
            RelationList.Add(relation7);

            List<Condition> conditionList8 = new List<Condition>();
            conditionList8.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Impuesto, "IdAdministracionPublica"), string.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Id")));
            Relation relation8 = new Relation(TipoTablaBD.Impuesto, TipoTablaBD.AdministracionPublica, RelationType.LeftJoin, conditionList8);
            RelationList.Add(relation8);

            // The last link of the chain: it joins TipoDocumentoIdentificativo from Persona, which
            // is itself reached through Contacto. It needs both the relation built from IdNotario
            // and the one from Contacto to Persona.
            List<Condition> conditionList9 = new List<Condition>();
            conditionList9.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "IdTipoDocumentoIdentificativo"), string.Format("{0}.{1}", TipoTablaBD.TipoDocumentoIdentificativo, "Id")));
            Relation relation9 = new Relation(TipoTablaBD.Persona, TipoTablaBD.TipoDocumentoIdentificativo, RelationType.LeftJoin, conditionList9);
            RelationList.Add(relation9);
        }

        #region Campos Principales

        /// <summary>
        /// Every Field here passes a qualified expression, a DbType, the owning table, a display
        /// label and a run of flags. Id is the only field whose first three flags are true. The
        /// fourth flag is true on Id and on exactly the fields that carry RequiredFieldValidator.
        /// Changing a field's validators without reviewing its flags can leave the two out of step.
        /// </summary>
        private Field _Id = new Field("Impuesto.Id", DbType.Int32, TipoTablaBD.Impuesto, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Lookup fields like this one pass null followed by a TipoBusqueda value as the last two
        /// arguments, where plain fields pass two booleans. The FilterOrder values on this class
        /// run 1 to 12 with no gaps or repeats: IdVertical 1, IdUnidadOperativa 2, IdEstadoPeticion
        /// 3, IdReferencia 4, Expediente 5, IdTipoMovimiento 6, IdSubtipoMovimiento 7,
        /// FechaCreacion 8, FechaSolicitud 9, FechaRecepcion 10, FechaIncidencia 11,
        /// IdAdministracionPublica 12.
        /// </summary>
        private Field _IdVertical = new Field("Impuesto.IdVertical", DbType.Int32, TipoTablaBD.Impuesto, "Id Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 1 };
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }


        private Field _IdUnidadOperativa = new Field("Impuesto.IdUnidadOperativa", DbType.Int32, TipoTablaBD.Impuesto, "Código Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 2 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// Required and numeric like the other ids, but it has no FilterOrder and no TipoBusqueda.
        /// The user's name and email reach the record through the Usuario join instead.
        /// </summary>
        private Field _IdUsuario = new Field("Impuesto.IdUsuario", DbType.Int32, TipoTablaBD.Impuesto, "Código Usuario", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        /// <summary>
        /// The only main field that passes a type, TipoEstadoImpuesto, in the slot where lookup
        /// fields pass null. It passes null where they pass a TipoBusqueda value.
        /// </summary>
        private Field _IdEstadoPeticion = new Field("Impuesto.IdEstadoPeticion", DbType.Int32, TipoTablaBD.Impuesto, "Id Estado Petición", false, false, false, true, typeof(TipoEstadoImpuesto), null) { FilterOrder = 3 };
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdEstadoPeticion
        {
            get { return _IdEstadoPeticion; }
            set { _IdEstadoPeticion = value; }
        }

        /// <summary>
        /// Uses the shorter eight-argument Field constructor, so the two trailing flags that the
        /// ten-argument form takes are left to that overload. The validator caps the reference at
        /// 50.
        /// </summary>
        private Field _IdReferencia = new Field("Impuesto.IdReferencia", DbType.String, TipoTablaBD.Impuesto, "Id Referencia", false, false, false, true) { FilterOrder = 4 };
        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }

        /// <summary>
        /// Of the main fields, the only one whose last flag is true. The length cap here is 20,
        /// while ExpedienteExterno further down allows 27.
        /// </summary>
        private Field _Expediente = new Field("Impuesto.Expediente", DbType.String, TipoTablaBD.Impuesto, "Expediente", false, false, false, false, false, true) { FilterOrder = 5 };
        [DataMember]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        private Field _IdTipoMovimiento = new Field("Impuesto.IdTipoMovimiento", DbType.Int32, TipoTablaBD.Impuesto, "Id Tipo Movimiento", false, false, false, true, null, TipoBusqueda.SkyNetTipoPagoTerceros) { FilterOrder = 6 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }

        /// <summary>
        /// Not required, unlike IdTipoMovimiento. It has its own lookup and its own left join to
        /// SubtipoPagoTercero, so a missing subtype leaves SubtipoMovimiento null without dropping
        /// the row.
        /// </summary>
        private Field _IdSubtipoMovimiento = new Field("Impuesto.IdSubtipoMovimiento", DbType.Int32, TipoTablaBD.Impuesto, "Id Subtipo Movimiento", false, false, false, false, null, TipoBusqueda.SkynetSubtipoPagoTerceros) { FilterOrder = 7 };
        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }

        /// <summary>
        /// The four dates with a FilterOrder (creation, request, reception and incident, orders 8
        /// to 11) use the eight-argument constructor. Only FechaCreacion is required.
        /// </summary>
        private Field _FechaCreacion = new Field("Impuesto.FechaCreacion", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Creación", false, false, false, true) { FilterOrder = 8 };
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        private Field _FechaSolicitud = new Field("Impuesto.FechaSolicitud", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Solicitud", false, false, false, false) { FilterOrder = 9 };
        [DataMember]
        [DateFormatValidator]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        private Field _FechaRecepcion = new Field("Impuesto.FechaRecepcion", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Recepción", false, false, false, false) { FilterOrder = 10 };
        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        private Field _FechaIncidencia = new Field("Impuesto.FechaIncidencia", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Incidencia", false, false, false, false) { FilterOrder = 11 };
        [DataMember]
        [DateFormatValidator]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        /// <summary>
        /// MotivoIncidencia allows up to 500 characters, the largest StringLengthValidator limit on
        /// this class.
        /// </summary>
        private Field _MotivoIncidencia = new Field("Impuesto.MotivoIncidencia", DbType.String, TipoTablaBD.Impuesto, "Motivo Incidencia", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(500)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        private Field _IdentificadorExterno = new Field("Impuesto.IdentificadorExterno", DbType.String, TipoTablaBD.Impuesto, "Identificador Externo", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(20)]
        public Field IdentificadorExterno
        {
            get { return _IdentificadorExterno; }
            set { _IdentificadorExterno = value; }
        }

        /// <summary>
        /// The last field with a FilterOrder, at 12, even though it is declared after fields that
        /// have none. Any ordering of filters follows FilterOrder, not declaration order.
        /// </summary>
        private Field _IdAdministracionPublica = new Field("Impuesto.IdAdministracionPublica", DbType.Int32, TipoTablaBD.Impuesto, "Id Administración Pública", false, false, false, true, null, TipoBusqueda.SkynetAdministracionPublica) { FilterOrder = 12 };
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdAdministracionPublica
        {
            get { return _IdAdministracionPublica; }
            set { _IdAdministracionPublica = value; }
        }

        private Field _FechaDevengo = new Field("Impuesto.FechaDevengo", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Devengo", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaDevengo
        {
            get { return _FechaDevengo; }
            set { _FechaDevengo = value; }
        }

        /// <summary>
        /// Stores a Contacto id, not a Persona id; the fourth relation in the constructor joins it
        /// to Contacto. It is optional, so records without a notary still load through the left
        /// joins.
        /// </summary>
        private Field _IdNotario = new Field("Impuesto.IdNotario", DbType.Int32, TipoTablaBD.Impuesto, "Código Notario", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdNotario
        {
            get { return _IdNotario; }
            set { _IdNotario = value; }
        }

        /// <summary>
        /// The protocol year is stored as DbType.Int32. NumeroProtocolo beside it is a string
        /// capped at 5 characters, so protocol numbers are not validated as numeric.
        /// </summary>
        private Field _AñoProtocolo = new Field("Impuesto.AñoProtocolo", DbType.Int32, TipoTablaBD.Impuesto, "Año Protocolo", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field AñoProtocolo
        {
            get { return _AñoProtocolo; }
            set { _AñoProtocolo = value; }
        }

        private Field _NumeroProtocolo = new Field("Impuesto.NumeroProtocolo", DbType.String, TipoTablaBD.Impuesto, "Número Protocolo", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(5)]
        public Field NumeroProtocolo
        {
            get { return _NumeroProtocolo; }
            set { _NumeroProtocolo = value; }
        }

        /// <summary>
        /// Complementaria, Exento and NoSujeto are DbType.Int16 columns checked only with
        /// IsNumericValidator. No range is enforced on them here.
        /// </summary>
        private Field _Complementaria = new Field("Impuesto.Complementaria", DbType.Int16, TipoTablaBD.Impuesto, "Complementaria", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Complementaria
        {
            get { return _Complementaria; }
            set { _Complementaria = value; }
        }

        private Field _NumeroPresentacionComplementaria = new Field("Impuesto.NumeroPresentacionComplementaria", DbType.String, TipoTablaBD.Impuesto, "Número Presentación Complementaria", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumeroPresentacionComplementaria
        {
            get { return _NumeroPresentacionComplementaria; }
            set { _NumeroPresentacionComplementaria = value; }
        }

        private Field _FechaPresentacionComplementaria = new Field("Impuesto.FechaPresentacionComplementaria", DbType.DateTime, TipoTablaBD.Impuesto, "Fecha Presentación Complementaria", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaPresentacionComplementaria
        {
            get { return _FechaPresentacionComplementaria; }
            set { _FechaPresentacionComplementaria = value; }
        }

        /// <summary>
        /// The amount fields from here down to TotalIngresar are DbType.Decimal columns. This class
        /// only holds their values: nothing here derives BaseLiquidable, Cuota or TotalIngresar
        /// from the others, so each amount is saved exactly as it was set.
        /// </summary>
        private Field _ImporteComplementaria = new Field("Impuesto.ImporteComplementaria", DbType.Decimal, TipoTablaBD.Impuesto, "Importe Complementaria", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteComplementaria
        {
            get { return _ImporteComplementaria; }
            set { _ImporteComplementaria = value; }
        }

        /// <summary>
        /// BaseImponible and TotalIngresar are the only required amounts. A record may leave
        /// reductions, rates, quota, bonuses, surcharges and interest empty.
        /// </summary>
        private Field _BaseImponible = new Field("Impuesto.BaseImponible", DbType.Decimal, TipoTablaBD.Impuesto, "Base Imponible", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        private Field _PorcentajeReduccion = new Field("Impuesto.PorcentajeReduccion", DbType.Decimal, TipoTablaBD.Impuesto, "Porcentaje Reducción", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeReduccion
        {
            get { return _PorcentajeReduccion; }
            set { _PorcentajeReduccion = value; }
        }

        private Field _ImporteReduccion = new Field("Impuesto.ImporteReduccion", DbType.Decimal, TipoTablaBD.Impuesto, "Importe Reducción", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }

        private Field _BaseLiquidable = new Field("Impuesto.BaseLiquidable", DbType.Decimal, TipoTablaBD.Impuesto, "Base Liquidable", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field BaseLiquidable
        {
            get { return _BaseLiquidable; }
            set { _BaseLiquidable = value; }
        }

        private Field _TipoImpositivo = new Field("Impuesto.TipoImpositivo", DbType.Decimal, TipoTablaBD.Impuesto, "Tipo Impositivo", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TipoImpositivo
        {
            get { return _TipoImpositivo; }
            set { _TipoImpositivo = value; }
        }

        private Field _Cuota = new Field("Impuesto.Cuota", DbType.Decimal, TipoTablaBD.Impuesto, "Cuota", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Cuota
        {
            get { return _Cuota; }
            set { _Cuota = value; }
        }

        private Field _PorcentajeBonificacion = new Field("Impuesto.PorcentajeBonificacion", DbType.Decimal, TipoTablaBD.Impuesto, "Porcentaje Bonificación", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeBonificacion
        {
            get { return _PorcentajeBonificacion; }
            set { _PorcentajeBonificacion = value; }
        }

        private Field _ImporteBonificacion = new Field("Impuesto.ImporteBonificacion", DbType.Decimal, TipoTablaBD.Impuesto, "Importe Bonificación", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field ImporteBonificacion
        {
            get { return _ImporteBonificacion; }
            set { _ImporteBonificacion = value; }
        }

        private Field _Recargo = new Field("Impuesto.Recargo", DbType.Decimal, TipoTablaBD.Impuesto, "Recargo", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }

        private Field _Interes = new Field("Impuesto.Interes", DbType.Decimal, TipoTablaBD.Impuesto, "Interes", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Interes
        {
            get { return _Interes; }
            set { _Interes = value; }
        }

        private Field _TotalIngresar = new Field("Impuesto.TotalIngresar", DbType.Decimal, TipoTablaBD.Impuesto, "Total Ingresar", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field TotalIngresar
        {
            get { return _TotalIngresar; }
            set { _TotalIngresar = value; }
        }

        /// <summary>
        /// The IBAN is kept as a plain string with a 24-character cap. This class applies no
        /// checksum or format rule to it.
        /// </summary>
        private Field _IBAN = new Field("Impuesto.IBAN", DbType.String, TipoTablaBD.Impuesto, "IBAN", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(24)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        private Field _ExpedienteExterno = new Field("Impuesto.ExpedienteExterno", DbType.String, TipoTablaBD.Impuesto, "Expediente Externo", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(27)]
        public Field ExpedienteExterno
        {
            get { return _ExpedienteExterno; }
            set { _ExpedienteExterno = value; }
        }

        /// <summary>
        /// The only main field with no validation attribute at all, though it is typed
        /// DbType.Int32.
        /// </summary>
        private Field _TipoExpediente = new Field("Impuesto.TipoExpediente", DbType.Int32, TipoTablaBD.Impuesto, "Tipo Expediente", false, false, false, false, false, false);
        [DataMember]
        public Field TipoExpediente
        {
            get { return _TipoExpediente; }
            set { _TipoExpediente = value; }
        }

        private Field _Exento = new Field("Impuesto.Exento", DbType.Int16, TipoTablaBD.Impuesto, "Exento", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field Exento
        {
            get { return _Exento; }
            set { _Exento = value; }
        }

        private Field _NoSujeto = new Field("Impuesto.NoSujeto", DbType.Int16, TipoTablaBD.Impuesto, "No Sujeto", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field NoSujeto
        {
            get { return _NoSujeto; }
            set { _NoSujeto = value; }
        }

        /// <summary>
        /// Documento is a 60-character string column on Impuesto itself, separate from the Notario
        /// document fields that come from the Persona join.
        /// </summary>
        private Field _Documento = new Field("Impuesto.Documento", DbType.String, TipoTablaBD.Impuesto, "Documento", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(60)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        #endregion

        #region Campos Join

        /// <summary>
        /// Join fields select a column from a joined table and rename it with AS to match the
        /// property name, so the result column for this one is Vertical. They are not required and
        /// have no FilterOrder. They return values only through the left joins registered in the
        /// constructor.
        /// </summary>
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);
        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        /// <summary>
        /// Usuario and UsuarioEmail both read from the Usuario join that the constructor builds on
        /// IdUsuario.
        /// </summary>
        private Field _Usuario = new Field("Usuario.Nombre AS Usuario", DbType.String, TipoTablaBD.Usuario, "Usuario", false, false, false, false, false, false);
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private Field _UsuarioEmail = new Field("Usuario.Email AS UsuarioEmail", DbType.String, TipoTablaBD.Usuario, "Email", false, false, false, false, false, false);
        [DataMember]
        public Field UsuarioEmail
        {
            get { return _UsuarioEmail; }
            set { _UsuarioEmail = value; }
        }

        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// The expression names the table TipoPagoTercero, while the relation and the owner
        /// argument use TipoTablaBD.TipoPagoTerceros. The select only resolves if those two refer
        /// to the same table name.
        /// </summary>
        private Field _TipoMovimiento = new Field("TipoPagoTercero.Nombre AS TipoMovimiento", DbType.String, TipoTablaBD.TipoPagoTerceros, "Tipo Movimiento", false, false, false, false, false, false);
        [DataMember]
        public Field TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }

        private Field _SubtipoMovimiento = new Field("SubtipoPagoTercero.Nombre AS SubtipoMovimiento", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Subtipo Movimiento", false, false, false, false, false, false);
        [DataMember]
        public Field SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }

        private Field _AdministracionPublica = new Field("AdministracionPublica.Nombre AS AdministracionPublica", DbType.String, TipoTablaBD.AdministracionPublica, "Administración Pública", false, false, false, false, false, false);
        [DataMember]
        public Field AdministracionPublica
        {
            get { return _AdministracionPublica; }
            set { _AdministracionPublica = value; }
        }

        /// <summary>
        /// Builds the full name in SQL: Nombre, a space, PrimerApellido, a space, then
        /// SegundoApellido. ISNULL turns a missing surname into an empty string, so Nombre 'A',
        /// PrimerApellido NULL and SegundoApellido 'B' give 'A  B', with two spaces. Nombre is not
        /// wrapped in ISNULL, so under SQL Server's default null concatenation a null Nombre makes
        /// the whole Notario value null.
        /// </summary>
        private Field _Notario = new Field("Persona.Nombre + ' ' + ISNULL(Persona.PrimerApellido,'') + ' ' + ISNULL(Persona.SegundoApellido,'') AS Notario", DbType.String, TipoTablaBD.Persona, "Notario", false, false, false, false, false, false);
        [DataMember]
        public Field Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// Read from Persona, which is reached only through Contacto via IdNotario. The document
        /// number is null whenever the record has no notary or the contact has no person.
        /// </summary>
        private Field _NotarioDocumentoIdentificativo = new Field("Persona.NumeroDocumentoIdentificativo AS NotarioDocumentoIdentificativo", DbType.String, TipoTablaBD.Persona, "Notario Documento Identificativo", false, false, false, false, false, false);
        [DataMember]
        public Field NotarioDocumentoIdentificativo
        {
            get { return _NotarioDocumentoIdentificativo; }
            set { _NotarioDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Depends on all three notary-chain joins: IdNotario to Contacto, Contacto to Persona, and
        /// Persona to TipoDocumentoIdentificativo. Any broken link leaves this null.
        /// </summary>
        private Field _NotarioTipoDocumentoIdentificativo = new Field("TipoDocumentoIdentificativo.Nombre AS NotarioTipoDocumentoIdentificativo", DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "Notario Tipo Documento", false, false, false, false, false, false);
        [DataMember]
        public Field NotarioTipoDocumentoIdentificativo
        {
            get { return _NotarioTipoDocumentoIdentificativo; }
            set { _NotarioTipoDocumentoIdentificativo = value; }
        }


        #endregion

        /// <summary>
        /// Child records travel with the tax record as a list that is never built by the joins
        /// above. The empty list from the initializer exists only for objects made with new. A
        /// deserialized payload without this member, or a null passed to the setter, leaves the
        /// property null.
        /// </summary>
        private List<EntImpuestoIntervinienteRequest> _Intervinientes = new List<EntImpuestoIntervinienteRequest>();
        [DataMember]
        public List<EntImpuestoIntervinienteRequest> Intervinientes
        {
            get { return _Intervinientes; }
            set { _Intervinientes = value; }
        }

        /// <summary>
        /// Follows the same rules as Intervinientes. Callers that iterate Bienes after
        /// deserialization cannot rely on the initializer having run.
        /// </summary>
        private List<EntImpuestoBienRequest> _Bienes = new List<EntImpuestoBienRequest>();
        [DataMember]
        public List<EntImpuestoBienRequest> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }
    }
}
