/*
 * Describes DGTVACDEV for the generic model layer. Each Field pairs VDVCODIGO, VDVNOMBRE or
 * VDVMESINI with a DbType and the table, and the properties expose them with validator attributes.
 * No relation is registered, so every Field here sits on DGTVACDEV. Employee rows travel
 * separately in the DevengoEmpleado list of EntDevengoEmpleadoRequest instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntDevengoRequest : GenericModel
    {

        Field _Codigo = new Field("VDVCODIGO", DbType.Int32, TipoTablaBD.DGTVACDEV, "Código", true, true, true, true, false, false);

        Field _Nombre = new Field("VDVNOMBRE", DbType.String, TipoTablaBD.DGTVACDEV, "Nombre", false, false, false, true);

        /// <summary>
        /// Passes typeof(TipoMes) as the last argument, tying this integer column to that type.
        /// </summary>
        Field _MesInicio = new Field("VDVMESINI", DbType.Int32, TipoTablaBD.DGTVACDEV, "Mes Inicio", false, false, false, false, typeof(TipoMes));

        /// <summary>
        /// Starts empty rather than null, and the constructor adds nothing to it.
        /// </summary>
        List<EntDevengoEmpleadoRequest> _DevengoEmpleado = new List<EntDevengoEmpleadoRequest>();

        /// <summary>
        /// Información del item
        /// </summary>
        public EntDevengoRequest()
        {
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field MesInicio
        {
            get { return _MesInicio; }
            set { _MesInicio = value; }
        }

        [DataMember()]
        public List<EntDevengoEmpleadoRequest> DevengoEmpleado
        {
            get { return _DevengoEmpleado; }
            set { _DevengoEmpleado = value; }
        }
    }
}
