/*
 * Describes a document nomenclature entry in two shapes: a plain row object whose properties are
 * filled by column name through DataTableColumnAssignation, and a GenericModel edit definition
 * that declares each column as a Field with its table, label, flags and validators. The request's
 * constructor joins DGTDOCNOM to DGTDOCUMT. That join is what puts DOCDESCRI, a DGTDOCUMT column,
 * in the same row as the DGTDOCNOM columns the plain model reads.
 */
using System;
using System.Collections.Generic;
using Shared.BusinessLogic.Nacional.Clientes.Galrator;
using System.Data;
using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    /// <summary>
    /// Row shape for one nomenclature entry. Each property is tied to its column by name, so a
    /// query feeding it must return DONCODIGO, DONCODDOC, DONABREVI and DOCDESCRI under exactly
    /// those names. Integers start at 0 and strings at empty text until assigned.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntDocumentoNomenclaturaModel
    {
        private int _Codigo = 0;
        private int _CodigoDocumento = 0;
        private string _Abreviatura = "";
        private string _Documento = "";

        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("DONCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("DONCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("DONABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [ModeledBusiness.DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }


    }
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntDocumentoNomenclaturaRequest : ModeledBusiness.GenericModel
    {
        private ModeledBusiness.Field _Codigo = new ModeledBusiness.Field("DONCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTDOCNOM, "Código", /*Obligatorio*/ true, /*Clave Primaria*/ true, /*Auto Incremental*/ true, true, false, false);
        /// <summary>
        /// Holds the DGTDOCNOM side of the join built in the constructor: DONCODDOC is compared
        /// with DGTDOCUMT.DOCCODIGO. It is the only field here that carries
        /// Tipos.TipoBusqueda.Documento.
        /// </summary>
        private ModeledBusiness.Field _CodigoDocumento = new ModeledBusiness.Field("DONCODDOC", DbType.Int32, Tipos.TipoTablaBD.DGTDOCNOM, "CódigoDocumento", /*Obligatorio*/ false, /*Clave Primaria*/ false, /*Auto Incremental*/ false, true, null, Tipos.TipoBusqueda.Documento);        
        private ModeledBusiness.Field _Abreviatura = new ModeledBusiness.Field("DONABREVI", DbType.String, Tipos.TipoTablaBD.DGTDOCNOM, "Abreviatura", /*Obligatorio*/ false, /*Clave Primaria*/ false, /*Auto Incremental*/ false, true);
        /// <summary>
        /// Unlike the other three fields, this one is declared on DGTDOCUMT rather than DGTDOCNOM
        /// and is marked not visible. It is reachable only through the relation added in the
        /// constructor.
        /// </summary>
        private ModeledBusiness.Field _Documento = new ModeledBusiness.Field("DOCDESCRI", DbType.String, Tipos.TipoTablaBD.DGTDOCUMT, "Documento", /*Obligatorio*/ false, /*Clave Primaria*/ false, /*Auto Incremental*/ false, /*Visible*/ false, false, false);

        /// <summary>
        /// Registers a single relation in RelationList, an inner join on DGTDOCNOM.DONCODDOC =
        /// DGTDOCUMT.DOCCODIGO. Because the join is inner, a nomenclature row whose DONCODDOC
        /// matches no DOCCODIGO has no partner row and drops out of any result built on this
        /// relation.
        /// </summary>
        public EntDocumentoNomenclaturaRequest()
        {
            List<Generic.ModeledBusiness.Condition> Condiciones = new List<Generic.ModeledBusiness.Condition>();
            Condiciones.Add(new Generic.ModeledBusiness.Condition(Shared.Tipos.TipoTablaBD.DGTDOCNOM + ".DONCODDOC", Shared.Tipos.TipoTablaBD.DGTDOCUMT + ".DOCCODIGO"));
            ModeledBusiness.Relation Relacion1 = new ModeledBusiness.Relation(Tipos.TipoTablaBD.DGTDOCNOM, Tipos.TipoTablaBD.DGTDOCUMT, ModeledBusiness.RelationType.Inner, Condiciones);
            this.RelationList.Add(Relacion1);
        }

        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Validation.IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// RequiredFieldValidator sits on the property, while the Field itself is built with
        /// Obligatorio false. Both settings are visible here and should be read together when
        /// changing requiredness.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Validation.RequiredFieldValidator]
        public Generic.ModeledBusiness.Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        /// <summary>
        /// Abreviatura carries two validators, a length limit of 20 and a required check, so an
        /// empty value and an over-length value are each caught by a different attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Validation.StringLengthValidator(20)]
        [Validation.RequiredFieldValidator]
        public Generic.ModeledBusiness.Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
    }
}
