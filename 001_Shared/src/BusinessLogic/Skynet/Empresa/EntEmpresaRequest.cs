/*
 * Describes the company for the generic data layer and for address handling. The Field properties
 * name Empresa columns plus two expressions read from joined tables. The constructor builds left
 * relations from Empresa to its fiscal Direccion, and from Direccion on to TipoVia and Municipio.
 * The DomicilioFiscal and Poblacion fields read from those joined tables, and their aliases match
 * EntEmpresaModel's column names. The IDireccionRel members at the end report the object type and
 * the database names of the Id and Nombre fields.
 */
using System;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Collections.Generic;
using Generic.Interfaces;
using Shared.Tipos.Skynet.Direccion;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable(), DataContract()]
    public class EntEmpresaRequest : GenericModel, IDireccionRel, IDocumentacion
    {
        private Field _Id = new Field("Empresa.Id", DbType.Int32, TipoTablaBD.Empresa, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Empresa.Nombre", DbType.String, TipoTablaBD.Empresa, "Nombre", false, false, false, true);
        private Field _CIF = new Field("Empresa.CIF", DbType.String, TipoTablaBD.Empresa, "CIF", false, false, false, true);
        /// <summary>
        /// The first relation joins this key to Direccion.Id, and searches go through
        /// TipoBusqueda.SkyNetDireccion. It is audited but carries no validator, and because the
        /// join is left, companies where it is null still appear.
        /// </summary>
        private Field _IdDomicilioFiscal = new Field("Empresa.IdDomicilioFiscal", DbType.Int32, TipoTablaBD.Empresa, "Id Domicilio Fiscal", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);

        private Field _IdEmpresaA3 = new Field("Empresa.IdEmpresaA3", DbType.String, TipoTablaBD.Empresa, "IdEmpresaA3", false, false, false, false, false, false);

        private Field _FechaBaja = new Field("Empresa.FechaBaja", DbType.DateTime, TipoTablaBD.Empresa, "FechaBaja", false, false, false, false, false, false);

        private Field _Folio = new Field("Empresa.Folio", DbType.String, TipoTablaBD.Empresa, "Folio", false, false, false, false, false, false);
        private Field _Hoja = new Field("Empresa.Hoja", DbType.String, TipoTablaBD.Empresa, "Hoja", false, false, false, false, false, false);
        private Field _Tomo = new Field("Empresa.Tomo", DbType.String, TipoTablaBD.Empresa, "Tomo", false, false, false, false, false, false);
        private Field _Inscripcion = new Field("Empresa.Inscripcion", DbType.String, TipoTablaBD.Empresa, "Inscripción", false, false, false, false, false, false);

        /// <summary>
        /// The SQL text comes from EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA, given the
        /// Direccion, TipoVia and Municipio tables, with " AS DomicilioFiscal" appended. The
        /// constructor's relations bring those three tables into the query. The text is built once
        /// per instance, when this field is initialized.
        /// </summary>
        private Field _DomicilioFiscal = new Field(Shared.BusinessLogic.Skynet.Global.EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio) + " AS DomicilioFiscal", DbType.String, TipoTablaBD.Direccion, "Domiclio Fiscal", false, false, false, false, false, false);

        /// <summary>
        /// Reads Municipio.Nombre through the Direccion-to-Municipio relation. A company with no
        /// address, or whose address has no municipality, gets no value here but keeps its row.
        /// </summary>
        private Field _Poblacion = new Field("Municipio.Nombre AS Poblacion", DbType.String, TipoTablaBD.Municipio, "Población", false, false, false, false, false, false);

        //Constructors
        #region Constructors
        public EntEmpresaRequest()
        {
            // Auditar is set on three fields: Nombre, FechaBaja and IdDomicilioFiscal. The other
            // fields keep what their Field constructor gave them.
            HasFiles = true;

            Auditar = true;
            this.Nombre.Auditar = true; 
            this.FechaBaja.Auditar = true;
            this.IdDomicilioFiscal.Auditar = true;

            //Relations
            List<Condition> ConditionDireccionFiscal = new List<Condition>();
            ConditionDireccionFiscal.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Empresa, "IdDomicilioFiscal"), string.Format("{0}.{1}", TipoTablaBD.Direccion, "Id")));
            // This is a left join, so a company with a null IdDomicilioFiscal is still included in
            // the query results, with empty address columns.
            Relation RelationDireccionFiscal = new Relation(TipoTablaBD.Empresa, TipoTablaBD.Direccion, RelationType.Left, ConditionDireccionFiscal);
            this.RelationList.Add(RelationDireccionFiscal);

            // The address relation is added first. The two relations that follow both start from
            // Direccion rather than from Empresa.
            List<Condition> ConditionTipoVia = new List<Condition>();
            // This is also a left join, so an address with no street type keeps the company row
            // as well.
            ConditionTipoVia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            Relation RelationTipoVia = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.Left, ConditionTipoVia);
            this.RelationList.Add(RelationTipoVia);

            List<Condition> ConditionTipoMunicipio = new List<Condition>();
            // Matches the address's IdMunicipio to Municipio.Id, also as a left relation; both
            // Poblacion and the DomicilioFiscal expression read from this table.
            ConditionTipoMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation RelationTipoMunicipio = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.Left, ConditionTipoMunicipio);
            this.RelationList.Add(RelationTipoMunicipio);

        }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// CIF carries RequiredFieldValidator with a 20-character limit. Folio, Hoja, Tomo and
        /// Inscripcion below share a limit of 15 and carry no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        public Field CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        [DataMember]
        public Field IdDomicilioFiscal
        {
            get { return _IdDomicilioFiscal; }
            set { _IdDomicilioFiscal = value; }
        }

        [DataMember]
        public Field DomicilioFiscal
        {
            get { return _DomicilioFiscal; }
            set { _DomicilioFiscal = value; }
        }

        [DataMember]
        [StringLengthValidator(15)]
        public Field Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [DataMember]
        [StringLengthValidator(15)]
        public Field Hoja
        {
            get { return _Hoja; }
            set { _Hoja = value; }
        }

        [DataMember]
        [StringLengthValidator(15)]
        public Field Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember]
        [StringLengthValidator(15)]
        public Field Inscripcion
        {
            get { return _Inscripcion; }
            set { _Inscripcion = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field IdEmpresaA3
        {
            get { return _IdEmpresaA3; }
            set { _IdEmpresaA3 = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        #endregion

        /// <summary>
        /// These three members implement IDireccionRel. The type is fixed to TipoObjeto.Empresa,
        /// and the name and id are the DbFieldName of the current Nombre and Id fields, so
        /// replacing either Field through its setter changes what is reported.
        /// </summary>
        public TipoObjeto DireccionMemberType { get { return TipoObjeto.Empresa; } }
        public string DireccionMemberName { get { return Nombre.DbFieldName; } }
        public string DireccionMemberId { get { return Id.DbFieldName; } }
    }
}
