/*
 * Holds one row of a property-possession report as plain properties, each backed by a private
 * field and tagged with [DataMember] and a DataTableColumnAssignation column name that matches the
 * property's own name. The getters and setters do no checking or conversion, so whatever is
 * assigned is returned unchanged. The field initialisers at the end give every member a defined
 * starting value: empty strings, zero numbers, DateTime.MinValue dates and a null Ocupado. A
 * caller sees these values for any property it never sets.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles.Alnevex
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts from the field
    /// initialisers below and is then filled property by property.
    /// </summary>
    public class EntInformePosesionesAlnevexModel
    {
        [DataMember]
        [DataTableColumnAssignation("IDPrinex")]
        public String IDPrinex
        {
            get { return _IDPrinex; }
            set { _IDPrinex = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Direccion")]
        public String Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Poblacion")]
        public String Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Sociedad")]
        public String Sociedad
        {
            get { return _Sociedad; }
            set { _Sociedad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PrimeraPeticion")]
        public String PrimeraPeticion
        {
            get { return _PrimeraPeticion; }
            set { _PrimeraPeticion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SegundaPeticion")]
        public String SegundaPeticion
        {
            get { return _SegundaPeticion; }
            set { _SegundaPeticion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PeticionFinal")]
        public String PeticionFinal
        {
            get { return _PeticionFinal; }
            set { _PeticionFinal = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public Decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Ocupado")]
        public Nullable<Boolean> Ocupado
        {
            get { return _Ocupado; }
            set { _Ocupado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TipoOcupante")]
        public String TipoOcupante
        {
            get { return _TipoOcupante; }
            set { _TipoOcupante = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RiesgoReputacional")]
        public String RiesgoReputacional
        {
            get { return _RiesgoReputacional; }
            set { _RiesgoReputacional = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Menores")]
        public int Menores
        {
            get { return _Menores; }
            set { _Menores = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Discapacitados")]
        public int Discapacitados
        {
            get { return _Discapacitados; }
            set { _Discapacitados = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Estado")]
        public String Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Observaciones")]
        public String Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaFirma")]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaCierreExpediente")]
        public DateTime FechaCierreExpediente
        {
            get { return _FechaCierreExpediente; }
            set { _FechaCierreExpediente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Incidencias")]
        public String Incidencias
        {
            get { return _Incidencias; }
            set { _Incidencias = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DatosFirmante")]
        public String DatosFirmante
        {
            get { return _DatosFirmante; }
            set { _DatosFirmante = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DNIFirmante")]
        public String DNIFirmante
        {
            get { return _DNIFirmante; }
            set { _DNIFirmante = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoGestionFichaOcupacional")]
        public int CodigoGestionFichaOcupacional
        {
            get { return _CodigoGestionFichaOcupacional; }
            set { _CodigoGestionFichaOcupacional = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoGestionRecuperacion")]
        public int CodigoGestionRecuperacion
        {
            get { return _CodigoGestionRecuperacion; }
            set { _CodigoGestionRecuperacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoGestionInformeOcupacional")]
        public int CodigoGestionInformeOcupacional
        {
            get { return _CodigoGestionInformeOcupacional; }
            set { _CodigoGestionInformeOcupacional = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaEntrada")]
        public DateTime FechaEntrada
        {
            get { return _FechaEntrada; }
            set { _FechaEntrada = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaEntregaFicha")]
        public DateTime FechaEntregaFicha
        {
            get { return _FechaEntregaFicha; }
            set { _FechaEntregaFicha = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaFinGestionInforme")]
        public DateTime FechaFinGestionInforme
        {
            get { return _FechaFinGestionInforme; }
            set { _FechaFinGestionInforme = value; }
        }

        /// <summary>
        /// These initialisers make every string non-null from construction, so string methods can
        /// be called on an untouched instance; only a setter given null puts null back.
        /// </summary>
        private String _IDPrinex = "";
        private String _Direccion = "";
        private String _Poblacion = "";
        private String _Provincia = "";
        private String _Sociedad = "";
        private String _PrimeraPeticion = "";
        private String _SegundaPeticion = "";
        private String _PeticionFinal = "";
        private Decimal _Importe = 0;
        private Nullable<Boolean> _Ocupado = null;
        private String _TipoOcupante = "";
        private String _RiesgoReputacional = "";
        private int _Menores = 0;
        private int _Discapacitados = 0;
        private String _Estado = "";
        private String _Observaciones = "";
        /// <summary>
        /// All five date fields share DateTime.MinValue as their start, so any date filter or sort
        /// over these rows has to treat that value as "no date" or it lands first in ascending
        /// order.
        /// </summary>
        private DateTime _FechaFirma = DateTime.MinValue;
        private DateTime _FechaCierreExpediente = DateTime.MinValue;
        private String _Incidencias = "";
        private String _DatosFirmante = "";
        private String _DNIFirmante = "";
        private int _CodigoGestionFichaOcupacional = 0;
        private int _CodigoGestionRecuperacion = 0;
        private int _CodigoGestionInformeOcupacional = 0;
        private DateTime _FechaEntrada = DateTime.MinValue;
        private DateTime _FechaEntregaFicha = DateTime.MinValue;
        private DateTime _FechaFinGestionInforme = DateTime.MinValue;
    }
}
