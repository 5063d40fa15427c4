/*
 * Describes a payment type row of table DGTTIPPAH as a GenericModel request whose properties are
 * Field objects, each naming a column, its DbType and the table that holds it. The constructor
 * registers three Left relations from DGTTIPPAH to DGTMEDPAG, INTCOMAUT and INTPROVIN. These
 * relations tie the code columns to the tables from which MedioPago, ComunidadAutonoma and
 * Provincia read MPADESCRI, CAUNOMBRE and PRONOMBRE. Validator attributes on the properties state
 * the input rules. The child list carries the related procedencia requests.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [DataContract]
    [Serializable()]
    public class EntTipoPagoHaciendaRequest : GenericModel
    {
        //--

        public EntTipoPagoHaciendaRequest()
        {
            // Both locals are reassigned for each relation, and every block builds a new condition
            // list, so no relation shares its condition list with another.
            List<Condition> conditions;
            Relation relation;

            conditions = new List<Condition>();
            // Matches PAHCODMPA with MPACODIGO. Without this relation, MedioPago, whose Field
            // belongs to DGTMEDPAG, has no link to the base table.
            conditions.Add(new Condition(TipoTablaBD.DGTTIPPAH + ".PAHCODMPA", TipoTablaBD.DGTMEDPAG + ".MPACODIGO"));
            relation = new Relation(TipoTablaBD.DGTTIPPAH, TipoTablaBD.DGTMEDPAG, RelationType.Left, conditions);
            // RelationList is inherited from GenericModel. The relations are added in this order:
            // DGTMEDPAG, INTCOMAUT, INTPROVIN.
            RelationList.Add(relation);

            conditions = new List<Condition>();
            // Same pattern for the comunidad autónoma: PAHCODCAA is matched with CAUCODIGO, which
            // lets ComunidadAutonoma read CAUNOMBRE.
            conditions.Add(new Condition(TipoTablaBD.DGTTIPPAH + ".PAHCODCAA", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            relation = new Relation(TipoTablaBD.DGTTIPPAH, TipoTablaBD.INTCOMAUT, RelationType.Left, conditions);
            RelationList.Add(relation);

            conditions = new List<Condition>();
            // PAHCODPRV is matched with PROCODIGO of INTPROVIN, which lets Provincia read
            // PRONOMBRE.
            conditions.Add(new Condition(TipoTablaBD.DGTTIPPAH + ".PAHCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            relation = new Relation(TipoTablaBD.DGTTIPPAH, TipoTablaBD.INTPROVIN, RelationType.Left, conditions);
            RelationList.Add(relation);
        }

        //--

        private Field _Codigo = new Field("PAHCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTTIPPAH, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Codigo maps PAHCODIGO and, unlike the other code properties, carries no validator
        /// attribute.
        /// </summary>
        [DataMember]
        public Field Codigo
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

        //--

        private Field _CodigoMedioPago = new Field("PAHCODMPA", System.Data.DbType.Int32, TipoTablaBD.DGTTIPPAH, "Código Medio Pago", false, false, false, true, null, TipoBusqueda.MedioPago);
        /// <summary>
        /// Required and numeric. This value is what the first relation compares with MPACODIGO.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoMedioPago
        {
            get
            {
                return _CodigoMedioPago;
            }
            set
            {
                _CodigoMedioPago = value;
            }
        }

        //--

        private Field _MedioPago = new Field("MPADESCRI", System.Data.DbType.String, TipoTablaBD.DGTMEDPAG, "Medio Pago");
        /// <summary>
        /// Read from DGTMEDPAG rather than the base table, so it depends on the relation added in
        /// the constructor. Limited to 200 characters.
        /// </summary>
        [StringLengthValidator(200)]
        [DataMember]
        public Field MedioPago
        {
            get
            {
                return _MedioPago;
            }
            set
            {
                _MedioPago = value;
            }
        }

        //--

        private Field _CodigoComunidadAutonoma = new Field("PAHCODCAA", System.Data.DbType.Int32, TipoTablaBD.DGTTIPPAH, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// Required and numeric. This value is what the second relation compares with CAUCODIGO.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoComunidadAutonoma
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

        //--

        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", System.Data.DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma");
        [StringLengthValidator(250)]
        [DataMember]
        public Field ComunidadAutonoma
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

        //--

        private Field _CodigoProvincia = new Field("PAHCODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTTIPPAH, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        /// <summary>
        /// Numeric, but it has no RequiredFieldValidator, unlike CodigoMedioPago and
        /// CodigoComunidadAutonoma. Its Field is also built with a different flag in that position.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }

        //--

        private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia");
        /// <summary>
        /// Read from INTPROVIN through the third relation and limited to 50 characters.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        //--

        private List<EntTipoPagoHaciendaProcedenciaRequest> _TipoPagoHaciendaProcedencias = new List<EntTipoPagoHaciendaProcedenciaRequest>();
        /// <summary>
        /// Starts as an empty list, so a new instance returns a list rather than null. The setter
        /// stores whatever list it is given, null included.
        /// </summary>
        [DataMember]
        public List<EntTipoPagoHaciendaProcedenciaRequest> TipoPagoHaciendaProcedencias
        {
            get
            {
                return _TipoPagoHaciendaProcedencias;
            }
            set
            {
                _TipoPagoHaciendaProcedencias = value;
            }
        }
    }
}
