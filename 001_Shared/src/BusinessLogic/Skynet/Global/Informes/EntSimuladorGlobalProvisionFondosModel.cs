/*
 * Gathers what a global provision-of-funds simulation carries. It holds a date, the intervinientes
 * and fincas described by the sibling models, lists of fiscality and provision entries, a
 * consumer-operation flag, unit and client ids, and office details. All members are DataMember
 * properties over private fields. None of the lists has an initializer, so each one returns null
 * until assigned, unlike the tariff duplication models, whose lists start empty.
 */
using System;
using System.Collections.Generic;
using Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global.Informes
{
    /// <summary>
    /// clase para SimuladorGlobalProvisionFouds
    /// </summary>
    [DataContract, Serializable]
    public class EntSimuladorGlobalProvisionFondosModel
    {
        /// <summary>
        /// Fecha has no initializer, so it starts as default(DateTime), the same value as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime fecha;
        /// <summary>
        /// The four list fields start null, and callers must assign a list before adding items to
        /// it.
        /// </summary>
        private List<EntSimuladorGlobalIntervinienteModel> intervinientes;
        private List<EntSimuladorGlobalFincaModel> fincas;
        private List<EntSimuladorGlobalFiscalidadModel> fiscalidades;
        private List<EntSimuladorGlobalProvisionProductoModel> provisiones;
        private bool esOperacionConsumidor;
        /// <summary>
        /// IdUnidadOperativa and IdClienteOperativo are non-nullable ints, so an unset id reads as
        /// 0.
        /// </summary>
        private int idUnidadOperativa;
        private int idClienteOperativo;
        /// <summary>
        /// Oficina is an int?, so an unset office (null, the default) can be told apart from office
        /// number 0.
        /// </summary>
        private int? oficina;
        private string oficinaPoblacion;
        private string oficinaTelefono;
        private string oficinaContacto;

        [DataMember]
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        [DataMember]
        public List<EntSimuladorGlobalIntervinienteModel> Intervinientes
        {
            get { return intervinientes; }
            set { intervinientes = value; }
        }

        [DataMember]
        public List<EntSimuladorGlobalFincaModel> Fincas
        {
            get { return fincas; }
            set { fincas = value; }
        }

        [DataMember]
        public List<EntSimuladorGlobalFiscalidadModel> Fiscalidades
        {
            get { return fiscalidades; }
            set { fiscalidades = value; }
        }

        [DataMember]
        public List<EntSimuladorGlobalProvisionProductoModel> Provisiones
        {
            get { return provisiones; }
            set { provisiones = value; }
        }

        [DataMember]
        public bool EsOperacionConsumidor
        {
            get { return esOperacionConsumidor; }
            set { esOperacionConsumidor = value; }
        }

        [DataMember]
        public int IdUnidadOperativa
        {
            get { return idUnidadOperativa; }
            set { idUnidadOperativa = value; }
        }

        [DataMember]
        public int IdClienteOperativo
        {
            get { return idClienteOperativo; }
            set { idClienteOperativo = value; }
        }

        [DataMember]
        public int? Oficina
        {
            get { return oficina; }
            set { oficina = value; }
        }

        [DataMember]
        public string OficinaPoblacion
        {
            get { return oficinaPoblacion; }
            set { oficinaPoblacion = value; }
        }

        [DataMember]
        public string OficinaTelefono
        {
            get { return oficinaTelefono; }
            set { oficinaTelefono = value; }
        }

        [DataMember]
        public string OficinaContacto
        {
            get { return oficinaContacto; }
            set { oficinaContacto = value; }
        }
    }
}
