/*
 * Describes the DGTPROHFA table for the generic model layer. Each property is a Field descriptor
 * naming a column, its DbType, its owning table and a display label, and validation attributes
 * mark which inputs are checked. The constructor registers three inner joins in the inherited
 * RelationList, linking DGTPROHFA to DGTPROCED, DGTSERVIC and INTEMPRES. These joins let the name
 * columns Empresa, AgrupadaCon and TipoServicio, which live in those tables, be selected alongside
 * the DGTPROHFA columns. Rows read this way fit EntFacturacionHonorariosFueraCircuitoModel, whose
 * column names match these.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.QlickView;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Shared.BusinessLogic.Nacional.Contabilidad.QlikView
{
    [Serializable][DataContract]
    public class EntFacturacionHonorariosFueraCircuitoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only column built with its first four flags set to true, and it carries no
        /// validator attribute.
        /// </summary>
        private Field _Codigo = new Field("PHFCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Código", true, true, true, true, false, false);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The extra null and TipoBusqueda arguments are passed only for the three foreign keys:
        /// CodigoEmpresa, CodigoProcedenciaAgrupada and CodigoTipoServicio. Each is paired with a
        /// joined table whose name column appears in this class.
        /// </summary>
        private Field _CodigoEmpresa = new Field("PHFCODEMP", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Código Empresa", false, false, false, true, null, TipoBusqueda.Empresa);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// Belongs to INTEMPRES, not DGTPROHFA, and has no validators; its value depends on the
        /// INTEMPRES relation added in the constructor.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);
        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        /// <summary>
        /// Instead of a TipoBusqueda value, Delegacion passes the TipoDelegacion type, just as
        /// TipoHonorariosFacturacion passes its own type.
        /// </summary>
        private Field _Delegacion = new Field("PHFDELEGA", System.Data.DbType.String, TipoTablaBD.DGTPROHFA, "Delegación", false, false, false, false, typeof(TipoDelegacion), null);
        [DataMember][RequiredFieldValidator][StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        private Field _AgrupadaCon = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [DataMember]
        public Field AgrupadaCon
        {
            get { return _AgrupadaCon; }
            set { _AgrupadaCon = value; }
        }
        private Field _TipoServicio = new Field("SERNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTSERVIC, "Tipo Servicio", false, false, false, false, false, false);
        [DataMember]
        public Field TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }
        /// <summary>
        /// Declared Int16 while every other integer column here is Int32; the model class reads it
        /// into an int.
        /// </summary>
        private Field _TipoHonorariosFacturacion = new Field("PHFTIPHFA", System.Data.DbType.Int16, TipoTablaBD.DGTPROHFA, "Tipo", false, false, false, false, typeof(TipoHonorariosFacturacion), null);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field TipoHonorariosFacturacion
        {
            get { return _TipoHonorariosFacturacion; }
            set { _TipoHonorariosFacturacion = value; }
        }
        /// <summary>
        /// Mes and Ano are the only required columns from here to FacturacionNumeroDocumentos; the
        /// importe and count columns after them are checked as numeric but are optional.
        /// </summary>
        private Field _Mes = new Field("PHFDATMES", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Mes", false, false, false, true);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field Mes
        {
            get { return _Mes; }
            set { _Mes = value; }
        }
        private Field _Ano = new Field("PHFDATANO", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Ano", false, false, false, true);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }
        /// <summary>
        /// Importe columns use Decimal, so the model class holds them as decimal.
        /// </summary>
        private Field _HonorariosImporte = new Field("PHFHONIMP", System.Data.DbType.Decimal, TipoTablaBD.DGTPROHFA, "Honorarios Importe", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field HonorariosImporte
        {
            get { return _HonorariosImporte; }
            set { _HonorariosImporte = value; }
        }
        private Field _HonorariosNumeroExpedientes = new Field("PHFHONNEX", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Honorarios Nº Expedientes", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field HonorariosNumeroExpedientes
        {
            get { return _HonorariosNumeroExpedientes; }
            set { _HonorariosNumeroExpedientes = value; }
        }
        private Field _HonorariosNumeroDocumentos = new Field("PHFHONNDO", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Honorarios Nº Documentos", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field HonorariosNumeroDocumentos
        {
            get { return _HonorariosNumeroDocumentos; }
            set { _HonorariosNumeroDocumentos = value; }
        }
        private Field _FacturacionImporte = new Field("PHFFACIMP", System.Data.DbType.Decimal, TipoTablaBD.DGTPROHFA, "Facturación Importe", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field FacturacionImporte
        {
            get { return _FacturacionImporte; }
            set { _FacturacionImporte = value; }
        }
        private Field _FacturacionNumeroExpedientes = new Field("PHFFACNEX", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Facturación Nº Expedientes", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field FacturacionNumeroExpedientes
        {
            get { return _FacturacionNumeroExpedientes; }
            set { _FacturacionNumeroExpedientes = value; }
        }
        private Field _FacturacionNumeroDocumentos = new Field("PHFFACNDO", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Facturación Nº Documentos", false, false, false, true);
        [DataMember][IsNumericValidator]
        public Field FacturacionNumeroDocumentos
        {
            get { return _FacturacionNumeroDocumentos; }
            set { _FacturacionNumeroDocumentos = value; }
        }
        /// <summary>
        /// Like CodigoEmpresa, this key and CodigoTipoServicio are required and numeric. Because
        /// the joins are inner joins, a row whose key has no match in the joined table would not be
        /// returned.
        /// </summary>
        private Field _CodigoProcedenciaAgrupada = new Field("PHFCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Código Procedencia Agrupada", false, false, false, false, null, TipoBusqueda.Procedencia);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field CodigoProcedenciaAgrupada
        {
            get { return _CodigoProcedenciaAgrupada; }
            set { _CodigoProcedenciaAgrupada = value; }
        }
        private Field _CodigoTipoServicio = new Field("PHFTIPSER", System.Data.DbType.Int32, TipoTablaBD.DGTPROHFA, "Código Tipo Servicio", false, false, false, false, null, TipoBusqueda.Servicio);
        [DataMember][RequiredFieldValidator][IsNumericValidator]
        public Field CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }

        /// <summary>
        /// Each relation joins a DGTPROHFA foreign key to the code column of another table. For
        /// example, the first Condition compares the text built from DGTPROHFA and PHFCODPRO, a
        /// table and a column separated by a dot, with the text built from DGTPROCED and PROCODIGO.
        /// </summary>
        public EntFacturacionHonorariosFueraCircuitoRequest()
        {
            // Relations go into the RelationList inherited from GenericModel, in the order
            // procedencia, servicio, empresa.
            List<Condition> Conditions = new List<Condition>();
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROHFA, "PHFCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation rel = new Relation(TipoTablaBD.DGTPROHFA, TipoTablaBD.DGTPROCED, RelationType.INNER, Conditions);
            RelationList.Add(rel);

            // A new list is built for each relation instead of clearing the previous one, so the
            // conditions already handed to the earlier Relation are never changed afterwards.
            Conditions = new List<Condition>();
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROHFA, "PHFTIPSER"), string.Format("{0}.{1}", TipoTablaBD.DGTSERVIC, "SERCODIGO")));
            rel = new Relation(TipoTablaBD.DGTPROHFA, TipoTablaBD.DGTSERVIC, RelationType.INNER, Conditions);
            RelationList.Add(rel);

            Conditions = new List<Condition>();
            // Joins on EMPCODIGO; without this relation the Empresa field, which lives in
            // INTEMPRES, has no table to come from.
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROHFA, "PHFCODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            rel = new Relation(TipoTablaBD.DGTPROHFA, TipoTablaBD.INTEMPRES, RelationType.INNER, Conditions);
            RelationList.Add(rel);
        }
    }
}
