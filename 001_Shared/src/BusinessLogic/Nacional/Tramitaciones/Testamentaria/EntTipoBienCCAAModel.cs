/*
 * Holds one record tying the codes CodigoTipoBien, CodigoComunidadAutonoma and CodigoProvincia
 * together, along with the descriptive texts that go with them. Each property wraps one private
 * field. Each one also carries a DataMember attribute, so it travels in data contracts, and a
 * DataTableColumnAssignation giving the column name it pairs with. There is no logic, validation
 * or required call order: callers set and read the properties freely.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Both attributes are present, so the type works with data contract serialization, which
    /// includes only the DataMember properties, and with classic serialization of its fields.
    /// </summary>
    [DataContract, Serializable()]
    public class EntTipoBienCCAAModel
    {
        #region Variables
        /// <summary>
        /// Numeric fields start at 0, so an unset code cannot be told apart from a real code 0 by
        /// its value alone.
        /// </summary>
        private long _Codigo = 0;
        private long _CodigoTipoBien = 0;
        private long _CodigoComunidadAutonoma = 0;
        private long _CodigoProvincia = 0;
        /// <summary>
        /// String fields start empty rather than null, so a read returns null only if a caller has
        /// assigned null.
        /// </summary>
        private string _ReferenciaExterna = "";
        private string _TipoBien = "";
        private string _ComunidadAutonoma = "";
        private int _CodigoGrupoTipoBien = 0;
        private string _Abreviatura = "";
        private string _Provincia = "";
        #endregion

        public EntTipoBienCCAAModel()
        {
        }

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("TBCCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }

            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("TBCCODTIB")]
        [DataMember]
        public long CodigoTipoBien
        {
            get { return _CodigoTipoBien; }

            set { _CodigoTipoBien = value; }
        }

        [DataMember, DataTableColumnAssignation("TBCCODCAU")]
        public long CodigoComunidadAutonoma
        {
            get
            {
                return this._CodigoComunidadAutonoma;
            }
            set
            {
                this._CodigoComunidadAutonoma = value;
            }
        }

        [DataTableColumnAssignation("TBCCODPRV"), DataMember]
        public long CodigoProvincia
        {
            get
            {
                return this._CodigoProvincia;
            }
            set
            {
                this._CodigoProvincia = value;
            }
        }


        [DataTableColumnAssignation("TBCREFEXT"), DataMember]
        public string ReferenciaExterna
        {
            get
            {
                return this._ReferenciaExterna;
            }
            set
            {
                this._ReferenciaExterna = value;
            }
        }

        /// <summary>
        /// This column and the ones that follow carry prefixes other than TBC, so filling them
        /// needs a source row that has those columns alongside the TBC ones.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TIBDESCRI")]
        public string TipoBien
        {
            get
            {
                return this._TipoBien;
            }
            set
            {
                this._TipoBien = value;
            }
        }

        [DataTableColumnAssignation("CAUNOMBRE"), DataMember]
        public string ComunidadAutonoma
        {
            get
            {
                return this._ComunidadAutonoma;
            }
            set
            {
                this._ComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Unlike the other codes, which are long, this one is an int.
        /// </summary>
        [DataTableColumnAssignation("TIBCODGTB"), DataMember]
        public int CodigoGrupoTipoBien
        {
            get
            {
                return this._CodigoGrupoTipoBien;
            }
            set
            {
                this._CodigoGrupoTipoBien = value;
            }
        }

        [DataMember, DataTableColumnAssignation("TIBABREVI")]
        public string Abreviatura
        {
            get
            {
                return this._Abreviatura;
            }
            set
            {
                this._Abreviatura = value;
            }
        }

        /// <summary>
        /// This is the text that goes with CodigoProvincia, and it is filled from its own column,
        /// separate from that code.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this._Provincia = value;
            }
        }
        #endregion
    }
}
