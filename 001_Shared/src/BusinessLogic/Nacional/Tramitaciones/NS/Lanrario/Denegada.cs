/*
 * Defines Denegada, a data contract holding a request reference, an incident date and a reason,
 * and Denegadas, which wraps a list of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS.Lanrario
{
    [DataContract]
    public class Denegada
    {
        /// <summary>
        /// ReferenciaPeticion is backed by this field named denegada.
        /// </summary>
        private string denegada;

        [DataMember]
        public string ReferenciaPeticion
        {
            get { return denegada; }
            set { denegada = value; }
        }

        /// <summary>
        /// Unless assigned, FechaIncidencia stays at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime fechaIncidencia;

        [DataMember]
        public DateTime FechaIncidencia
        {
            get { return fechaIncidencia; }
            set { fechaIncidencia = value; }
        }

        private string motivoIncidencia;

        [DataMember]
        public string MotivoIncidencia
        {
            get { return motivoIncidencia; }
            set { motivoIncidencia = value; }
        }

        public Denegada()
        {

        }
    }


    /// <summary>
    /// Denegadas has no DataContract attribute, unlike Denegada. Its constructor starts the list
    /// empty, but the setter accepts null.
    /// </summary>
    public class Denegadas
    {
        private List<Denegada> _denegadas;

        public List<Denegada> SolicitudesDenegadas
        {
            get { return _denegadas; }
            set { _denegadas = value; }
        }

        public Denegadas()
        {
            _denegadas = new List<Denegada>();
        }

    }




}
