using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.ServiceModel;
using Shared;
using Shared.Tipos;
using System.Collections.Generic;
using Shared.Tipos.Codificadores;
using Validation = Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Tabla .dbo.DGTSOLICI
    /// </summary>
    [Serializable]
    [DataContract]    
    public class EntSolicitanteRequest : GenericModel
    {
        /// <summary>
        /// SOLCODIGO is the record's own code. It is the only field here declared with a different
        /// set of flags from the others.
        /// </summary>
        private Field _Codigo = new Field("SOLCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSOLICI, "Código", true, true, true, true, false, false);        
        /// <summary>
        /// SOLCODTIP holds an applicant-type code tied to the TipoSolicitante type. Validation
        /// limits it to 4 characters.
        /// </summary>
        private Field _CodificadorTipo = new Field("SOLCODTIP", System.Data.DbType.String, TipoTablaBD.DGTSOLICI, "Codificador Tipo", false, false, false, true, typeof(TipoSolicitante), null);
        private Field _CodigoSolicitante = new Field("SOLVALTIP", System.Data.DbType.Int32, TipoTablaBD.DGTSOLICI, "Código Solicitante", false, false, false, true, false, false);
        /// <summary>
        /// CODDES_01 is the description column of DGTCODIFI. It is reached through the join
        /// declared in the constructor.
        /// </summary>
        private Field _DescripcionTipo = new Field("CODDES_01", System.Data.DbType.String, TipoTablaBD.DGTCODIFI, "Descripcion Tipo", false, false, false, true, false, false);
        /// <summary>
        /// This field is built with an empty table name. It is not bound to any table of the joins
        /// below.
        /// </summary>
        private Field _Solicitante = new Field("Solicitante", System.Data.DbType.String, "", "Solicitante", false, false, false, false, false, false);

        /// <summary>
        /// Instancia un objeto de tipo EntSolicitante
        /// </summary>        
        public EntSolicitanteRequest()
        {
            // Inner join of DGTSOLICI to DGTCODIFI on the type code. A record whose SOLCODTIP has
            // no matching CODCODIGO does not appear in the results. Like the fees join, the
            // second condition keeps the match inside the applicant-type family.
            List<Condition> _EntDenunciantesPersonasRelationshipConditionList = new List<Condition>();

            _EntDenunciantesPersonasRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTSOLICI, "SOLCODTIP"),
                String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            _EntDenunciantesPersonasRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoSolicitante));

            Relation _EntDenunciantesPersonasRelationship = new Relation(TipoTablaBD.DGTSOLICI,
                                                                         TipoTablaBD.DGTCODIFI,
                                                                         RelationType.Inner,
                                                                         _EntDenunciantesPersonasRelationshipConditionList);

            // Without this Relation in RelationList, the DescripcionTipo column from DGTCODIFI
            // cannot be obtained.
            RelationList.Add(_EntDenunciantesPersonasRelationship);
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
        /// Representa al CodificadorTipo que tiene asignado el registro.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(4)]
        [DataMember]
        public Field CodificadorTipo
        {
            get { return _CodificadorTipo; }
            set { _CodificadorTipo = value; }
        }

        /// <summary>
        /// Representa al CodigoSolicitante que tiene asignado el registro.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoSolicitante
        {
            // SOLVALTIP is required and numeric. It is held apart from the type code in SOLCODTIP.
            get { return _CodigoSolicitante; }
            set { _CodigoSolicitante = value; }
        }

        /// <summary>
        /// Representa al DescripcionTipo que tiene asignado el registro.
        /// </summary>        
        [Validation.StringLengthValidator(60)]
        [DataMember]
        public Field DescripcionTipo
        {
            get { return _DescripcionTipo; }
            set { _DescripcionTipo = value; }
        }

        /// <summary>
        /// Representa al EntSolicitante que tiene asignado el registro.
        /// </summary>        
        [DataMember]
        public Field Solicitante
        {
            get { return _Solicitante; }
            set { _Solicitante = value; }
        }
    }
    /// <summary>
    /// Tabla .dbo.DGTSOLICI
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSolicitanteModel
    {
        /// <summary>
        /// Result row for applicants. Codes default to 0 and strings to String.Empty. Each property
        /// is filled from the column named in its attribute.
        /// </summary>
        private int _Codigo = 0;
        private string _CodificadorTipo = String.Empty;
        private int _CodigoSolicitante = 0;
        private string _DescripcionTipo = String.Empty;
        private string _Solicitante = String.Empty;

        /// <summary>
        /// Instancia un objeto de tipo EntSolicitante
        /// </summary>        
        public EntSolicitanteModel()
        {
        }
        /// <summary>
        /// Representa al Codigo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SOLCODIGO")]
        public int Codigo
        {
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
        /// Representa al CodificadorTipo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SOLCODTIP")]
        public string CodificadorTipo
        {
            get
            {
                return _CodificadorTipo;
            }
            set
            {
                _CodificadorTipo = value;
            }
        }
        /// <summary>
        /// Representa al CodigoSolicitante que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SOLVALTIP")]
        public int CodigoSolicitante
        {
            get
            {
                return _CodigoSolicitante;
            }
            set
            {
                _CodigoSolicitante = value;
            }
        }
        /// <summary>
        /// Representa al DescripcionTipo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODDES_01")]
        public string DescripcionTipo
        {
            get
            {
                return _DescripcionTipo;
            }
            set
            {
                _DescripcionTipo = value;
            }
        }
        /// <summary>
        /// Representa al EntSolicitante que tiene asignado el registro.
        /// </summary>
        [DataMember]
        public string Solicitante
        {
            // Solicitante carries no DataTableColumnAssignation, so no result column is assigned
            // to it through that attribute. It keeps String.Empty unless something sets it.
            get
            {
                return _Solicitante;
            }
            set
            {
                _Solicitante = value;
            }
        }
    }
}
