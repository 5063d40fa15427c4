/*
 * Describes DGTAmbOrg for the generic model layer. Its constructor adds two relations so the
 * Municipio and Provincia Fields, which name INTMUNICI and INTPROVIN as their tables, have those
 * tables linked to DGTAMBORG. The four ACO columns belong to DGTAMBORG itself. Validators require
 * CodigoOrganismoOficial, which must also be numeric, and INEMunicipio, and cap lengths at 4, 2,
 * 75 and 50 characters. Unlike the other request class shown, it is marked DataContract only,
 * without Serializable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// BusinessEntity con las propiedades de la tabla DGTAmbOrg
    /// </summary>
    [DataContract]
    public class EntOrganismoOficialAmbCompetencialRequest : GenericModel
    {
        /// <summary>
        /// ACOCODIGO is built with its first four flags true, as APLCODIGO is in
        /// EntAplicacionesRequest, and carries no validator.
        /// </summary>
        private Field _Codigo = new Field("ACOCODIGO", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTAMBORG, "Código", true, true, true, true,false,false);
        private Field _CodigoOrganismoOficial = new Field("ACOCODORG", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTAMBORG, "Código Organismo Oficial", false, false, false, true, false, false);
        private Field _INEMunicipio = new Field("ACOINEPOB", DbType.String, Shared.Tipos.TipoTablaBD.DGTAMBORG, "INE Municipio", false, false, false, true, false, false);
        /// <summary>
        /// ACOINEPRO passes false as its fourth flag where the other DGTAMBORG Fields pass true. It
        /// is also the only INE column without RequiredFieldValidator.
        /// </summary>
        private Field _INEProvincia = new Field("ACOINEPRO", DbType.String, Shared.Tipos.TipoTablaBD.DGTAMBORG, "INE Provincia", false, false, false, false, false, false);
        /// <summary>
        /// These two Fields name the joined tables rather than DGTAMBORG. Their values come through
        /// the relations built in the constructor.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, Shared.Tipos.TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, Shared.Tipos.TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        /// <summary>
        /// Constructor
        /// </summary>
        public EntOrganismoOficialAmbCompetencialRequest()
        {
            // The municipality relation needs two conditions, ACOINEPOB = MUNCODINE and ACOINEPRO
            // = MUNCODPRV, so a municipality code is matched together with its province code; each
            // side is written as table.column. Because the relation is Inner, a DGTAmbOrg row with
            // no matching municipality drops out of the joined result.
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTAMBORG + "." + "ACOINEPOB",Shared.Tipos.TipoTablaBD.INTMUNICI + "." + "MUNCODINE"));
            conditionList.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTAMBORG + "." + "ACOINEPRO", Shared.Tipos.TipoTablaBD.INTMUNICI + "." + "MUNCODPRV"));
            Relation relation = new Relation(Shared.Tipos.TipoTablaBD.DGTAMBORG, Shared.Tipos.TipoTablaBD.INTMUNICI, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            // A separate list, differing from conditionList only in case, keeps the province
            // relation to its single condition, ACOINEPRO = PROCODINE. Reusing the first list
            // would add the municipality conditions to this relation as well. It is also Inner, so
            // a row with no matching province is left out too.
            List<Condition> ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTAMBORG + "." + "ACOINEPRO", Shared.Tipos.TipoTablaBD.INTPROVIN + "." + "PROCODINE"));         
            Relation relationProvincia = new Relation(Shared.Tipos.TipoTablaBD.DGTAMBORG, Shared.Tipos.TipoTablaBD.INTPROVIN, RelationType.Inner, ConditionList);
            this.RelationList.Add(relationProvincia);
        }

        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Código Organismo Oficial
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoOrganismoOficial
        {
            get { return _CodigoOrganismoOficial; }
            set { _CodigoOrganismoOficial = value; }
        }

        /// <summary>
        /// INE Municipio
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(4)]
        public Field INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        /// <summary>
        /// Ine Provincia
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        /// <summary>
        /// Descripción del municipio
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Descripción de la provincia
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
    }
}
