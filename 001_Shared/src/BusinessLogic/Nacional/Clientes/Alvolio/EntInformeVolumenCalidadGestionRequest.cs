/*
 * Declares the column layout of the volume and management-quality report for the GenericModel
 * base, with one Field per member of EntInformeVolumenCalidadGestionModel. Each Field is built
 * from a column code, a DbType, an empty string, a readable label and trailing false flags. The
 * properties only hold and replace these Field objects. Fecha is typed DbType.DateTime and the
 * seven counters DbType.Int32, matching the model's DateTime and int members.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntInformeVolumenCalidadGestionRequest : Generic.ModeledBusiness.GenericModel
    {
        public EntInformeVolumenCalidadGestionRequest()
        {

        }

        /// <summary>
        /// Fecha uses the four-flag argument list, so it binds a different Field constructor
        /// overload from the six-flag one used by the counters below.
        /// </summary>
        Field _Fecha = new Field("VCG_FECHA", DbType.DateTime, "", "Fecha", false, false, false, false);
        [DataMember]
        public Field Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        /// <summary>
        /// Each counter's label spells its name out in words. The column codes are all nine
        /// characters long, VCG plus six more, e.g. VCGPREACE for Presupuestos Aceptados.
        /// </summary>
        Field _PresupuestosAceptados = new Field("VCGPREACE", DbType.Int32, "", "Presupuestos Aceptados", false, false, false, false, false, false);
        [DataMember]
        public Field PresupuestosAceptados
        {
            get
            {
                return _PresupuestosAceptados;
            }
            set
            {
                _PresupuestosAceptados = value;
            }
        }

        Field _AbiertosTipoBajas = new Field("VCGABITIB", DbType.Int32, "", "Abiertos Tipo Baja", false, false, false, false, false, false);
        [DataMember]
        public Field AbiertosTipoBajas
        {
            get
            {
                return _AbiertosTipoBajas;
            }
            set
            {
                _AbiertosTipoBajas = value;
            }
        }

        Field _AbiertosTipoReclamaciones = new Field("VCGABITIR", DbType.Int32, "", "Abiertos Tipo Reclamaciones", false, false, false, false, false, false);
        [DataMember]
        public Field AbiertosTipoReclamaciones
        {
            get
            {
                return _AbiertosTipoReclamaciones;
            }
            set
            {
                _AbiertosTipoReclamaciones = value;
            }
        }

        /// <summary>
        /// The three closed-operation codes (VCGOPCM24, VCGOP2448, VCGOPCM48) differ only in their
        /// last characters. A change to one has to be checked against the other two so all three
        /// stay distinct.
        /// </summary>
        Field _OperacionesCerradasTramitacionMenor24 = new Field("VCGOPCM24", DbType.Int32, "", "Operaciones Cerradas Tramitación Menor 24", false, false, false, false, false, false);
        [DataMember]
        public Field OperacionesCerradasTramitacionMenor24
        {
            get
            {
                return _OperacionesCerradasTramitacionMenor24;
            }
            set
            {
                _OperacionesCerradasTramitacionMenor24 = value;
            }
        }

        Field _OperacionesCerradasTramitacionEntre24y48 = new Field("VCGOP2448", DbType.Int32, "", "Operaciones Cerradas Tramitación Entre 24 y 48", false, false, false, false, false, false);
        [DataMember]
        public Field OperacionesCerradasTramitacionEntre24y48
        {
            get
            {
                return _OperacionesCerradasTramitacionEntre24y48;
            }
            set
            {
                _OperacionesCerradasTramitacionEntre24y48 = value;
            }
        }

        Field _OperacionesCerradasTramitacionSuperior48 = new Field("VCGOPCM48", DbType.Int32, "", "Operaciones Cerradas Tramitación Superior 48", false, false, false, false, false, false);
        [DataMember]
        public Field OperacionesCerradasTramitacionSuperior48
        {
            get
            {
                return _OperacionesCerradasTramitacionSuperior48;
            }
            set
            {
                _OperacionesCerradasTramitacionSuperior48 = value;
            }
        }

        /// <summary>
        /// TotalSolicitudes is declared as its own Int32 column like the others. Nothing in this
        /// class ties its value to the counters above.
        /// </summary>
        Field _TotalSolicitudes = new Field("VCGTOTSOL", DbType.Int32, "", "Total Solicitudes", false, false, false, false, false, false);
        [DataMember]
        public Field TotalSolicitudes
        {
            get
            {
                return _TotalSolicitudes;
            }
            set
            {
                _TotalSolicitudes = value;
            }
        }
    }
}
