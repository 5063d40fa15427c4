/*
 * A serializable holder for three strings that describe an activity: a channel plus the code and
 * description of its activity type.
 */
using System;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    [Serializable]
    public class Actividad
    {
        private string _Canal;
        private string _CodigoTipoActividad;
        private string _DescripcionTipoActividad;

        public string Canal { get => _Canal; set => _Canal = value; }
        public string CodigoTipoActividad { get => _CodigoTipoActividad; set => _CodigoTipoActividad = value; }
        public string DescripcionTipoActividad { get => _DescripcionTipoActividad; set => _DescripcionTipoActividad = value; }
    }
}
