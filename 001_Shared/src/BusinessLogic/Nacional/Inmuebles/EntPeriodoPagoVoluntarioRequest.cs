/*
 * Describes a PeriodoPagoVoluntario row of the DGTINMPPV table as a GenericModel request. Each
 * column is held in a Field that pairs a column name with its DbType and table. The public
 * properties expose those Fields for DataContract serialization and carry the validation
 * attributes. The class runs no queries of its own; it only holds Fields and attributes.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [System.Serializable]
    public class EntPeriodoPagoVoluntarioRequest : GenericModel
    {
        /// <summary>
        /// Each name is the text of TipoTablaBD.DGTINMPPV, then a dot, then the Campos column, so
        /// every column here is table-qualified. Codigo is the only Field flagged as both key and
        /// autoincrement.
        /// </summary>
        private Field _Codigo = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTINMPPV, Campos.PPVCODIGO), System.Data.DbType.Int32, TipoTablaBD.DGTINMPPV, "Codigo", isKey: true, isAutoincrement: true);
        private Field _Plazo = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTINMPPV, Campos.PPVNPLAZO), System.Data.DbType.String, TipoTablaBD.DGTINMPPV, "Plazo", false, false, false, true, false, false);
        private Field _FechaDesde = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTINMPPV, Campos.PPVFECDES), System.Data.DbType.DateTime, TipoTablaBD.DGTINMPPV, "Fecha Desde");
        private Field _FechaHasta = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTINMPPV, Campos.PPVFECHAS), System.Data.DbType.DateTime, TipoTablaBD.DGTINMPPV, "Fecha Hasta");
        private Field _CodigoPeriodicidadPago = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTINMPPV, Campos.PPVCODPER), System.Data.DbType.Int32, TipoTablaBD.DGTINMPPV, "Codigo Periodicidad", false, false, false, true, false, false);


        /// <summary>
        /// Both flags are set to false on every new instance, so neither depends on what
        /// GenericModel starts with.
        /// </summary>
        public EntPeriodoPagoVoluntarioRequest()
        {
            this.HasFiles = false;
            this.Auditar = false;
        }

        #region Fields

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoPeriodicidadPago
        {
            get { return _CodigoPeriodicidadPago; }
            set { _CodigoPeriodicidadPago = value; }
        }

        /// <summary>
        /// Plazo uses a String DbType, carries a length limit of 10 and is required.
        /// CodigoProcedencia-style numeric checking is not applied to it.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(10)]
        public Field Plazo
        {
            get { return _Plazo; }
            set { _Plazo = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }

        #endregion
    }

}
