/*
 * Holds one subsanación record as plain typed values, the counterpart of
 * EntProtocoloSubsanacionRequest. Each DataTableColumnAssignation attribute here carries the same
 * column name as the matching Field in that request entity. Every property is a simple get/set
 * over a private backing field, with no validation and no shared state, so values pass through
 * unchanged. The properties marked DataMember make up the data contract. The observations list is
 * the only member without DataMember, so DataContractSerializer leaves it out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
    public class EntProtocoloSubsanacionModel
    {
        /// <summary>
        /// Strings start empty and numbers start at zero, so a new instance holds no null text
        /// until a setter stores one.
        /// </summary>
        private string _Delegacion = "";
        /// <summary>
        /// Decimal matches the DbType.Decimal that the request entity gives REGID and REGCODINT.
        /// </summary>
        private Decimal _Codigo = 0;
        private Decimal _CodigoRegistro = 0;
        /// <summary>
        /// DateTime is a value type and cannot be null, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaEntradaSubsanada = DateTime.MinValue;
        private DateTime _FechaEnvioDefecto = DateTime.MinValue;
        private DateTime _FechaFinDefecto = DateTime.MinValue;
        private string _Descripcion = "";
        private DateTime _FechaEnvioNotario = DateTime.MinValue;
        private string _Solucion = "";
        private DateTime _FechaSolucion = DateTime.MinValue;
        /// <summary>
        /// Int32 matches the DbType.Int32 of FECCLICOM, and FacturaSubsanacionCondonada below does
        /// the same for FECFACCON.
        /// </summary>
        private Int32 _Cliente = 0;
        private string _Responsable = "";
        private DateTime _FechaRecogidaNotario = DateTime.MinValue;
        private DateTime _FechaRetiradaRegistro = DateTime.MinValue;
        private Int32 _FacturaSubsanacionCondonada = 0;
        /// <summary>
        /// The list starts empty so observations can be added without a null check; the setter
        /// replaces the whole list reference.
        /// </summary>
        private List<EntObservacionesExpedienteModel> _ObservacionesSeguimiento = new System.Collections.Generic.List<EntObservacionesExpedienteModel>();

        public EntProtocoloSubsanacionModel()
        {
        }

        /// <summary>
        /// The attribute keeps the column name REGDELEGA, the same one the request entity's
        /// Delegacion Field uses.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("REGDELEGA")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("REGID")]
        [DataMember]
        public Decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("REGCODINT")]
        [DataMember]
        public Decimal CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        [DataTableColumnAssignation("FECENTSUB")]
        [DataMember]
        public DateTime FechaEntradaSubsanada
        {
            get { return _FechaEntradaSubsanada; }
            set { _FechaEntradaSubsanada = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECSALSUB")]
        public DateTime FechaEnvioDefecto
        {
            get { return _FechaEnvioDefecto; }
            set { _FechaEnvioDefecto = value; }
        }

        /// <summary>
        /// FECDESCRI shares the FEC prefix of the date columns but holds text. The request entity
        /// caps it at 5000 characters, and this model does not check that limit.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECDESCRI")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataTableColumnAssignation("FECENVNOT")]
        [DataMember]
        public DateTime FechaEnvioNotario
        {
            get { return _FechaEnvioNotario; }
            set { _FechaEnvioNotario = value; }
        }

        /// <summary>
        /// The request entity limits Solucion to 2950 characters; nothing here enforces it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECSOLUCI")]
        public String Solucion
        {
            get { return _Solucion; }
            set { _Solucion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECFECSOL")]
        public DateTime FechaSolucion
        {
            get { return _FechaSolucion; }
            set { _FechaSolucion = value; }
        }

        [DataTableColumnAssignation("FECCLICOM")]
        [DataMember]
        public Int32 Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// The request entity caps Responsable at 50 characters, and this setter accepts any
        /// length.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FECRESPON")]
        public String Responsable
        {
            get { return _Responsable; }
            set { _Responsable = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FECRECNOT")]
        public DateTime FechaRecogidaNotario
        {
            get { return _FechaRecogidaNotario; }
            set { _FechaRecogidaNotario = value; }
        }       
        
        [DataTableColumnAssignation("FECRETREG")]
        [DataMember]
        public DateTime FechaRetiradaRegistro
        {
            get { return _FechaRetiradaRegistro; }
            set { _FechaRetiradaRegistro = value; }
        }

        [DataTableColumnAssignation("FECFINDEF")]
        [DataMember]
        public DateTime FechaFinDefecto
        {
            get { return _FechaFinDefecto; }
            set { _FechaFinDefecto = value; }
        }

        [DataTableColumnAssignation("FECFACCON")]
        [DataMember]
        public Int32 FacturaSubsanacionCondonada
        {
            get { return _FacturaSubsanacionCondonada; }
            set { _FacturaSubsanacionCondonada = value; }
        }

        /// <summary>
        /// This list has neither DataMember nor a column attribute, so it stays out of the data
        /// contract. The request entity's list of EntObservacionesExpedienteRequest is marked
        /// DataMember.
        /// </summary>
        public List<EntObservacionesExpedienteModel> ObservacionesSeguimiento
        {
            get { return _ObservacionesSeguimiento; }
            set { _ObservacionesSeguimiento = value; }
        }

    }
}
