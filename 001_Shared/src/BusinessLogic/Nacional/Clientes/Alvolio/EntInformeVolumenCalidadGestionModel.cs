/*
 * Carries one dated row of a volume and management-quality report. It holds accepted quotes, open
 * items of two kinds, three counters of closed operations and a total of requests. All eight
 * properties pass straight through to fields initialized to zero or DateTime.MinValue. Their names
 * and types match, one for one, the Field properties of EntInformeVolumenCalidadGestionRequest.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    public class EntInformeVolumenCalidadGestionModel
    {
        public EntInformeVolumenCalidadGestionModel()
        {

        }

        DateTime _Fecha = DateTime.MinValue;
        [DataMember]
        public DateTime Fecha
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
        /// Counters start at zero, so a row whose counts were never filled reads as all zeros
        /// rather than failing.
        /// </summary>
        int _PresupuestosAceptados = 0;
        [DataMember]
        public int PresupuestosAceptados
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

        int _AbiertosTipoBajas = 0;
        [DataMember]
        public int AbiertosTipoBajas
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

        int _AbiertosTipoReclamaciones = 0;
        [DataMember]
        public int AbiertosTipoReclamaciones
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
        /// The three OperacionesCerradasTramitacion counters are independent fields. The class does
        /// not enforce that an operation is counted in only one of them, so keeping them apart is
        /// up to whoever fills them.
        /// </summary>
        int _OperacionesCerradasTramitacionMenor24 = 0;
        [DataMember]
        public int OperacionesCerradasTramitacionMenor24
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

        int _OperacionesCerradasTramitacionEntre24y48 = 0;
        [DataMember]
        public int OperacionesCerradasTramitacionEntre24y48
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

        int _OperacionesCerradasTramitacionSuperior48 = 0;
        [DataMember]
        public int OperacionesCerradasTramitacionSuperior48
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
        /// TotalSolicitudes is assigned directly, never summed. For example, with
        /// PresupuestosAceptados 3, AbiertosTipoBajas 2 and AbiertosTipoReclamaciones 1, it still
        /// holds whatever the caller set, not 6.
        /// </summary>
        int _TotalSolicitudes = 0;
        [DataMember]
        public int TotalSolicitudes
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
