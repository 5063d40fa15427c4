/*
 * Two serializable data-transfer classes describe an operation and the fincas attached to it.
 * EntOperacionesAlraVikModel carries the operation header and a list of EntFincasAlraVikModel
 * entries. Both classes have an ExpedienteOrigen string. Neither class holds logic: each member is
 * a backing field exposed through a DataMember property.
 */
namespace Shared.BusinessLogic.Nacional.Clientes.AlraVik
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.Labeling;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using Generic.ModeledBusiness;

    [DataContract]
    public class EntFincasAlraVikModel
    {
        /// <summary>
        /// Every string starts as an empty string rather than null, so a new instance serializes
        /// with empty values. The setters store whatever they are given, null included.
        /// </summary>
        string _ExpedienteOrigen = "";
        string _NumeroFinca = "";
        string _Direccion = "";
        string _NombreRegistro = "";
        string _NumeroRegistro = "";
        string _Poblacion = "";

        [DataMember]
        public string ExpedienteOrigen
        {
            get { return _ExpedienteOrigen; }
            set { _ExpedienteOrigen = value; }
        }

        [DataMember]
        public string NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        public string NombreRegistro
        {
            get { return _NombreRegistro; }
            set { _NombreRegistro = value; }
        }

        [DataMember]
        public string NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

    }

    [DataContract]
    public class EntOperacionesAlraVikModel
    {
        string _NumeroExpediente = "";
        string _Oficina = "";
        /// <summary>
        /// Has the same name and type as the ExpedienteOrigen in EntFincasAlraVikModel. Nothing
        /// here keeps the two in step, so any match between them is up to the caller.
        /// </summary>
        string _ExpedienteOrigen = "";
        string _Titular = "";
        string _NIFTitular = "";
        /// <summary>
        /// Importe starts at zero, so an amount that was never set cannot be told apart from a real
        /// zero.
        /// </summary>
        decimal _Importe = 0;
        string _Observaciones = "";
        /// <summary>
        /// The list is created with the object, so Fincas is empty rather than null until the
        /// setter replaces it. The setter also accepts null, so code that loops over Fincas has to
        /// allow for that.
        /// </summary>
        List<EntFincasAlraVikModel> _Fincas = new List<EntFincasAlraVikModel>();

        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        [DataMember]
        public string ExpedienteOrigen
        {
            get { return _ExpedienteOrigen; }
            set { _ExpedienteOrigen = value; }
        }

        [DataMember]
        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }

        [DataMember]
        public string NIFTitular
        {
            get { return _NIFTitular; }
            set { _NIFTitular = value; }
        }

        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember]
        public List<EntFincasAlraVikModel> Fincas
        {
            get { return _Fincas; }
            set { _Fincas = value; }
        }
    }
}
