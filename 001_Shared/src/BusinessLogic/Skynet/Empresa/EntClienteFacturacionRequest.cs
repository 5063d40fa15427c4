/*
 * Defines the query shape for client-billing records: each Field pairs a select expression with
 * its source table and a display label, and the constructor registers the joins those expressions
 * rely on. The joins run from ClienteFacturacion to ClienteOperativo and to Persona as sujeto
 * pasivo, then from Persona through its fiscal address to Municipio and TipoVia, with a Left join
 * to TipoGravamen. Select aliases such as ClienteOperativo, SujetoPasivo and DireccionSujetoPasivo
 * match the column names on EntClienteFacturacionModel. Validator attributes state input rules,
 * and the three IPersonaRel members report the object type and which Fields identify the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;
using Shared.BusinessLogic.Skynet.Empresa;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;
using Shared.Tipos.Skynet;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntClienteFacturacionRequest : GenericModel, Shared.Tipos.Skynet.Persona.IPersonaRel, IDocumentacion
    {
        /// <summary>
        /// Each Field's arguments start with the select text, DbType, owning table and label. The
        /// select text is what must line up with the model's column names, so a changed alias needs
        /// the matching DataTableColumnAssignation changed too.
        /// </summary>
        private Field _Id = new Field("ClienteFacturacion.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The two foreign-key Fields each carry a TipoBusqueda value matching the table they join
        /// to: SkyNetClienteOperativo here, and SkyNetPersona for IdSujetoPasivo.
        /// </summary>
        private Field _IdClienteOperativo = new Field("ClienteFacturacion.IdClienteOperativo", DbType.Int32, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Cliente Operativo", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetClienteOperativo);
        private Field _IdSujetoPasivo = new Field("ClienteFacturacion.IdSujetoPasivo", DbType.Int32, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Sujeto Pasivo", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetPersona);
        private Field _FechaBaja = new Field("ClienteFacturacion.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Fecha Baja", false, false, false, false, false, false);
        private Field _ReferenciaCliente = new Field("ClienteFacturacion.ReferenciaCliente", DbType.String, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Referencia Cliente", false, false, false, false, false, true);
        private Field _IdTipoGravamen = new Field("ClienteFacturacion.IdTipoGravamen", DbType.Int32, Shared.Tipos.TipoTablaBD.ClienteFacturacion, "Id Tipo Gravamen", false, false, false, false, false, false);
        /// <summary>
        /// Fields from joined tables name their own table as owner and use an AS alias so the
        /// result column is named after the model property; for example, Persona.Nombre arrives as
        /// SujetoPasivo.
        /// </summary>
        private Field _ClienteOperativo = new Field("ClienteOperativo.Nombre AS ClienteOperativo", DbType.String, Shared.Tipos.TipoTablaBD.ClienteOperativo, "Nombre Cliente Operativo", false, false, false, false, false, false);
        private Field _SujetoPasivo = new Field("Persona.Nombre AS SujetoPasivo", DbType.String, Shared.Tipos.TipoTablaBD.Persona, "Nombre Sujeto Pasivo", false, false, false, false, false, false);
        /// <summary>
        /// CifSujetoPasivo and SujetoPasivoNumeroDocumento select the same Persona column under two
        /// aliases, so a change to that source column affects both.
        /// </summary>
        private Field _CifSujetoPasivo = new Field("Persona.NumeroDocumentoIdentificativo AS CifSujetoPasivo", DbType.String, Shared.Tipos.TipoTablaBD.Persona, "CIF Sujeto Pasivo", false, false, false, false, false, false);
        /// <summary>
        /// The full-address expression comes from EntDireccionRequest and reads Direccion, TipoVia
        /// and Municipio, which is why the constructor joins all three. Dropping any of those
        /// relations would leave the expression naming a table that is absent from the query.
        /// </summary>
        private Field _DireccionSujetoPasivo = new Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(Shared.Tipos.TipoTablaBD.Direccion, Shared.Tipos.TipoTablaBD.TipoVia, Shared.Tipos.TipoTablaBD.Municipio) + " AS DireccionSujetoPasivo", DbType.String, Shared.Tipos.TipoTablaBD.Direccion, "Direccion Sujeto Pasivo", false, false, false, false, false, false);
        /// <summary>
        /// There is no alias here, so the result column is CodigoNAV, the name used on the model's
        /// CodigoTipoGravamenNav.
        /// </summary>
        private Field _CodigoTipoGravamenNav = new Field("TipoGravamen.CodigoNAV", DbType.String, Shared.Tipos.TipoTablaBD.TipoGravamen, "Codigo Tipo Gravamen Nav", false, false, false, false, false, false);
        private Field _SujetoPasivoNumeroDocumento = new Field("Persona.NumeroDocumentoIdentificativo AS SujetoPasivoNumeroDocumento", DbType.String, Shared.Tipos.TipoTablaBD.Persona, "Numero Documento Identificativo", false, false, false, false, false, false);

        public EntClienteFacturacionRequest() 
        {
            // Sets the model-level HasFiles and Auditar flags, then turns on Auditar for just two
            // Fields, FechaBaja and SujetoPasivo; every other Field keeps its own default.
            this.HasFiles = true;
            this.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.SujetoPasivo.Auditar = true;

            // Each relation below is built the same way: one Condition pairs "table.column" text
            // made from the TipoTablaBD value and a column name, and a Relation wraps it with the
            // source table, target table and join kind before it is appended to RelationList.
            List<Condition> ConditionListClienteOperativo = new List<Condition>();
            ConditionListClienteOperativo.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ClienteFacturacion, "IdClienteOperativo"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ClienteOperativo, "Id")));
            Relation RelationClienteOperativo = new Relation(Shared.Tipos.TipoTablaBD.ClienteFacturacion, Shared.Tipos.TipoTablaBD.ClienteOperativo, RelationType.Inner, ConditionListClienteOperativo);
            RelationList.Add(RelationClienteOperativo);

            List<Condition> ConditionListClientePersona = new List<Condition>();
            ConditionListClientePersona.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ClienteFacturacion, "IdSujetoPasivo"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Persona, "Id")));
            Relation RelationClientePersona = new Relation(Shared.Tipos.TipoTablaBD.ClienteFacturacion, Shared.Tipos.TipoTablaBD.Persona, RelationType.Inner, ConditionListClientePersona);
            RelationList.Add(RelationClientePersona);

            // This and the next two relations are Inner, so a billing row appears only when its
            // sujeto pasivo has a fiscal address whose municipality and street type also match.
            // For example, a Persona with no matching Direccion row removes the billing row from
            // the results.
            List<Condition> ConditionListPersonaDireccion = new List<Condition>();
            ConditionListPersonaDireccion.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Persona, "IdDireccionFiscal"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Direccion, "Id")));
            Relation RelationPersonaDireccion = new Relation(Shared.Tipos.TipoTablaBD.Persona, Shared.Tipos.TipoTablaBD.Direccion, RelationType.Inner, ConditionListPersonaDireccion);
            RelationList.Add(RelationPersonaDireccion);

            // Relations starting from Direccion are added after the one that joins Direccion from
            // Persona, so each source table comes before the joins that read it.
            List<Condition> ConditionListDireccionMunicipio = new List<Condition>();
            ConditionListDireccionMunicipio.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Municipio, "Id")));
            Relation RelationDireccionMunicipio = new Relation(Shared.Tipos.TipoTablaBD.Direccion, Shared.Tipos.TipoTablaBD.Municipio, RelationType.Inner, ConditionListDireccionMunicipio);
            RelationList.Add(RelationDireccionMunicipio);

            List<Condition> ConditionListDireccionTipoVia = new List<Condition>();
            ConditionListDireccionTipoVia.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.TipoVia, "Id")));
            Relation RelationDireccionTipoVia = new Relation(Shared.Tipos.TipoTablaBD.Direccion, Shared.Tipos.TipoTablaBD.TipoVia, RelationType.Inner, ConditionListDireccionTipoVia);
            RelationList.Add(RelationDireccionTipoVia);

            // This join is Left because IdTipoGravamen may be null, so rows with no tax type are
            // kept in results that use this definition.
            List<Condition> ConditionListTipoGravamen = new List<Condition>();
            ConditionListTipoGravamen.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ClienteFacturacion, "IdTipoGravamen"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.TipoGravamen, "Id")));
            Relation RelationTipoGravamen = new Relation(Shared.Tipos.TipoTablaBD.ClienteFacturacion, Shared.Tipos.TipoTablaBD.TipoGravamen, RelationType.Left, ConditionListTipoGravamen);
            RelationList.Add(RelationTipoGravamen);


        }

        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Both foreign keys are marked required and numeric, matching the Inner joins that rely on
        /// them to find a row.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdClienteOperativo
        {
            get { return this._IdClienteOperativo; }
            set { this._IdClienteOperativo = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdSujetoPasivo
        {
            get { return this._IdSujetoPasivo; }
            set { this._IdSujetoPasivo = value; }
        }

        /// <summary>
        /// FechaBaja carries only a date-format rule and no RequiredFieldValidator.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        [DataMember]
        public Field ClienteOperativo
        {
            get { return this._ClienteOperativo; }
            set { this._ClienteOperativo = value; }
        }

        [DataMember]
        public Field SujetoPasivo
        {
            get { return this._SujetoPasivo; }
            set { this._SujetoPasivo = value; }
        }

        [DataMember]
        public Field CifSujetoPasivo
        {
            get { return this._CifSujetoPasivo; }
            set { this._CifSujetoPasivo = value; }
        }

        [DataMember]
        public Field DireccionSujetoPasivo
        {
            get { return this._DireccionSujetoPasivo; }
            set { this._DireccionSujetoPasivo = value; }
        }

        /// <summary>
        /// ReferenciaCliente is limited to 100 characters by its validator and is not required.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field ReferenciaCliente
        {
            get { return this._ReferenciaCliente; }
            set { this._ReferenciaCliente = value; }
        }

        /// <summary>
        /// IdTipoGravamen is numeric but not required, in line with the nullable column and the
        /// Left join to TipoGravamen.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IdTipoGravamen
        {
            get { return this._IdTipoGravamen; }
            set { this._IdTipoGravamen = value; }
        }

        [DataMember]
        public Field CodigoTipoGravamenNav
        {
            get { return this._CodigoTipoGravamenNav; }
            set { this._CodigoTipoGravamenNav = value; }
        }

        [DataMember]
        public Field SujetoPasivoNumeroDocumento
        {
            get { return this._SujetoPasivoNumeroDocumento; }
            set { this._SujetoPasivoNumeroDocumento = value; }
        }

        /// <summary>
        /// Fixed to ClienteFacturacion for every instance, so the IPersonaRel consumer always sees
        /// this record as that object type.
        /// </summary>
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
            get { return Shared.Tipos.Skynet.Persona.TipoObjeto.ClienteFacturacion; }
        }

        /// <summary>
        /// Reads the name from the IdClienteOperativo Field, so changing that Field's definition
        /// changes what callers of the interface receive.
        /// </summary>
        public string PersonaMemberName
        {
            get { return this.IdClienteOperativo.DbFieldName; }
        }

        /// <summary>
        /// Reads the name from the Id Field's DbFieldName.
        /// </summary>
        public string PersonaMemberId
        {
            get { return this.Id.DbFieldName; }
        }
    }
}
