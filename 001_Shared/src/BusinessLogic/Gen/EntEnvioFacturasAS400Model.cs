/*
 * Holds one invoice row as plain values, each tied by a DataTableColumnAssignation string to a
 * column name. It carries identifiers, a date, CICA and agent codes, amounts, name parts, tax and
 * payment values, organisational unit codes and a line reference. Property names mix cases
 * (idFactura, nifcli, TIPOIMPUESTO) and do not always match their backing fields, so the column
 * strings are the names that must stay in step with the source. Strings start as "" and numbers as
 * 0.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    public class EntEnvioFacturasAS400Model
    {
        #region Private Members
        private string _tipoDocumento = "";
        private int _idFactura = 0;
        private string _numeroFactura = "";
        /// <summary>
        /// new DateTime() is DateTime.MinValue, the same value an uninitialised field would hold,
        /// so an unset Fecha reads as that.
        /// </summary>
        private DateTime _fecha= new DateTime();
        /// <summary>
        /// CICA is an int here, whereas EntEnvioHonorariosAS400Model holds CICA as a string. A code
        /// with leading zeros loses them in this type, and one containing letters cannot be held at
        /// all.
        /// </summary>
        private int _CICA = 0;
        private int _codigoAgente = 0;
        /// <summary>
        /// Bruto and TIPOIMPUESTO are decimal, so a fraction such as 0.10 is held exactly.
        /// EntEnvioHonorariosAS400Model uses double for its amounts.
        /// </summary>
        private decimal _Bruto = 0;
        private string _nifCli = "";
        private string _nombre = "";
        private string _primerApellido = "";
        private string _segundoApellido = "";
        private decimal _tipoImpuesto = 0;
        private string _grupoImpuestoNav = "";
        private int _tipoPlazoPago = 0;
        private int _metodoPago = 0;
        private string _codigoUO = "";
        private string _abrevUO = "";
        private string _ReferenciaLinea = "";
        private string _delegacion = "";
        private string _servicio = "";
        #endregion

        #region Accesores de propiedades
        [DataMember]
        [DataTableColumnAssignation("TipoDocumento")]
        public string TipoDocumento { get { return _tipoDocumento; } set { _tipoDocumento = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdFactura")]
        public int idFactura { get { return _idFactura; } set { _idFactura = value; } }

        /// <summary>
        /// Numero is backed by _numeroFactura and tied to the column Numero. The property and the
        /// column agree, but the field name does not.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero { get { return _numeroFactura; } set { _numeroFactura = value; } }

        [DataMember]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha { get { return _fecha; } set { _fecha = value; } }

        [DataMember]
        [DataTableColumnAssignation("CICA")]
        public int CICA { get { return _CICA; } set { _CICA = value; } }

        [DataMember]
        [DataTableColumnAssignation("CodigoAgente")]
        public int CodigoAgente { get { return _codigoAgente; } set { _codigoAgente = value; } }

        [DataMember]
        [DataTableColumnAssignation("Bruto")]
        public decimal Bruto { get { return _Bruto; } set { _Bruto = value; } }

        /// <summary>
        /// nifcli and nombre use lower-case property and column names. PrimerApellido and
        /// SegundoApellido are capitalised as columns but not as properties, and only the column
        /// string decides the mapping.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("nifcli")]
        public string nifcli { get { return _nifCli; } set { _nifCli = value; } }

        [DataMember]
        [DataTableColumnAssignation("nombre")]
        public string nombre { get { return _nombre; } set { _nombre = value; } }

        [DataMember]
        [DataTableColumnAssignation("PrimerApellido")]
        public string primerApellido { get { return _primerApellido; } set { _primerApellido = value; } }

        [DataMember]
        [DataTableColumnAssignation("SegundoApellido")]
        public string segundoApellido { get { return _segundoApellido; } set { _segundoApellido = value; } }

        [DataMember]
        [DataTableColumnAssignation("TIPOIMPUESTO")]
        public decimal TIPOIMPUESTO { get { return _tipoImpuesto; } set { _tipoImpuesto = value; } }

        [DataMember]
        [DataTableColumnAssignation("GRUPOIMPUESTONAV")]
        public string GRUPOIMPUESTONAV { get { return _grupoImpuestoNav; } set { _grupoImpuestoNav = value; } }

        /// <summary>
        /// TIPOPLAZOPAGO and METODOPAGO are ints defaulting to 0, so an unset value cannot be told
        /// apart from a real code of 0.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIPOPLAZOPAGO")]
        public int TIPOPLAZOPAGO { get { return _tipoPlazoPago; } set { _tipoPlazoPago = value; } }

        [DataMember]
        [DataTableColumnAssignation("METODOPAGO")]
        public int METODOPAGO { get { return _metodoPago; } set { _metodoPago = value; } }

        [DataMember]
        [DataTableColumnAssignation("codigoUO")]
        public string codigoUO { get { return _codigoUO; } set { _codigoUO = value; } }

        /// <summary>
        /// abrevUO is tied to the column AbreviaturaUO, the same mapping
        /// EntEnvioHonorariosAS400Model uses.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AbreviaturaUO")]
        public string abrevUO { get { return _abrevUO; } set { _abrevUO = value; } }

        [DataMember]
        [DataTableColumnAssignation("ReferenciaLinea")]
        public string ReferenciaLinea { get { return _ReferenciaLinea; } set { _ReferenciaLinea = value; } }

        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion { get { return _delegacion; } set { _delegacion = value; } }
        /// <summary>
        /// Delegacion and Servicio use the same column strings as in EntEnvioHonorariosAS400Model.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio { get { return _servicio; } set { _servicio = value; } }
        #endregion
    }
}
