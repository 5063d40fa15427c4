/*
 * Describes a calidad query or edit as Field objects. Each Field holds a column name, a DbType,
 * the table that owns the column and a display label, and validator attributes sit on the matching
 * properties. The constructor registers two inner joins from DGTCALIDA: one to DGTPROCED on the
 * procedencia code and one to INTCOMAUT on the comunidad autónoma code. Those joins are what make
 * the Procedencia and ComunidadAutonoma name columns reachable. IndicadorCalidad carries child
 * requests in a separate list, with no relation of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;

namespace Shared.BusinessLogic.Nacional.Maestros.Calidad
{
    [Serializable]
    [DataContract]
    public class EntCalidadRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field that passes true in the four flag positions after the label;
        /// every other field passes false there.
        /// </summary>
        Field _Codigo = new Field("CALCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTCALIDA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The last two arguments differ per field: the two foreign-key codes pass a TipoBusqueda,
        /// Tipo passes the TipoCalidad type, and Codigo and the two name fields pass false for
        /// both.
        /// </summary>
        Field _CodigoProcedencia = new Field("CALPROCOD", System.Data.DbType.Int32, TipoTablaBD.DGTCALIDA, "Código Procedencia", false, false, false, false, null, TipoBusqueda.Procedencia);
        Field _Tipo = new Field("CALTIPO", System.Data.DbType.Int32, TipoTablaBD.DGTCALIDA, "Tipo", false, false, false, false, typeof(Shared.Tipos.Maestros.TipoCalidad), null);
        Field _CodigoComunidadAutonoma = new Field("CALCODCAU", System.Data.DbType.Int32, TipoTablaBD.DGTCALIDA, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.ComunidadAutonoma);
        /// <summary>
        /// Both name fields are declared on their joined tables rather than on DGTCALIDA, which is
        /// why the constructor must add the relations to those tables.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        Field _ComunidadAutonoma = new Field("CAUNOMBRE", System.Data.DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        List<EntIndicadorCalidadRequest> _IndicadorCalidad = new List<EntIndicadorCalidadRequest>();

        public EntCalidadRequest()
        {
            // Each condition pairs two qualified columns, each formed as the TipoTablaBD value, a
            // dot and the column name; here CALPROCOD on the calidad side meets PROCODIGO on the
            // procedencia side.
            List<Condition> Condiciones =
                new List<Condition>()
                    {
                        new Condition(TipoTablaBD.DGTCALIDA + "." + "CALPROCOD", TipoTablaBD.DGTPROCED + "." + "PROCODIGO")
                    };

            // Because this is an inner join, a calidad row whose CALPROCOD has no matching
            // PROCODIGO drops out of joined results instead of coming back with an empty
            // Procedencia.
            Relation CalidadProcedencia = new Relation(TipoTablaBD.DGTCALIDA, TipoTablaBD.DGTPROCED, RelationType.InnerJoin, Condiciones);
            base.RelationList.Add(CalidadProcedencia);

            List<Condition> Condiciones2 =
               new List<Condition>()
                    {
                        new Condition(TipoTablaBD.DGTCALIDA + "." + "CALCODCAU", TipoTablaBD.INTCOMAUT +"." + "CAUCODIGO")
                    };

            // Same pattern for CALCODCAU against CAUCODIGO. With both inner joins in place, a row
            // needs a match in both tables to appear.
            Relation CalidadComunidad = new Relation(TipoTablaBD.DGTCALIDA, TipoTablaBD.INTCOMAUT, RelationType.InnerJoin, Condiciones2);
            base.RelationList.Add(CalidadComunidad);
        }

        /// <summary>
        /// Codigo has no validator, while the three integer code fields below are checked with
        /// IsNumericValidator.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field Tipo { get { return this._Tipo; } set { this._Tipo = value; } }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoComunidadAutonoma { get { return this._CodigoComunidadAutonoma; } set { this._CodigoComunidadAutonoma = value; } }

        /// <summary>
        /// The length limits are 100 characters for Procedencia and 250 for ComunidadAutonoma.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia { get { return this._Procedencia; } set { this._Procedencia = value; } }

        [DataMember]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma { get { return this._ComunidadAutonoma; } set { this._ComunidadAutonoma = value; } }

        /// <summary>
        /// Starts empty, not null, and no relation is registered for it.
        /// </summary>
        [DataMember]
        public List<EntIndicadorCalidadRequest> IndicadorCalidad { get { return this._IndicadorCalidad; } set { this._IndicadorCalidad = value; } }
    }
}
