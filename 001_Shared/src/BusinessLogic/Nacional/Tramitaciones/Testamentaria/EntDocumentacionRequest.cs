/*
 * Describes the DGTTESDOC document table for the generic model layer. Each property is a Field
 * naming its column, DbType, table and label, and validator attributes set the input rules.
 * Delegacion, CodigoExpediente and CodigoProtocolo are required. Delegacion is at most 3
 * characters and is marked with IsBranchProperty, and the text fields carry length caps. The
 * constructor registers two joins so that a query over this entity can also return the document
 * description and its group's name and description, which EntDocumentacionModel exposes under the
 * same column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Documentacion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDocumentacionRequest : GenericModel
    {
        /// <summary>
        /// The main table is written as the literal "DGTTESDOC", while the three joined columns
        /// further down use TipoTablaBD constants. The constructor's relations refer to the main
        /// table with the same literal.
        /// </summary>
        private Field _Codigo = new Field("TDOCODIGO", DbType.Int32, "DGTTESDOC", "Código", false, true, true, true, false, false);
        private Field _Delegacion = new Field("TDODELEGA", DbType.String, "DGTTESDOC", "Delegación", false, true, false, true);
        private Field _CodigoExpediente = new Field("TDOCODEXP", DbType.Decimal, "DGTTESDOC", "Código Expediente", false, true, false, true);
        private Field _CodigoProtocolo = new Field("TDOCODPRO", DbType.Decimal, "DGTTESDOC", "Código Protocolo", false, true, false, true);
        /// <summary>
        /// Must be numeric but is not required. The first relation in the constructor matches its
        /// value against IDOCODIGO.
        /// </summary>
        private Field _TipoDocumento = new Field("TDOTIPDOC", DbType.Int32, "DGTTESDOC", "Tipo Documento");
        private Field _FechaRecepcion = new Field("TDOFECREC", DbType.DateTime, "DGTTESDOC", "Fecha Recepcion");
        private Field _AportadoPor = new Field("TDOAPOPOR", DbType.String, "DGTTESDOC", "Aportado por");
        /// <summary>
        /// Neither validity date has a validator on its property; only the two reasons are
        /// length-checked.
        /// </summary>
        private Field _FechaValidezDocumental = new Field("TDOFECVDO", DbType.DateTime, "DGTTESDOC", "Fecha Validez Documental");
        private Field _MotivoValidezDocumental = new Field("TDOMOTVDO", DbType.String, "DGTTESDOC", "Motivo Validez Documental");
        private Field _FechaValidezJuridica = new Field("TDOFECVJU", DbType.DateTime, "DGTTESDOC", "Fecha Validez Jurídica");
        private Field _MotivoValidezJuridica = new Field("TDOMOTVJU", DbType.String, "DGTTESDOC", "Motivo Validez Jurídica");
        /// <summary>
        /// These three fields belong to DGTINGDOC and DGTINGGDO rather than DGTTESDOC. They draw on
        /// the relations the constructor adds.
        /// </summary>
        private Field _Documento = new Field("IDODESCRI", DbType.String, TipoTablaBD.DGTINGDOC, "Documento");
        private Field _GrupoDocumento = new Field("GDONOMBRE", DbType.String, TipoTablaBD.DGTINGGDO, "Grupo Documento");
        private Field _DescripcionGrupo = new Field("GDODESCRI", DbType.String, TipoTablaBD.DGTINGGDO, "Descripción Grupo");
        
        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// CodigoProtocolo
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// TipoDocumento
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        /// <summary>
        /// FechaRecepcion
        /// </summary>
        [DataMember]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// AportadoPor
        /// </summary>
        [DataMember]
        [StringLengthValidator(60)]
        public Field AportadoPor
        {
            get { return _AportadoPor; }
            set { _AportadoPor = value; }
        }

        /// <summary>
        /// FechaValidezDocumental
        /// </summary>
        [DataMember]
        public Field FechaValidezDocumental
        {
            get { return _FechaValidezDocumental; }
            set { _FechaValidezDocumental = value; }
        }

        /// <summary>
        /// MotivoValidezDocumental
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]
        public Field MotivoValidezDocumental
        {
            get { return _MotivoValidezDocumental; }
            set { _MotivoValidezDocumental = value; }
        }

        /// <summary>
        /// FechaValidezJuridica
        /// </summary>
        [DataMember]
        public Field FechaValidezJuridica
        {
            get { return _FechaValidezJuridica; }
            set { _FechaValidezJuridica = value; }
        }

        /// <summary>
        /// MotivoValidezJuridica
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]
        public Field MotivoValidezJuridica
        {
            get { return _MotivoValidezJuridica; }
            set { _MotivoValidezJuridica = value; }
        }

        /// <summary>
        /// Documento
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// GrupoDocumento
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field GrupoDocumento
        {
            get { return _GrupoDocumento; }
            set { _GrupoDocumento = value; }
        }

        /// <summary>
        /// DescripcionGrupo
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field DescripcionGrupo
        {
            get { return _DescripcionGrupo; }
            set { _DescripcionGrupo = value; }
        }

        /// <summary>
        /// Adds the joins to RelationList, inherited from GenericModel, so every new instance
        /// carries them.
        /// </summary>
        public EntDocumentacionRequest()
        {
            // tabla relacional con documento
            List<Condition> conditions1 = new List<Condition>();
            // Pairs column TDOTIPDOC of the document table with IDOCODIGO of DGTINGDOC.
            // string.Format builds each side in table.column form.
            conditions1.Add(new Condition(string.Format("{0}.{1}", "DGTTESDOC", "TDOTIPDOC"), string.Format("{0}.{1}", TipoTablaBD.DGTINGDOC, "IDOCODIGO")));
            Relation relation1 = new Relation("DGTTESDOC", TipoTablaBD.DGTINGDOC, RelationType.Normal, conditions1);
            RelationList.Add(relation1);

            // tabla relacional con grupo documento
            List<Condition> conditions2 = new List<Condition>();
            // This is the second hop of a chain. The condition compares DGTINGDOC.IDOCODGDO with
            // DGTINGGDO.GDOCODIGO, so the group is reached through the document type that the
            // first relation brings in. This Relation still names DGTTESDOC as its source table.
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINGDOC, "IDOCODGDO"), string.Format("{0}.{1}", TipoTablaBD.DGTINGGDO, "GDOCODIGO")));
            Relation relation2 = new Relation("DGTTESDOC", TipoTablaBD.DGTINGGDO, RelationType.Normal, conditions2);
            RelationList.Add(relation2);
        }
    }
}
