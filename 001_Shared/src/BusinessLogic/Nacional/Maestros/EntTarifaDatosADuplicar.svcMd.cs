/*
 * Carries the parameters for duplicating tariffs as one serializable object: which delegaciones,
 * procedencias and documentos to use, the new VigenciaHasta, and an increase amount for each
 * tariff component. Unlike the table-bound models beside it, no property has a
 * DataTableColumnAssignation, so it maps to no database column and only travels as an argument.
 * Every field starts at a usable default. An untouched instance therefore means empty selections,
 * zero increases, no end date (DateTime.MinValue) and the ImporteFijo increase type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;

using System.Data.SqlClient;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable()]
    public partial class EntTarifaDatosADuplicarModel
    {
        /// <summary>
        /// The lists start empty rather than null, so callers can Add to them without a check. The
        /// setter accepts any list, including null, and replaces the default outright.
        /// </summary>
        private List<String> _Delegaciones = new List<String>();
        [DataMember]
        public List<String> Delegaciones
        {
            set { _Delegaciones = value; }
            get { return _Delegaciones; }
        }

        private List<int> _Procedencia = new List<int>();
        [DataMember]
        public List<int> Procedencia
        {
            set { _Procedencia = value; }
            get { return _Procedencia; }
        }

        private List<int> _Documento = new List<int>();
        [DataMember]
        public List<int> Documento
        {
            set { _Documento = value; }
            get { return _Documento; }
        }

        /// <summary>
        /// DateTime.MinValue is the unset value. Nothing in the type tells it apart from a caller
        /// who deliberately passes MinValue.
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataMember]
        public DateTime VigenciaHasta
        {
            set { _VigenciaHasta = value; }
            get { return _VigenciaHasta; }
        }

        /// <summary>
        /// Each Aumento amount defaults to 0, so a component the caller leaves alone carries a zero
        /// increase. The model applies no rounding, sign or range check to any of these decimals.
        /// </summary>
        private decimal _AumentoNotario = 0;
        [DataMember]
        public decimal AumentoNotario
        {
            set { _AumentoNotario = value; }
            get { return _AumentoNotario; }
        }

        private decimal _AumentoHacienda = 0;
        [DataMember]
        public decimal AumentoHacienda
        {
            set { _AumentoHacienda = value; }
            get { return _AumentoHacienda; }
        }

        private decimal _AumentoRegistro = 0;
        [DataMember]
        public decimal AumentoRegistro
        {
            set { _AumentoRegistro = value; }
            get { return _AumentoRegistro; }
        }

        private decimal _AumentoGestion = 0;
        [DataMember]
        public decimal AumentoGestion
        {
            set { _AumentoGestion = value; }
            get { return _AumentoGestion; }
        }

        private decimal _AumentoHonorarioEmpleado = 0;
        [DataMember]
        public decimal AumentoHonorarioEmpleado
        {
            set { _AumentoHonorarioEmpleado = value; }
            get { return _AumentoHonorarioEmpleado; }
        }

        /// <summary>
        /// Stored as a plain int, so it serializes as a number. The enum cast only sets the
        /// default: the setter takes any int without checking it against TipoAumentoTarifas.
        /// </summary>
        private int _TipoAumentoTarifa = (int)Shared.Tipos.Maestros.TipoAumentoTarifas.ImporteFijo;
        [DataMember]
        public int TipoAumentoTarifa
        {
            set { _TipoAumentoTarifa = value; }
            get { return _TipoAumentoTarifa; }
        }

        private decimal _AumentoHonorariosPersJuridica = 0;
        [DataMember]
        public decimal AumentoHonorariosPersJuridica
        {
            set { _AumentoHonorariosPersJuridica = value; }
            get { return _AumentoHonorariosPersJuridica; }
        }

        private decimal _AumentoNotariaGastosCliente = 0;
        [DataMember]
        public decimal AumentoNotariaGastosCliente
        {
            set { _AumentoNotariaGastosCliente = value; }
            get { return _AumentoNotariaGastosCliente; }
        }

        private decimal _AumentoRegistroGastosCliente = 0;
        [DataMember]
        public decimal AumentoRegistroGastosCliente
        {
            set { _AumentoRegistroGastosCliente = value; }
            get { return _AumentoRegistroGastosCliente; }
        }

        private decimal _AumentoGestionGastosCliente = 0;
        [DataMember]
        public decimal AumentoGestionGastosCliente
        {
            set { _AumentoGestionGastosCliente = value; }
            get { return _AumentoGestionGastosCliente; }
        }
    }
}
