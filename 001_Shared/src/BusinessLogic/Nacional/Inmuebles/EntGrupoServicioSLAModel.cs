/*
 * Plain data holder for an SLA row, using the same column names as EntGrupoServicioSLARequest.
 * Each property is filled from the column named in its DataTableColumnAssignation attribute, and
 * otherwise keeps 0 or null.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGrupoServicioSLAModel
    {
        int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SLACODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        int _CodigoGrupoServicioProcedencia = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SLACODGSP")]
        public int CodigoGrupoServicioProcedencia { get { return _CodigoGrupoServicioProcedencia; } set { _CodigoGrupoServicioProcedencia = value; } }

        int _ActivosDesde = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SLAACTDES")]
        public int ActivosDesde { get { return _ActivosDesde; } set { _ActivosDesde = value; } }

        /// <summary>
        /// Nullable to match the request field, which, apart from Codigo, is the only one there
        /// without RequiredFieldValidator. It defaults to null.
        /// </summary>
        int? _ActivosHasta = null; 
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SLAACTHAS")]
        public int? ActivosHasta { get { return _ActivosHasta; } set { _ActivosHasta = value; } }

        /// <summary>
        /// PlazoSLA is filled from SLAPLASLA and defaults to 0.
        /// </summary>
        int _PlazoSLA = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SLAPLASLA")]
        public int PlazoSLA { get { return _PlazoSLA; } set { _PlazoSLA = value; } }

        public EntGrupoServicioSLAModel() { }
    }
}
