/*
 * Holds one property record as a serializable data contract, with each property tagged by the
 * column it corresponds to. Most columns carry the FIN prefix of table DGTINMFIN. Tipologia
 * instead reads RTFDESCRI and ReferenciaBanco reads INGREFBAN, and the request class for the same
 * record assigns these to the joined tables DGTRECTIF and DGTINMGES. The property names and column
 * names match that request class's Field definitions one for one.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Conversors;

namespace Shared.BusinessLogic.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntGestionFincaModel
    {
        /// <summary>
        /// Integer fields start at 0 and string fields at an empty string rather than null, so an
        /// instance that was never filled serializes with those defaults.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoGestion = 0;
        private string _NumFinca = "";
        private Int32 _EstadoOcupacional = 0;
        private string _DireccionFacilitada = "";
        private string _DireccionCorrecta = "";
        private string _RefCatastral = "";
        private string _IDUFIR = "";
        private Int32 _CodigoTipologia = 0;
        /// <summary>
        /// Agua, Electricidad and the two condition fields are integers, not booleans, so they hold
        /// whatever numeric value the column stores.
        /// </summary>
        private Int32 _Agua = 0;
        private Int32 _Electricidad = 0;
        private Int32 _CondicionesInseguridad = 0;
        private Int32 _CondicionesInsalubridad = 0;
        private string _Tipologia = "";
        private string _ReferenciaBanco = "";

        public EntGestionFincaModel()
        {
        }

        /// <summary>
        /// Codigo maps to FINCODIGO, whose Field in the request class is the only one with its
        /// first three flags set.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FINCODIGO")]
        public Int32 Codigo { get { return this._Codigo; } set { this._Codigo = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINCODGIN")]
        public Int32 CodigoGestion { get { return this._CodigoGestion; } set { this._CodigoGestion = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINNUMFIN")]
        public string NumFinca { get { return this._NumFinca; } set { this._NumFinca = value;} }
        [DataMember()]
        [DataTableColumnAssignation("FINESTOCU")]
        public Int32 EstadoOcupacional { get { return this._EstadoOcupacional; } set { this._EstadoOcupacional = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINDIRFAC")]
        public string DireccionFacilitada { get { return this._DireccionFacilitada; } set { this._DireccionFacilitada = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINDIRCOR")]
        public string DireccionCorrecta { get { return this._DireccionCorrecta; } set { this._DireccionCorrecta = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINREFCAT")]
        public string RefCatastral { get { return this._RefCatastral; } set { this._RefCatastral = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINIDUFIR")]
        public string IDUFIR { get { return this._IDUFIR; } set { this._IDUFIR = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINCODTIP")]
        public Int32 CodigoTipologia { get { return this._CodigoTipologia; } set { this._CodigoTipologia = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINDISAGU")]
        public Int32 Agua { get { return this._Agua; } set { this._Agua = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FINDISELE")]
        public Int32 Electricidad { get { return this._Electricidad; } set { this._Electricidad = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FININSEGU")]
        public Int32 CondicionesInseguridad { get { return this._CondicionesInseguridad; } set { this._CondicionesInseguridad = value; } }
        [DataMember()]
        [DataTableColumnAssignation("FININSALU")]
        public Int32 CondicionesInsalubridad { get { return this._CondicionesInsalubridad; } set { this._CondicionesInsalubridad = value; } }
        /// <summary>
        /// Tipologia maps to RTFDESCRI of table DGTRECTIF, which the request class reaches from the
        /// FIN table only through two joins via DGTPRORTF.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("RTFDESCRI")]
        public string Tipologia { get { return this._Tipologia; } set { this._Tipologia = value; } }
        /// <summary>
        /// ReferenciaBanco maps to INGREFBAN of table DGTINMGES, the table the request class joins
        /// on FINCODGIN equal to INGCODIGO, so this value and CodigoGestion describe the same
        /// joined pair of rows.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("INGREFBAN")]
        public string ReferenciaBanco { get { return this._ReferenciaBanco; } set { this._ReferenciaBanco = value; } }

    }
}
