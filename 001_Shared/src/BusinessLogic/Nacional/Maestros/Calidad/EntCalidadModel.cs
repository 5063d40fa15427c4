/*
 * Holds one calidad row as plain values for DataContract serialization, together with the
 * indicator rows that belong to it. Each scalar property is tagged with the column name it maps
 * to, and these names match the Field column names declared in EntCalidadRequest. IndicadorCalidad
 * has no column attribute, so it is never filled from a row and has to be set separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros.Calidad
{
    [Serializable]
    [DataContract]
    public class EntCalidadModel
    {
        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        int _Tipo = 0;
        int _CodigoComunidadAutonoma = 0;
        string _Procedencia = "";
        string _ComunidadAutonoma = "";
        /// <summary>
        /// Starts as an empty list, so a new model reports no indicators rather than null; the
        /// setter can still replace it with null.
        /// </summary>
        List<EntIndicadorCalidadModel> _IndicadorCalidad = new List<EntIndicadorCalidadModel>();

        public EntCalidadModel()
        { }

        [DataTableColumnAssignation("CALCODIGO")]
        [DataMember]
        public int Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [DataTableColumnAssignation("CALPROCOD")]
        [DataMember]
        public int CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        [DataTableColumnAssignation("CALTIPO")]
        [DataMember]
        public int Tipo { get { return this._Tipo; } set { this._Tipo = value; } }

        [DataTableColumnAssignation("CALCODCAU")]
        [DataMember]
        public int CodigoComunidadAutonoma { get { return this._CodigoComunidadAutonoma; } set { this._CodigoComunidadAutonoma = value; } }

        /// <summary>
        /// PRONOMBRE and CAUNOMBRE sit on the tables that EntCalidadRequest joins, DGTPROCED and
        /// INTCOMAUT, not on DGTCALIDA.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia { get { return this._Procedencia; } set { this._Procedencia = value; } }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma { get { return this._ComunidadAutonoma; } set { this._ComunidadAutonoma = value; } }

        [DataMember]
        public List<EntIndicadorCalidadModel> IndicadorCalidad { get { return this._IndicadorCalidad; } set { this._IndicadorCalidad = value; } }

    }
}
