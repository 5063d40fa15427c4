/*
 * Describes the DGTPROSIG records that pair a procedencia code, a sigla code and a comunidad
 * autónoma code, in two shapes. EntSiglaProcedenciaRequest holds one Field per column: the three
 * codes on DGTPROSIG plus four display names taken from DGTPROCED, INTCOMAUT and DGTSIGVIA. Its
 * constructor adds one Relation per joined table so the names can be read alongside the codes.
 * EntSiglaProcedenciaModel is a plain carrier of the same seven values, each tagged with the
 * column it is filled from, which repeats the column name of the Request Field with the same
 * property name.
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
    /// Tabla .dbo.DGTPROSIG
    /// </summary>
    [Serializable]
    [DataContract]    
    public class EntSiglaProcedenciaRequest : GenericModel
    {
        /// <summary>
        /// The three code fields sit on DGTPROSIG itself and are the columns the constructor's
        /// joins match on. Each passes its own TipoBusqueda value as its last argument, where the
        /// four name fields below pass false.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PSICODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTPROSIG, "Código Procedencia", false, true, false, true, null, (TipoBusqueda)Tipos.TipoBusqueda.Procedencia);
        private Field _CodigoSigla = new Field("PSICODSIG", System.Data.DbType.Int32, TipoTablaBD.DGTPROSIG, "Código Sigla", false, false, false, true, null, (TipoBusqueda)Tipos.TipoBusqueda.SiglasVia);
        private Field _CodigoComunidadAutonoma = new Field("PSICOMAUT", System.Data.DbType.Int32, TipoTablaBD.DGTPROSIG, "Código Comunidad Autónoma", false, true, false, true, null, (TipoBusqueda)Tipos.TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// The name fields are declared on the joined tables rather than on DGTPROSIG, so they hold
        /// values only through the Relations added in the constructor. Removing a Relation would
        /// leave its field pointing at a table the model no longer joins.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", System.Data.DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        /// <summary>
        /// SIG_SIGLA and SIGDESCRI both come from DGTSIGVIA, through the single PSICODSIG =
        /// SIGCODIGO relation.
        /// </summary>
        private Field _Sigla = new Field("SIG_SIGLA", System.Data.DbType.String, TipoTablaBD.DGTSIGVIA, "Sigla", false, false, false, false, false, false);
        private Field _DescripcionSigla = new Field("SIGDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSIGVIA, "Descripción Sigla", false, false, false, false, false, false);

        /// <summary>
        /// Instancia un objeto de tipo EntSiglaProcedencia
        /// </summary>        
        public EntSiglaProcedenciaRequest()
        {

            // Each relation is built the same way: a list of Conditions whose two sides are
            // table-qualified column names formatted as "{table}.{column}", wrapped in a Relation
            // from DGTPROSIG to the target table and appended to the inherited RelationList.
            List<Condition> _EntPADAdjuntarRelationshipConditionList = new List<Condition>();

            // Links the procedencia code PSICODPRO to PROCODIGO of DGTPROCED, the table that
            // supplies PRONOMBRE.
            _EntPADAdjuntarRelationshipConditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTPROSIG, "PSICODPRO"),
                String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            // All three relations use RelationType.Inner, so a DGTPROSIG row must find a match in
            // each of DGTPROCED, INTCOMAUT and DGTSIGVIA to pair up under all three.
            Relation _IntPADAdjuntarRelationship = new Relation(TipoTablaBD.DGTPROSIG,
                                                                TipoTablaBD.DGTPROCED,
                                                                RelationType.Inner,
                                                                _EntPADAdjuntarRelationshipConditionList);

            RelationList.Add(_IntPADAdjuntarRelationship);

            List<Condition> _EntDenunciantesPersonasRelationshipConditionList = new List<Condition>();

            // Matches the comunidad autónoma code PSICOMAUT to CAUCODIGO of INTCOMAUT, which
            // supplies CAUNOMBRE.
            _EntDenunciantesPersonasRelationshipConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIG, "PSICOMAUT"),
                                                                                string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));

            Relation _EntDenunciantesPersonasRelationship = new Relation(TipoTablaBD.DGTPROSIG,
                                                                         TipoTablaBD.INTCOMAUT,
                                                                         RelationType.Inner,
                                                                         _EntDenunciantesPersonasRelationshipConditionList);

            RelationList.Add(_EntDenunciantesPersonasRelationship);

            List<Condition> _EntProcesosRelationshipConditionList = new List<Condition>();

            // Matches the sigla code PSICODSIG to SIGCODIGO of DGTSIGVIA, which supplies both
            // SIG_SIGLA and SIGDESCRI.
            _EntProcesosRelationshipConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIG, "PSICODSIG"),
                                                                    string.Format("{0}.{1}", TipoTablaBD.DGTSIGVIA, "SIGCODIGO")));

            Relation _EntProcesosRelationship = new Relation(TipoTablaBD.DGTPROSIG,
                                                             TipoTablaBD.DGTSIGVIA,
                                                             RelationType.Inner,
                                                             _EntProcesosRelationshipConditionList);

            RelationList.Add(_EntProcesosRelationship);
        }

        /// <summary>
        /// Representa al CodigoProcedencia que tiene asignado el registro.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            // All three code properties are marked required and numeric, so a Request has to carry
            // the full combination of procedencia, sigla and comunidad codes to pass validation.
            get { return _CodigoProcedencia; }
            // The setter swaps the whole Field object, so a replacement must carry its own column
            // name, type and table; the Field built at declaration is discarded.
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Representa al CodigoSigla que tiene asignado el registro.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoSigla
        {
            get { return _CodigoSigla; }
            set { _CodigoSigla = value; }
        }

        /// <summary>
        /// Representa al CodigoComunidadAutonoma que tiene asignado el registro.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator]
        [DataMember]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// Representa al Procedencia o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.StringLengthValidator(100)]
        public Field Procedencia
        {
            // The four name properties have only length validators (100 for Procedencia, 250 for
            // ComunidadAutonoma, 10 for Sigla and 100 for DescripcionSigla), and none is marked
            // required.
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Representa al ComunidadAutonoma o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Representa al Sigla o acrónimo que tiene asignado el registro.
        /// </summary>
        [Validation.StringLengthValidator(10)]
        [DataMember]
        public Field Sigla
        {
            get { return _Sigla; }
            set { _Sigla = value; }
        }

        /// <summary>
        /// Representa al DescripcionSigla o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [Validation.StringLengthValidator(100)]
        public Field DescripcionSigla
        {
            get { return _DescripcionSigla; }
            set { _DescripcionSigla = value; }
        }
    }

    /// <summary>
    /// Tabla .dbo.DGTPROSIG
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSiglaProcedenciaModel
    {
        /// <summary>
        /// Codes default to 0 and texts to String.Empty, so an instance that is never filled reads
        /// 0 and empty strings rather than null.
        /// </summary>
        private int _CodigoProcedencia = 0;
        private int _CodigoSigla = 0;
        private int _CodigoComunidadAutonoma = 0;
        private string _Procedencia = String.Empty;
        private string _ComunidadAutonoma = String.Empty;
        private string _Sigla = String.Empty;
        private string _DescripcionSigla = String.Empty;

        /// <summary>
        /// Instancia un objeto de tipo EntSiglaProcedencia
        /// </summary>        
        public EntSiglaProcedenciaModel()
        {
        }

        /// <summary>
        /// Representa al CodigoProcedencia que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignationAttribute("PSICODPRO")]

        public int CodigoProcedencia
        {
            // Model properties are plain pass-throughs. The DataTableColumnAssignation names
            // PSICODPRO, PSICODSIG, PSICOMAUT, PRONOMBRE, CAUNOMBRE, SIG_SIGLA and SIGDESCRI
            // repeat the column names of the Request Fields, so a result column can be matched to
            // a property by name.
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
        /// Representa al CodigoSigla que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignationAttribute("PSICODSIG")]
        public int CodigoSigla
        {
            get
            {
                return _CodigoSigla;
            }
            set
            {
                _CodigoSigla = value;
            }
        }

        /// <summary>
        /// Representa al CodigoComunidadAutonoma que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSICOMAUT")]
        public int CodigoComunidadAutonoma
        {
            get
            {
                return _CodigoComunidadAutonoma;
            }
            set
            {
                _CodigoComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Representa al Procedencia o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            // The value comes from the joined DGTPROCED column PRONOMBRE, not from DGTPROSIG.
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
        /// Representa al ComunidadAutonoma o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get
            {
                return _ComunidadAutonoma;
            }
            set
            {
                _ComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Representa al Sigla o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SIG_SIGLA")]
        public string Sigla
        {
            // Sigla and DescripcionSigla both come from the one DGTSIGVIA row matched on
            // PSICODSIG.
            get
            {
                return _Sigla;
            }
            set
            {
                _Sigla = value;
            }
        }

        /// <summary>
        /// Representa al DescripcionSigla o acrónimo que tiene asignado el registro.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SIGDESCRI")]
        public string DescripcionSigla
        {
            get
            {
                return _DescripcionSigla;
            }
            set
            {
                _DescripcionSigla = value;
            }
        }
    }
}
