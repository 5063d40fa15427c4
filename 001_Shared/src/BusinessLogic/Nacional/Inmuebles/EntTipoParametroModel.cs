/*
 * Holds one row of parameter types, mapping each property to a column through
 * DataTableColumnAssignation and exposing all of them as data members. Most columns carry the TPA
 * prefix of DGTINMTPA. TipoCombo instead comes from TCONOMBRE in DGTINMTCO, which
 * EntTipoParametroRequest joins in through TPACODTCO. The select and where properties are stored
 * as plain strings, and nothing in this class checks or resolves them.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntTipoParametroModel
    {
        /// <summary>
        /// All integers start at 0 and all strings at "", so a freshly built instance never returns
        /// null until a setter stores it.
        /// </summary>
        private int _Codigo = 0;
        private String _Nombre = "";
        /// <summary>
        /// Tipo and TipoDato are held as raw int here, while the request side passes
        /// TipoParametroTipo and TipoParametroDato to their Fields.
        /// </summary>
        private int _Tipo = 0;
        private String _FieldSelectEntity = "";
        private String _FieldSelectProperty = "";
        private String _FieldSelectDisplayProperty = "";
        private String _FieldWhereEntity = "";
        private String _FieldWhereProperty = "";
        private int _TipoDato = 0;
        private String _Conversor = "";
        private int _CodigoTipoCombo = 0;
        private String _TipoCombo = "";
        public EntTipoParametroModel() { }
        [DataMember()]
        [DataTableColumnAssignation("TPACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPANOMBRE")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPATIPPAR")]
        public int Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPASELENT")]
        public String FieldSelectEntity
        {
            get { return _FieldSelectEntity; }
            set { _FieldSelectEntity = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPASELPRO")]
        public String FieldSelectProperty
        {
            get { return _FieldSelectProperty; }
            set { _FieldSelectProperty = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPASELDPR")]
        public String FieldSelectDisplayProperty
        {
            get { return _FieldSelectDisplayProperty; }
            set { _FieldSelectDisplayProperty = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPAWHEENT")]
        public String FieldWhereEntity
        {
            get { return _FieldWhereEntity; }
            set { _FieldWhereEntity = value; }
        }
        /// <summary>
        /// The column name is TAPWHEPRO, unlike the TPA prefix of its neighbours. The request's
        /// Field uses the same spelling, and the two must stay identical for the value to be
        /// mapped.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TAPWHEPRO")]
        public String FieldWhereProperty
        {
            get { return _FieldWhereProperty; }
            set { _FieldWhereProperty = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPATIPDAT")]
        public int TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TPACONVER")]
        public String Conversor
        {
            get { return _Conversor; }
            set { _Conversor = value; }
        }
        /// <summary>
        /// Holds the TPACODTCO key used by the join, while TipoCombo below holds the name read from
        /// the joined row. It stays 0 when no combo type is set.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TPACODTCO")]
        public int CodigoTipoCombo
        {
            get { return _CodigoTipoCombo; }
            set { _CodigoTipoCombo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TCONOMBRE")]
        public String TipoCombo
        {
            get { return _TipoCombo; }
            set { _TipoCombo = value; }
        }

    }
}
