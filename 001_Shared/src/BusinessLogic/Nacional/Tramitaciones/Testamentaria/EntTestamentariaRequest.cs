using System;
using System.Data;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Maps one row of DGTTESGEN plus read-only columns from the case file, protocol, status,
    /// office and zone tables reached through the joins declared in the constructor.
    /// </summary>
    [DataContract, Serializable]
    public class EntTestamentariaRequest : GenericModel
    {
        /// <summary>
        /// The parameterless constructor never applies defaults, so a serializer or caller using it
        /// gets the Field objects exactly as the column initializers build them.
        /// </summary>
        public EntTestamentariaRequest() : this(false) { }

        /// <summary>
        /// Declares the joins every query on this model carries, then optionally applies defaults.
        /// With pSetDefaultValues false, SetDefaultValues is not called at all.
        /// </summary>
        public EntTestamentariaRequest(bool pSetDefaultValues)
        {
            // Joins the status table on TESESTADO = IESCODIGO so Estado (IESDESCRI) can be read.
            // As an inner join, a request whose status code has no row in the status table drops
            // out of the results.
            List<Condition> lConditions = new List<Condition>();

            lConditions.Add(new Condition(string.Format("{0}.{1}", "DGTTESGEN", "TESESTADO"), 
                string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINGEST, "IESCODIGO")));
            Relation lRelation = new Relation("DGTTESGEN", Tipos.TipoTablaBD.DGTINGEST, RelationType.Inner, lConditions);

            RelationList.Add(lRelation);

            // The case file is matched on two columns: code and delegation. A TESCODEXP value
            // alone is therefore not treated as a unique key; it identifies a case file only
            // within its delegation.
            List<Condition> lConditions2 = new List<Condition>();
            lConditions2.Add(new Condition(string.Format("{0}.{1}", "DGTTESGEN", "TESCODEXP"),
                string.Format("{0}.{1}", "DGTEXPEDI", "EXPCODINT")));
            lConditions2.Add(new Condition(string.Format("{0}.{1}", "DGTTESGEN", "TESDELEGA"),
                string.Format("{0}.{1}", "DGTEXPEDI", "EXPDELEGA")));
            Relation lRelation2 = new Relation("DGTTESGEN", "DGTEXPEDI", RelationType.Inner, lConditions2);

            RelationList.Add(lRelation2);


            // The protocol is matched the same way, on code plus delegation. A request must have a
            // matching protocol row to appear at all, because this is also an inner join.
            List<Condition> lConditions3 = new List<Condition>();
            lConditions3.Add(new Condition(string.Format("{0}.{1}", "DGTTESGEN", "TESCODPRO"),
                string.Format("{0}.{1}", "DGTPROTOC", "PROCODINT")));
            lConditions3.Add(new Condition(string.Format("{0}.{1}", "DGTTESGEN", "TESDELEGA"),
                string.Format("{0}.{1}", "DGTPROTOC", "PRODELEGA")));
            Relation lRelation3 = new Relation("DGTTESGEN", "DGTPROTOC", RelationType.Inner, lConditions3);

            RelationList.Add(lRelation3);

            // This join starts from DGTEXPEDI, not DGTTESGEN, so it depends on the case-file
            // relation declared above. Keep it after that relation. An office is keyed by office
            // code plus procedencia code (EXPPROCOD = OFICODPRO).
            List<Condition> lConditions4 = new List<Condition>();
            lConditions4.Add(new Condition(string.Format("{0}.{1}", "DGTEXPEDI", "EXPOFICOD"),
                string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTOFICIN, "OFICODIGO")));
            lConditions4.Add(new Condition(string.Format("{0}.{1}", "DGTEXPEDI", "EXPPROCOD"),
                string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTOFICIN, "OFICODPRO")));
            Relation lRelation4 = new Relation("DGTEXPEDI", Tipos.TipoTablaBD.DGTOFICIN, RelationType.Inner, lConditions4);

            RelationList.Add(lRelation4);

            // This join starts from the office table and must stay after the office relation. A
            // zone is keyed by zone id plus procedencia, so the same ZONID under different
            // procedencia values are distinct zones.
            List<Condition> lConditions5 = new List<Condition>();
            lConditions5.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTOFICIN, "OFICODZONA"),
                string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTZONAS, "ZONID")));
            lConditions5.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTOFICIN, "OFICODPRO"),
                string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTZONAS, "ZONPROID")));
            Relation lRelation5 = new Relation(Tipos.TipoTablaBD.DGTOFICIN, Tipos.TipoTablaBD.DGTZONAS, RelationType.Inner, lConditions5);

            RelationList.Add(lRelation5);


            // Defaults are applied only after RelationList is complete, so any default logic sees
            // the full join set.
            if (pSetDefaultValues) SetDefaultValues();
        }

        #region Columns
        /// <summary>
        /// Field declarations: column name, DbType and owning table. Fields whose table is not
        /// DGTTESGEN come from the joined tables and only have values when those joins are part of
        /// the query.
        /// </summary>
        Field _Codigo = new Field("TESCODIGO", DbType.Int32, "DGTTESGEN", "Código", false, true, true, true, false, false);
        private Field _Delegacion = new Field("TESDELEGA", DbType.String, "DGTTESGEN", "Delegación", false, true, false, true);
        /// <summary>
        /// TESCODEXP and TESCODPRO are Decimal in this table. They are compared against EXPCODINT
        /// and PROCODINT in the joins above.
        /// </summary>
        private Field _CodigoExpediente = new Field("TESCODEXP", DbType.Decimal, "DGTTESGEN", "Código Expediente", false, true, false, true);
        private Field _CodigoProtocolo = new Field("TESCODPRO", DbType.Decimal, "DGTTESGEN", "Código Protocolo", false, true, false, true);
        private Field _InteresadoNombre = new Field("TESINTNOM", DbType.String, "DGTTESGEN", "Interesado Nombre", false, false, false, false);
        private Field _InteresadoPrimerApellido = new Field("TESINTPAP", DbType.String, "DGTTESGEN", "Interesado Primer Apellido", false, false, false, false);
        private Field _InteresadoSegundoApellido = new Field("TESINTSAP", DbType.String, "DGTTESGEN", "Interesado Segundo Apellido", false, false, false, false);
        private Field _InteresadoMail = new Field("TESINTEMA", DbType.String, "DGTTESGEN", "Interesado email", false, false, false, false);
        private Field _InteresadoTelefono = new Field("TESINTTEL", DbType.String, "DGTTESGEN", "Interesado Teléfono", false, false, false, false);
        private Field _InteresadoParentesco = new Field("TESINTPAR", DbType.String, "DGTTESGEN", "Interesado Parentesco", false, false, false, false);
        private Field _InteresadoDomicilio = new Field("TESINTDOM", DbType.String, "DGTTESGEN", "Interesado Domicilio", false, false, false, false);
        private Field _CausanteNombre = new Field("TESCAUNOM", DbType.String, "DGTTESGEN", "Causante Nombre", false, false, false, false);
        private Field _CausantePrimerApellido = new Field("TESCAUPAP", DbType.String, "DGTTESGEN", "Causante Primer Apellido", false, false, false, false);
        private Field _CausanteSegundoApellido = new Field("TESCAUSPA", DbType.String, "DGTTESGEN", "Causante Segundo Apellido", false, false, false, false);
        private Field _CausanteNIF = new Field("TESCAUNIF", DbType.String, "DGTTESGEN", "Causante NIF", false, false, false, false);
        private Field _CausanteFechaFallecimiento = new Field("TESCAUFFA", DbType.DateTime, "DGTTESGEN", "Fecha Fallecimiento", false, false, false, false);
        private Field _CausanteDomicilio = new Field("TESCAUDOM", DbType.String, "DGTTESGEN", "Causante Domicilio", false, false, false, false);
        private Field _InteresadoFechaAcreditacionLegal = new Field("TESINTFAL", DbType.DateTime, "DGTTESGEN", "Interesado Fecha Acreditación Legal", false, false, false, false);
        private Field _ServiciosAdicionales = new Field("TESSERADI", DbType.Int32, "DGTTESGEN", "Servicios Adicionales", false, false, false, false);
        private Field _CodigoEstado = new Field("TESESTADO", DbType.Int32, "DGTTESGEN", "Código Estado", false, false, false, false);
        private Field _FechaPrimeraRevisionOK = new Field("TESFEC1OK", DbType.DateTime, "DGTTESGEN", "Fecha Primera Revisión OK", false, false, false, false);
        private Field _FechaRevisionYDisposicion = new Field("TESFECRYD", DbType.DateTime, "DGTTESGEN", "Fecha Revisión y Disposición", false, false, false, false);
        private Field _FechaRecepcionDocumentacionCompleta = new Field("TESFECDOK", DbType.DateTime, "DGTTESGEN", "Fecha Recepción Documentación Completa", false, false, false, false);
        /// <summary>
        /// From here on, the fields read columns of the joined tables (DGTEXPEDI, DGTPROTOC, the
        /// status table, DGTOFICIN, DGTZONAS) rather than DGTTESGEN itself.
        /// </summary>
        private Field _Expediente = new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Expediente", false, false, false, false);
        private Field _Protocolo = new Field("PRONUMPRO", DbType.String, "DGTPROTOC", "Protocolo", false, false, false, false);
        private Field _FechaEmisionCertificado = new Field("PROFECESC", DbType.DateTime, "DGTPROTOC", "Fecha Emisión Certificado", false, false, false, false);
        private Field _Estado = new Field("IESDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINGEST, "Estado", false, false, false, false);
        /// <summary>
        /// Procedencia and CodigoProcedencia both read DGTEXPEDI.EXPPROCOD. The only difference is
        /// that CodigoProcedencia passes two extra constructor arguments.
        /// </summary>
        private Field _Procedencia = new Field("EXPPROCOD", DbType.Decimal, "DGTEXPEDI", "Procedencia", false, false, false, false);
        /// <summary>
        /// Territorial is reached only through the chain of case file, then office, then zone. A
        /// missing link anywhere in that chain removes the whole request row from the results.
        /// </summary>
        private Field _Territorial = new Field("ZONCODTER", DbType.Int32, Tipos.TipoTablaBD.DGTZONAS, "Territorial", false, false, false, false);
        private Field _Zona = new Field("OFICODZONA", DbType.Int32, Tipos.TipoTablaBD.DGTOFICIN, "Zona", false, false, false, false);
        private Field _Oficina = new Field("EXPOFICOD", DbType.String, "DGTEXPEDI", "Oficina", false, false, false, false);
        private Field _ExpedienteBanco = new Field("EXPNUMBAN", DbType.String, "DGTEXPEDI", "Expediente Banco", false, false, false, false);
        /// <summary>
        /// Same column as Procedencia (EXPPROCOD), declared with two additional arguments.
        /// </summary>
        private Field _CodigoProcedencia = new Field("EXPPROCOD", DbType.Decimal, "DGTEXPEDI", "Código Procedencia", false, false, false, false, false, false);
        #endregion

        /// <summary>
        /// The primary key column TESCODIGO. This property has no validators, unlike the other key
        /// columns.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// <para>IsBranchProperty</para>
        /// <para>Requerido: SI</para>
        /// <para>Inicializado: NO</para>
        /// <para>3 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// <para>CodigoExpediente</para>
        /// <para>Requerido: SI</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico decimal</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// <para>CodigoProtocolo</para>
        /// <para>Requerido: SI</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico decimal</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// <para>InteresadoNombre</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field InteresadoNombre
        {
            get { return _InteresadoNombre; }
            set { _InteresadoNombre = value; }
        }

        /// <summary>
        /// <para>InteresadoPrimerApellido</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field InteresadoPrimerApellido
        {
            get { return _InteresadoPrimerApellido; }
            set { _InteresadoPrimerApellido = value; }
        }

        /// <summary>
        /// <para>InteresadoSegundoApellido</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field InteresadoSegundoApellido
        {
            get { return _InteresadoSegundoApellido; }
            set { _InteresadoSegundoApellido = value; }
        }

        /// <summary>
        /// <para>InteresadoMail</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>60 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(60)]
        public Field InteresadoMail
        {
            get { return _InteresadoMail; }
            set { _InteresadoMail = value; }
        }

        /// <summary>
        /// <para>InteresadoTelefono</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>12 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(12)]
        public Field InteresadoTelefono
        {
            get { return _InteresadoTelefono; }
            set { _InteresadoTelefono = value; }
        }

        /// <summary>
        /// <para>InteresadoParentesco</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field InteresadoParentesco
        {
            get { return _InteresadoParentesco; }
            set { _InteresadoParentesco = value; }
        }

        /// <summary>
        /// <para>InteresadoDomicilio</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>80 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field InteresadoDomicilio
        {
            get { return _InteresadoDomicilio; }
            set { _InteresadoDomicilio = value; }
        }

        /// <summary>
        /// <para>CausanteNombre</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field CausanteNombre
        {
            get { return _CausanteNombre; }
            set { _CausanteNombre = value; }
        }

        /// <summary>
        /// <para>CausantePrimerApellido</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field CausantePrimerApellido
        {
            get { return _CausantePrimerApellido; }
            set { _CausantePrimerApellido = value; }
        }

        /// <summary>
        /// <para>CausanteSegundoApellido</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field CausanteSegundoApellido
        {
            get { return _CausanteSegundoApellido; }
            set { _CausanteSegundoApellido = value; }
        }

        /// <summary>
        /// <para>CausanteNIF</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>10 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field CausanteNIF
        {
            get { return _CausanteNIF; }
            set { _CausanteNIF = value; }
        }

        /// <summary>
        /// <para>CausanteFechaFallecimiento</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field CausanteFechaFallecimiento
        {
            get { return _CausanteFechaFallecimiento; }
            set { _CausanteFechaFallecimiento = value; }
        }

        /// <summary>
        /// <para>CausanteDomicilio</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>80 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field CausanteDomicilio
        {
            get { return _CausanteDomicilio; }
            set { _CausanteDomicilio = value; }
        }

        /// <summary>
        /// <para>InteresadoFechaAcreditacionLegal</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field InteresadoFechaAcreditacionLegal
        {
            get { return _InteresadoFechaAcreditacionLegal; }
            set { _InteresadoFechaAcreditacionLegal = value; }
        }

        /// <summary>
        /// <para>ServiciosAdicionales</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ServiciosAdicionales
        {
            get { return _ServiciosAdicionales; }
            set { _ServiciosAdicionales = value; }
        }

        /// <summary>
        /// <para>CodigoEstado</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// <para>FechaPrimeraRevisionOK</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field FechaPrimeraRevisionOK
        {
            get { return _FechaPrimeraRevisionOK; }
            set { _FechaPrimeraRevisionOK = value; }
        }

        /// <summary>
        /// <para>FechaRevisionYDisposicion</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field FechaRevisionYDisposicion
        {
            get { return _FechaRevisionYDisposicion; }
            set { _FechaRevisionYDisposicion = value; }
        }

        /// <summary>
        /// <para>FechaRecepcionDocumentacionCompleta</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field FechaRecepcionDocumentacionCompleta
        {
            get { return _FechaRecepcionDocumentacionCompleta; }
            set { _FechaRecepcionDocumentacionCompleta = value; }
        }

        /// <summary>
        /// <para>Expediente</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>20 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// <para>Protocolo</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>20 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        /// <summary>
        /// <para>FechaEmisionCertificado</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Fecha</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public Field FechaEmisionCertificado
        {
            get { return _FechaEmisionCertificado; }
            set { _FechaEmisionCertificado = value; }
        }

        /// <summary>
        /// <para>Estado</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>50 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// <para>Procedencia</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico decimal</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// <para>Territorial</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }

        /// <summary>
        /// <para>Zona</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Numérico</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }

        /// <summary>
        /// <para>Oficina</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>4 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// <para>ExpedienteBanco</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>40 caracteres</para>
        /// <para>Select: SI</para>
        /// <para>Add: Si</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        [StringLengthValidator(40)]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        /// <summary>
        /// Exposes the same EXPPROCOD column as Procedencia, but has no validator attributes.
        /// </summary>
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// The child collections start as empty lists, so a freshly built request never has null
        /// collections. Their setters, however, accept null and replace the list.
        /// </summary>
        List<EntDocumentacionRequest> _Documentacion = new List<EntDocumentacionRequest>();
        /// <summary>
        /// <para>Documentacion</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntDocumentacionRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntDocumentacionRequest> Documentacion
        {
            get { return _Documentacion; }
            set { _Documentacion = value; }
        }

        List<EntOtrosProductosRequest> _OtrosProductos = new List<EntOtrosProductosRequest>();
        /// <summary>
        /// <para>OtrosProductos</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntOtrosProductosRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntOtrosProductosRequest> OtrosProductos
        {
            get { return _OtrosProductos; }
            set { _OtrosProductos = value; }
        }

        List<EntSaldoRequest> _Saldos = new List<EntSaldoRequest>();
        /// <summary>
        /// <para>Saldos</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntSaldoRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntSaldoRequest> Saldos
        {
            get { return _Saldos; }
            set { _Saldos = value; }
        }

        List<EntSeguroRequest> _Seguros = new List<EntSeguroRequest>();
        /// <summary>
        /// <para>Seguros</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntSeguroRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntSeguroRequest> Seguros
        {
            get { return _Seguros; }
            set { _Seguros = value; }
        }

        List<EntObservacionesExpedienteRequest> _ObservacionesExpediente = new List<EntObservacionesExpedienteRequest>();
        /// <summary>
        /// <para>ObservacionesExpediente</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntObservacionesExpedienteRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntObservacionesExpedienteRequest> ObservacionesExpediente
        {
            get { return _ObservacionesExpediente; }
            set { _ObservacionesExpediente = value; }
        }

        List<EntFicheroRequest> _Ficheros = new List<EntFicheroRequest>();
        /// <summary>
        /// <para>Ficheros</para>
        /// <para>Requerido: NO</para>
        /// <para>Inicializado: NO</para>
        /// <para>Lista de EntFicheroRequest</para>
        /// <para>Select: SI</para>
        /// <para>Add: NO</para>
        /// <para>Edit: NO</para>
        /// <para>Remove: NO</para>
        /// </summary>
        [DataMember]
        public List<EntFicheroRequest> Ficheros
        {
            get { return _Ficheros; }
            set { _Ficheros = value; }
        }
    }
}
