/*
 * Describes a sociedad patrimonial for the generic model layer. Fields name the DGTINMSOC columns
 * with their DbTypes and labels, and a display Field reads PRONOMBRE from DGTPROCED. The
 * constructor registers one Left relation from SOCCODPRO to PROCODIGO. Property attributes carry
 * the validation rules, including format validators on CIF and IBAN, and unlike the promoción and
 * remesa requests this class has no child list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;
using System.Linq.Expressions;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntSociedadPatrimonialRequest : GenericModel    
    {
        private Field _Codigo = new Field("SOCCODIGO", DbType.Int32, TipoTablaBD.DGTINMSOC, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("SOCCODPRO", DbType.Int32, TipoTablaBD.DGTINMSOC, "Código Procedencia", 
            false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// CodigoSociedad is DbType.Int32, and its property is both required and numeric-validated.
        /// </summary>
        private Field _CodigoSociedad = new Field("SOCCOGSOC", DbType.Int32, TipoTablaBD.DGTINMSOC, "Código Sociedad", false, false, false, true);
        private Field _Descripcion = new Field("SOCDESCRI", DbType.String, TipoTablaBD.DGTINMSOC, "Descripción", false, false, false, false);
        /// <summary>
        /// Titulizada and BloquearPagos are Int16 Fields, narrower than the int properties of
        /// EntSociedadPatrimonialModel. Titulizada is required and numeric-validated, while
        /// BloquearPagos is only numeric-validated.
        /// </summary>
        private Field _Titulizada = new Field("SOCISTITU", DbType.Int16, TipoTablaBD.DGTINMSOC, "Titulizada", false, false, false, true, false, false);
        /// <summary>
        /// CIF gets both a 25-character cap and NIFCIFValidator. An empty CIF is not rejected by a
        /// required rule, since none is attached.
        /// </summary>
        private Field _CIF = new Field("SOCNUMCIF", DbType.String, TipoTablaBD.DGTINMSOC, "CIF", false, false, false, false, false, true);
        private Field _BloquearPagos = new Field("SOCBLOPAG", DbType.Int16, TipoTablaBD.DGTINMSOC, "Bloquear Pagos", false, false, false, true, false, false);
        /// <summary>
        /// IBAN is capped at 24 characters and also passes through IBANValidator, so the length and
        /// format rules are separate checks. Neither is a required rule.
        /// </summary>
        private Field _IBAN = new Field("SOCIBABCO", DbType.String, TipoTablaBD.DGTINMSOC, "IBAN", false, false, false, false, false, false);
        // Campos para mostrar
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntSociedadPatrimonialRequest() 
        {
            // The single Condition pairs DGTINMSOC.SOCCODPRO with DGTPROCED.PROCODIGO. It is
            // wrapped in a Left Relation, appended to the inherited RelationList, and is the only
            // relation this constructor adds.
            List<Condition> lstCondiciones = new List<Condition>();
            lstCondiciones.Add(new Condition($"{TipoTablaBD.DGTINMSOC}.{"SOCCODPRO"}", $"{TipoTablaBD.DGTPROCED}.{"PROCODIGO"}"));
            Relation Relacion = new Relation(TipoTablaBD.DGTINMSOC, TipoTablaBD.DGTPROCED, RelationType.Left, lstCondiciones);
            this.RelationList.Add(Relacion);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field CodigoSociedad
        {
            get { return _CodigoSociedad; }
            set { _CodigoSociedad = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Procedencia, declared above, is the plain PRONOMBRE with a 100-character cap, the same
        /// as in the promoción request.
        /// </summary>
        [StringLengthValidator(25), NIFCIFValidator]
        [DataMember]
        public Field CIF
        {
            get { return _CIF; }
            set { _CIF = value; }
        }

        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field Titulizada
        {
            get { return _Titulizada; }
            set { _Titulizada = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field BloquearPagos
        {
            get { return _BloquearPagos; }
            set { _BloquearPagos = value; }
        }

        [StringLengthValidator(24), IBANValidator]
        [DataMember]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
    }
}
