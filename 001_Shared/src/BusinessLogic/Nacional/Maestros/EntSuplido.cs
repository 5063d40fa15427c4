/*
 * Describes DGTGESSUP records, each tying a procedencia and a documento to a concept code, two
 * decimal amounts and a validity period, in two shapes. EntSuplidoRequest holds one Field per
 * column plus three display texts read from DGTPROCED, DGTDOCUMT and DGTCODIFI. Its constructor
 * adds one Relation per joined table so those texts come back with the codes, and the DGTCODIFI
 * relation carries a second, constant condition on the codifier family. EntSuplidoModel is a plain
 * carrier of the same eleven values, each tagged with the column it is filled from.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.ServiceModel;
using Shared;
using Shared.Tipos;
using System.Collections.Generic;
using Validation = Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Tabla .dbo.DGTGESSUP
    /// </summary>
    [Serializable]
    [DataContract]    
    public class EntSuplidoRequest : GenericModel
    {
        /// <summary>
        /// SUPCODINT is the only Field here built with true in its first three flags, the same
        /// pattern as SOLCODIGO in EntSolicitanteRequest. Its property carries no validator, unlike
        /// the other code fields in this class.
        /// </summary>
        private Field _Codigo = new Field("SUPCODINT", System.Data.DbType.Int32, TipoTablaBD.DGTGESSUP, "Código", true, true, true, true, false, false);
        /// <summary>
        /// PROCODIGO is given table-qualified as DGTGESSUP.PROCODIGO because DGTPROCED, joined in
        /// the constructor, has a PROCODIGO column of its own, and a bare name would be ambiguous
        /// once both tables are joined. DOCCODIGO on the next line is qualified for the same reason
        /// against DGTDOCUMT.
        /// </summary>
        private Field _CodigoProcedencia = new Field(String.Format("{0}.{1}", TipoTablaBD.DGTGESSUP, "PROCODIGO"), System.Data.DbType.Int32, TipoTablaBD.DGTGESSUP, "Código Procedencia", false, false, false, true, null, (TipoBusqueda)Tipos.TipoBusqueda.Procedencia);
        private Field _CodigoDocumento = new Field(String.Format("{0}.{1}", TipoTablaBD.DGTGESSUP, "DOCCODIGO"), System.Data.DbType.Int32, TipoTablaBD.DGTGESSUP, "Código Documento", false, false, false, true, null, (TipoBusqueda)Tipos.TipoBusqueda.Documento);
        /// <summary>
        /// SUPVARCOD, the two amounts and the two dates use the shorter constructor, without the
        /// two trailing arguments that the key and name fields pass.
        /// </summary>
        private Field _CodificadorVarios = new Field("SUPVARCOD", System.Data.DbType.String, TipoTablaBD.DGTGESSUP, "Codificador Varios", false, false, false, true);
        /// <summary>
        /// Both amounts are typed DbType.Decimal and map to decimal properties on EntSuplidoModel.
        /// </summary>
        private Field _ImporteLocal = new Field("SUPIMPLOC", System.Data.DbType.Decimal, TipoTablaBD.DGTGESSUP, "Importe Local", false, false, false, false);
        private Field _ImporteDefecto = new Field("SUPIMPDEF", System.Data.DbType.Decimal, TipoTablaBD.DGTGESSUP, "Importe Defecto", false, false, false, false);
        private Field _VigenciaDesde = new Field("SUPVIGDES", System.Data.DbType.DateTime, TipoTablaBD.DGTGESSUP, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("SUPVIGHAS", System.Data.DbType.DateTime, TipoTablaBD.DGTGESSUP, "Vigencia Hasta", false, false, false, false);
        /// <summary>
        /// The three text fields belong to the joined tables, not to DGTGESSUP, so each depends on
        /// one of the constructor's Relations: PRONOMBRE on DGTPROCED, DOCDESCRI on DGTDOCUMT and
        /// CODDES_01 on DGTCODIFI.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", System.Data.DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);
        /// <summary>
        /// CODDES_01 is the same DGTCODIFI column that EntSolicitanteRequest reads for
        /// DescripcionTipo. Which codifier row it comes from is fixed by the family condition in
        /// the constructor.
        /// </summary>
        private Field _Varios = new Field("CODDES_01", System.Data.DbType.String, TipoTablaBD.DGTCODIFI, "Varios", false, false, false, true, false, false);

        /// <summary>
        /// Instancia un objeto de tipo EntSuplido
        /// </summary>        
        public EntSuplidoRequest()
        {

            // Each Relation starts at DGTGESSUP and is appended to the inherited RelationList. Its
            // Conditions compare strings formatted as "{table}.{column}"; for example, DGTGESSUP
            // and PROCODIGO become one qualified column reference.
            List<Condition> _EntPADAdjuntarRelationshipConditionList = new List<Condition>();

            // Matches the procedencia code on both sides of the DGTGESSUP–DGTPROCED join; this
            // shared column name is why the CodigoProcedencia Field is qualified.
            _EntPADAdjuntarRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTGESSUP, "PROCODIGO"),
                String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            // All three relations are RelationType.Inner, so a DGTGESSUP row pairs up only where
            // its procedencia, documento and concept code each find a match.
            Relation _IntPADAdjuntarRelationship = new Relation(TipoTablaBD.DGTGESSUP,
                                                                TipoTablaBD.DGTPROCED,
                                                                RelationType.Inner,
                                                                _EntPADAdjuntarRelationshipConditionList);

            RelationList.Add(_IntPADAdjuntarRelationship);

            List<Condition> _EntProcesosRelationshipConditionList = new List<Condition>();

            // DOCCODIGO also has the same name on DGTGESSUP and DGTDOCUMT, the table that supplies
            // DOCDESCRI.
            _EntProcesosRelationshipConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTGESSUP, "DOCCODIGO"),
                                                                    string.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, "DOCCODIGO")));

            Relation _EntProcesosRelationship = new Relation(TipoTablaBD.DGTGESSUP,
                                                             TipoTablaBD.DGTDOCUMT,
                                                             RelationType.Inner,
                                                             _EntProcesosRelationshipConditionList);

            RelationList.Add(_EntProcesosRelationship);

            List<Condition> _EntVariosListRelationshipConditionList = new List<Condition>();

            // First condition: the row's concept code SUPVARCOD must equal a codifier code
            // CODCODIGO.
            _EntVariosListRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTGESSUP, "SUPVARCOD"),
                String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            
            // This condition compares a column with a constant instead of another column:
            // CODCODFAM must equal TipoFamiliaCodificador.ConceptosGestion. Without it, a
            // SUPVARCOD value that is also a code in another codifier family would match those
            // rows too, and Varios could pick up a description from the wrong family.
            _EntVariosListRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.ConceptosGestion));

            // Both conditions sit in one list handed to a single Relation, so both apply to the
            // same DGTCODIFI join.
            Relation _EntTipoGestionDenunciaRelationship = new Relation(TipoTablaBD.DGTGESSUP,
                                                                         TipoTablaBD.DGTCODIFI,
                                                                         RelationType.Inner,
                                                                         _EntVariosListRelationshipConditionList);

            RelationList.Add(_EntTipoGestionDenunciaRelationship);
        }

        /// <summary>
        /// Representa al Codigo que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Representa al CodigoProcedencia que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        public Field CodigoProcedencia
        {
            // Required and numeric, like CodigoDocumento, ImporteLocal and ImporteDefecto; the
            // numeric check covers the decimal amounts as well as the integer codes.
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Representa al Procedencia o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Representa al CodigoDocumento que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Representa al Documento o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.StringLengthValidator(60)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Representa al CodificadorVarios que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(4)]
        public Field CodificadorVarios
        {
            // CodificadorVarios and Varios are both marked required, with length caps of 4 and 60,
            // and Varios holds the DGTCODIFI description matched through the join.
            get { return _CodificadorVarios; }
            set { _CodificadorVarios = value; }
        }

        /// <summary>
        /// Representa al Varios o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(60)]
        public Field Varios
        {
            get { return _Varios; }
            set { _Varios = value; }
        }

        /// <summary>
        /// Representa al ImporteLocal que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        public Field ImporteLocal
        {
            get { return _ImporteLocal; }
            set { _ImporteLocal = value; }
        }

        /// <summary>
        /// Representa al ImporteDefecto que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        public Field ImporteDefecto
        {
            get { return _ImporteDefecto; }
            set { _ImporteDefecto = value; }
        }

        /// <summary>
        /// Representa al VigenciaDesde que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.RequiredFieldValidator]
        [Validation.DateFormatValidator]
        public Field VigenciaDesde
        {
            // VigenciaDesde is required and date-checked, while VigenciaHasta has only the date
            // check, so a request may leave the end of the period without a value.
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Representa al VigenciaHasta que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [Validation.DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
    }

    /// <summary>
    /// Tabla .dbo.DGTGESSUP
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSuplidoModel
    {
        /// <summary>
        /// Defaults are 0, String.Empty and DateTime.MinValue, so an instance that is not filled
        /// from a row reads MinValue for both dates rather than null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoDocumento = 0;
        private string _CodificadorVarios = String.Empty;
        private decimal _ImporteLocal = 0;
        private decimal _ImporteDefecto = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private string _Procedencia = String.Empty;
        private string _Documento = String.Empty;
        private string _Varios = String.Empty;

        /// <summary>
        /// Instancia un objeto de tipo EntSuplido
        /// </summary>        
        public EntSuplidoModel()
        {
        }
        
        /// <summary>
        /// Representa al Codigo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignationAttribute("SUPCODINT")]
        public int Codigo
        {
            // Properties are plain pass-throughs with no checks; DataTableColumnAssignation gives
            // the column each one is filled from.
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }
        
        /// <summary>
        /// Representa al CodigoProcedencia que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public int CodigoProcedencia
        {
            // Mapped to the bare name PROCODIGO, while the Request Field is named
            // DGTGESSUP.PROCODIGO; DOCCODIGO below follows the same pattern.
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }


        /// <summary>
        /// Representa al CodigoDocumento que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCCODIGO")]
        public int CodigoDocumento
        {
            get
            {
                return _CodigoDocumento;
            }
            set
            {
                _CodigoDocumento = value;
            }
        }


        /// <summary>
        /// Representa al CodificadorVarios que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPVARCOD")]
        public string CodificadorVarios
        {
            get
            {
                return _CodificadorVarios;
            }
            set
            {
                _CodificadorVarios = value;
            }
        }


        /// <summary>
        /// Representa al ImporteLocal que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPIMPLOC")]
        public decimal ImporteLocal
        {
            // The amount is stored as given; no rounding or scale is applied here.
            get
            {
                return _ImporteLocal;
            }
            set
            {
                _ImporteLocal = value;
            }
        }


        /// <summary>
        /// Representa al ImporteDefecto que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPIMPDEF")]
        public decimal ImporteDefecto
        {
            get
            {
                return _ImporteDefecto;
            }
            set
            {
                _ImporteDefecto = value;
            }
        }

        /// <summary>
        /// Representa al Procedencia o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        /// <summary>
        /// Representa al Documento o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get
            {
                return _Documento;
            }
            set
            {
                _Documento = value;
            }
        }

        /// <summary>
        /// Representa al Varios o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODDES_01")]
        public string Varios
        {
            // Varios reads CODDES_01, the description of the codifier row matched on SUPVARCOD
            // within the ConceptosGestion family.
            get
            {
                return _Varios;
            }
            set
            {
                _Varios = value;
            }
        }

        /// <summary>
        /// Representa al VigenciaDesde que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [DataTableColumnAssignation("SUPVIGDES")]
        public DateTime VigenciaDesde
        {
            get
            {
                return _VigenciaDesde;
            }
            set
            {
                _VigenciaDesde = value;
            }
        }

        /// <summary>
        /// Representa al VigenciaHasta que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        [DataTableColumnAssignation("SUPVIGHAS")]
        public DateTime VigenciaHasta
        {
            // Holds DateTime.MinValue until it is set, which is the value to expect when the end
            // of the period was never assigned.
            get
            {
                return _VigenciaHasta;
            }
            set
            {
                _VigenciaHasta = value;
            }
        }
    }
}
