/*
 * Field descriptors for DGTINMSLA rows: a group code, two Activos values and a PlazoSLA, all of
 * them Int32. CodigoGrupoServicioProcedencia, ActivosDesde and PlazoSLA carry both
 * RequiredFieldValidator and IsNumericValidator, while ActivosHasta has only IsNumericValidator.
 * The constructor adds one relation that ties each row to DGTINMGSP through SLACODGSP.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Context;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGrupoServicioSLARequest : GenericModel
    {
        Field _Codigo = new Field("SLACODIGO", DbType.Int32, TipoTablaBD.DGTINMSLA, "Codigo", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Unlike the field of the same name in EntChecklistServicioRequest, this one passes two
        /// false flags instead of a TipoBusqueda value.
        /// </summary>
        Field _CodigoGrupoServicioProcedencia = new Field("SLACODGSP", DbType.Int32, TipoTablaBD.DGTINMSLA, "Código Grupo Servicio Procedencia", false, false, false, true, false, false); 
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGrupoServicioProcedencia { get { return _CodigoGrupoServicioProcedencia; } set { _CodigoGrupoServicioProcedencia = value; } }

        Field _ActivosDesde = new Field("SLAACTDES", DbType.Int32, TipoTablaBD.DGTINMSLA, "Activos Desde", false, false, false, true, false, false); 
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ActivosDesde { get { return _ActivosDesde; } set { _ActivosDesde = value; } }

        /// <summary>
        /// Its fourth flag is false and it has no RequiredFieldValidator, which matches the
        /// nullable ActivosHasta in EntGrupoServicioSLAModel.
        /// </summary>
        Field _ActivosHasta = new Field("SLAACTHAS", DbType.Int32, TipoTablaBD.DGTINMSLA, "Activos Hasta", false, false, false, false, false, false); 
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field ActivosHasta { get { return _ActivosHasta; } set { _ActivosHasta = value; } }

        Field _PlazoSLA = new Field("SLAPLASLA", DbType.Int32, TipoTablaBD.DGTINMSLA, "SLA", false, false, false, true, false, false); 
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field PlazoSLA { get { return _PlazoSLA; } set { _PlazoSLA = value; } }

        public EntGrupoServicioSLARequest() {
            // Matches SLACODGSP in DGTINMSLA to GSPCODIGO in DGTINMGSP, the same key that
            // EntChecklistServicioRequest joins from CHLCODGSP. The relation is marked INNERJOIN.
            List<Condition> c = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSLA, "SLACODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")) };
            Relation r = new Relation(TipoTablaBD.DGTINMSLA, TipoTablaBD.DGTINMGSP, RelationType.INNERJOIN, c);
            this.RelationList.Add(r);
        }

    }
}
