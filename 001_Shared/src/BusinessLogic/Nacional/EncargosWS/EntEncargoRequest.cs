/*
 * Describes a web service request stored in the DGTWEBSER table, and adds descriptive columns read
 * from related tables through the relations built in the constructor. The office is reached
 * through two columns of the request, and the province and municipality are then reached through
 * the office. The request's WSESOLPRO column serves both in the office key and as the direct link
 * to the procedencia table. Attachments travel as a separate list of EntEncargosAnexosRequest
 * objects rather than as a Field, so they are not mapped to a column of this table.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

using Generic.Fonts;

using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Pagination;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    [DataContract]
    public class EntEncargoRequest : GenericModel
    {
        private Field _Codigo = new Field("WSECODIGO", DbType.Int32, TipoTablaBD.DGTWEBSER, "Código", true, true, true, true, false, false);
        private Field _Entidad = new Field("WSEENTIDA", DbType.String, TipoTablaBD.DGTWEBSER, "Entidad", false, false, false, false, false, false);
        /// <summary>
        /// The stored integer is read as a Jaltavex.TipoPeticion value, so new numbers need a
        /// matching enum member.
        /// </summary>
        private Field _TipoWS = new Field("WSETIPWEB", DbType.Int32, TipoTablaBD.DGTWEBSER, "Tipo WebService", false, false, false, false, typeof(Shared.Tipos.Jaltavex.TipoPeticion), null);
        private Field _ExpedienteBanco = new Field("WSENEXPED", DbType.String, TipoTablaBD.DGTWEBSER, "En Expediente", false, false, false, false);
        private Field _IDMensaje = new Field("WSESECUEN", DbType.String, TipoTablaBD.DGTWEBSER, "ID Mensaje", false, false, false, false, false, false);
        private Field _Fecha = new Field("WSE_FECHA", DbType.DateTime, TipoTablaBD.DGTWEBSER, "Fecha", false, false, false, false);
        private Field _Oficina = new Field("WSESOLOFI", DbType.String, TipoTablaBD.DGTWEBSER, "SolOfi", false, false, false, false);
        private Field _Procedencia = new Field("WSESOLPRO", DbType.Int32, TipoTablaBD.DGTWEBSER, "solPro", false, false, false, false, null, TipoBusqueda.Procedencia);
        private Field _Tramitado = new Field("WSETRAMIT", DbType.Int32, TipoTablaBD.DGTWEBSER, "Tramitado", false, false, false, false, typeof(TipoSiNo), null);
        private Field _RutaXML = new Field("WSEFICXML", DbType.String, TipoTablaBD.DGTWEBSER, "Ruta XML", false, false, false, false, false, false);
        private Field _Delegacion = new Field("WSEDELEGA", DbType.String, TipoTablaBD.DGTWEBSER, "Delegación", false, false, false, false, typeof(TipoDelegacion), null);
        private Field _CodigoExpedienteDG = new Field("WSEEXPCOD", DbType.Int32, TipoTablaBD.DGTWEBSER, "Código Expediente", false, false, false, false, false, false);
        private Field _ExpedienteDG = new Field("WSEEXPNUM", DbType.String, TipoTablaBD.DGTWEBSER, "Número Expediente", false, false, false, false);
        private Field _TipoEncargo = new Field("WSETIPENC", DbType.Int32, TipoTablaBD.DGTWEBSER, "Tipo Encargo", false, false, false, false, false, false);
        private Field _Descripcion = new Field("WSEDESCRI", DbType.String, TipoTablaBD.DGTWEBSER, "Descripción", false, false, false, false, false, false);
        private Field _CodigoExpedienteRelacionadoDG = new Field("WSEEXRELC", DbType.Int32, TipoTablaBD.DGTWEBSER, "Código Expediente Relacionado", false, false, false, false, false, false);
        private Field _ExpedienteRelacionadoDG = new Field("WSEEXRELN", DbType.String, TipoTablaBD.DGTWEBSER, "Número Expediente Relacionado", false, false, false, false);

        /// <summary>
        /// The column name is qualified as INTPROVIN.PRONOMBRE because DGTPROCED, also joined here,
        /// has a PRONOMBRE column too; an unqualified name would be ambiguous between the two
        /// tables.
        /// </summary>
        private Field _Provincia = new Field(String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        /// <summary>
        /// The municipality name comes from INTMUNICI, which the constructor reaches through the
        /// office, not through a column of the request itself.
        /// </summary>
        private Field _Poblacion = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false);
        /// <summary>
        /// Reads the other PRONOMBRE, the one in DGTPROCED, and aliases it as PROCEDENCIA so its
        /// result column does not collide with the province name read by _Provincia.
        /// </summary>
        private Field _DescripcionProcedencia = new Field(String.Format("{0}.{1} AS PROCEDENCIA", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Starts as an empty list, so a new instance has no attachments but a non-null collection;
        /// only assigning null through the setter leaves it null.
        /// </summary>
        private List<EntEncargosAnexosRequest> _Anexos = new List<EntEncargosAnexosRequest>();

        /// <summary>
        /// The relations are added in a fixed order: the office first, then the province and the
        /// municipality, both of which hang off DGTOFICIN, and finally the procedencia. The
        /// province and municipality relations depend on the office link, because their conditions
        /// use DGTOFICIN columns.
        /// </summary>
        public EntEncargoRequest()
        {
            // RelationShip DGTWS con Oficina
            List<Condition> conditionList = new List<Condition>();
            // The office key has two parts: a request matches an office only when both WSESOLOFI =
            // OFICODIGO and WSESOLPRO = OFICODPRO. For example, office 0012 under procedencia 3
            // differs from office 0012 under procedencia 5.
            conditionList.Add(new Condition(TipoTablaBD.DGTWEBSER+"."+"WSESOLOFI", TipoTablaBD.DGTOFICIN+"."+"OFICODIGO"));
            conditionList.Add(new Condition(TipoTablaBD.DGTWEBSER + "." + "WSESOLPRO", TipoTablaBD.DGTOFICIN +"."+"OFICODPRO"));
            Relation rl = new Relation(TipoTablaBD.DGTWEBSER, TipoTablaBD.DGTOFICIN, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);

            // RelationShip DGTWS con Provincia
            conditionList = new List<Condition>();
            // The province is found from the office's INE province code (OFIINEPRO), so requests
            // with no matching office have no province to show.
            conditionList.Add(new Condition(TipoTablaBD.DGTOFICIN + "." + "OFIINEPRO", TipoTablaBD.INTPROVIN + "." + "PROCODINE"));
            rl = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTPROVIN, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);

            // RelationShip DGTWS con Municipio
            conditionList = new List<Condition>();
            // A municipality code is matched together with its province code, so the same
            // municipality code in two provinces resolves to two different INTMUNICI rows.
            conditionList.Add(new Condition(TipoTablaBD.DGTOFICIN + "." + "OFIINEMUN", TipoTablaBD.INTMUNICI + "." + "MUNCODINE"));
            conditionList.Add(new Condition(TipoTablaBD.DGTOFICIN + "." + "OFIINEPRO", TipoTablaBD.INTMUNICI + "." + "MUNCODPRV"));
            rl = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTMUNICI, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);

            // RelationShip DGTWS con Procedencia
            conditionList = new List<Condition>();
            // WSESOLPRO appears again here, alone, as the key into DGTPROCED; this join does not
            // pass through the office, so the procedencia description can resolve even when no
            // office matches.
            conditionList.Add(new Condition(TipoTablaBD.DGTWEBSER + "." + "WSESOLPRO", TipoTablaBD.DGTPROCED + "." + "PROCODIGO"));
            rl = new Relation(TipoTablaBD.DGTWEBSER, TipoTablaBD.DGTPROCED, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);
        }

        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field TipoWS
        {
            get { return _TipoWS; }
            set { _TipoWS = value; }
        }

        [DataMember]
        [DateFormatValidator()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field IDMensaje
        {
            get { return _IDMensaje; }
            set { _IDMensaje = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Tramitado
        {
            get { return _Tramitado; }
            set { _Tramitado = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field RutaXML
        {
            get { return _RutaXML; }
            set { _RutaXML = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoExpedienteDG
        {
            get { return _CodigoExpedienteDG; }
            set { _CodigoExpedienteDG = value; }
        }
        
        [DataMember]
        [StringLengthValidator(20)]
        public Field ExpedienteDG
        {
            get { return _ExpedienteDG; }
            set { _ExpedienteDG = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field TipoEncargo
        {
            get { return _TipoEncargo;}
            set { _TipoEncargo = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        public Field DescripcionProcedencia
        {
            get { return _DescripcionProcedencia; }
            set { _DescripcionProcedencia = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field CodigoExpedienteRelacionadoDG
        {
            get { return _CodigoExpedienteRelacionadoDG; }
            set { _CodigoExpedienteRelacionadoDG = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field ExpedienteRelacionadoDG
        {
            get { return _ExpedienteRelacionadoDG; }
            set { _ExpedienteRelacionadoDG = value; }
        }

        [DataMember]
        public List<EntEncargosAnexosRequest> Anexos
        {
            get { return _Anexos; }
            set { _Anexos = value; }
        }
        #endregion
    }
}
