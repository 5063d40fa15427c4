/*
 * Holds one indicator row as plain values for DataContract serialization, and EntCalidadModel
 * keeps a list of these rows. Each property is tied by attribute to the column name it maps to.
 * The five integer columns share the IND prefix, while the two descriptions come from INTDESCRI
 * and INSDESCRI.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros.Calidad
{
    [Serializable]
    [DataContract]
    public class EntIndicadorCalidadModel
    {
        /// <summary>
        /// An object that has not been filled reports zero for every code and the day count, and
        /// empty strings for the descriptions, never null.
        /// </summary>
        int _Codigo = 0;
        int _CodigoCalidad = 0;
        int _Dias = 0;
        int _CodigoTipo = 0;
        int _CodigoSubTipo = 0;
        string _Tipo = "";
        string _Subtipo = "";

        public EntIndicadorCalidadModel()
        { }

        [DataTableColumnAssignation("INDCODIGO")]
        [DataMember]
        public int Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("INDCODCAL")]
        public int CodigoCalidad { get { return this._CodigoCalidad; } set { this._CodigoCalidad = value; } }

        [DataMember]
        [DataTableColumnAssignation("INDNUMDIA")]
        public int Dias { get { return this._Dias; } set { this._Dias = value; } }

        [DataTableColumnAssignation("INDCODINT")]
        [DataMember]
        public int CodigoTipo { get { return this._CodigoTipo; } set { this._CodigoTipo = value; } }

        [DataMember]
        [DataTableColumnAssignation("INDCODINS")]
        public int CodigoSubTipo { get { return this._CodigoSubTipo; } set { this._CodigoSubTipo = value; } }

        /// <summary>
        /// Tipo and Subtipo are the description strings; the integer values for type and subtype
        /// live in CodigoTipo and CodigoSubTipo, read from INDCODINT and INDCODINS.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INTDESCRI")]
        public string Tipo { get { return this._Tipo; } set { this._Tipo = value; } }

        [DataMember]
        [DataTableColumnAssignation("INSDESCRI")]
        public string Subtipo { get { return this._Subtipo; } set { this._Subtipo = value; } }
    }
}
