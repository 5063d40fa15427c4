/*
 * Plain data holder for a row whose columns all carry the ACP prefix. It holds a code, a
 * DGTINMGSP-style group code, two Activos integers (the second one nullable) and three decimal
 * Ingreso values. Each property is filled from the column named in its DataTableColumnAssignation
 * attribute, and anything that is not set keeps 0 or null.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGrupoServicioActivoPromocionModel
    {
        int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        int _CodigoGrupoServicioProcedencia = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPCODGSP")]
        public int CodigoGrupoServicioProcedencia { get { return _CodigoGrupoServicioProcedencia; } set { _CodigoGrupoServicioProcedencia = value; } }

        int _ActivosDesde = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPACTDES")]
        public int ActivosDesde { get { return _ActivosDesde; } set { _ActivosDesde = value; } }

        /// <summary>
        /// Nullable, unlike ActivosDesde, so a row can carry no value here. It defaults to null
        /// rather than 0.
        /// </summary>
        int? _ActivosHasta = null;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPACTHAS")]
        public int? ActivosHasta { get { return _ActivosHasta; } set { _ActivosHasta = value; } }

        /// <summary>
        /// Ingreso, IngresoVica and IngresoResto are all decimal and default to 0. IngresoResto is
        /// filled from ACPINGVIR.
        /// </summary>
        decimal _Ingreso = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPINGRES")]
        public decimal Ingreso { get { return _Ingreso; } set { _Ingreso = value; } }

        decimal _IngresoVica = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPINGVIC")]
        public decimal IngresoVica { get { return _IngresoVica; } set { _IngresoVica = value; } }

        decimal _IngresoResto = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ACPINGVIR")]
        public decimal IngresoResto { get { return _IngresoResto; } set { _IngresoResto = value; } }

        public EntGrupoServicioActivoPromocionModel() { }
    }
}
