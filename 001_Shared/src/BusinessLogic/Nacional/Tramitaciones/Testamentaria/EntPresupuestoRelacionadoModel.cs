/*
 * A flat data-contract shape describing a related budget: its code and number, causante, creation
 * and last-change dates, and a description. Unlike the gestion and reduction models, it has no
 * DataTableColumnAssignation attributes, so whatever fills it must set each property directly.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContractAttribute()]
    public class EntPresupuestoRelacionadoModel {
        private int _CodigoPresupuesto = 0;
        private string _NumeroPresupuesto = "";
        private string _Causante = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue, so an unset date cannot be told apart from a real
        /// MinValue. The strings start as "" rather than null.
        /// </summary>
        private DateTime _FechaGeneracion = DateTime.MinValue;
        private DateTime _FechaUltimaModificacion = DateTime.MinValue;
        private string _Descripcion = "";

        public EntPresupuestoRelacionadoModel()
        {
        }

        [DataMember()]
        public int CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        [DataMember()]
        public string NumeroPresupuesto
        {
            get { return _NumeroPresupuesto; }
            set { _NumeroPresupuesto = value; }
        }

        [DataMember()]
        public string Causante
        {
            get { return _Causante; }
            set { _Causante = value; }
        }

        [DataMember()]
        public DateTime FechaGeneracion
        {
            get { return _FechaGeneracion; }
            set { _FechaGeneracion = value; }
        }

        [DataMember()]
        public DateTime FechaUltimaModificacion
        {
            get { return _FechaUltimaModificacion; }
            set { _FechaUltimaModificacion = value; }
        }

        [DataMember()]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
