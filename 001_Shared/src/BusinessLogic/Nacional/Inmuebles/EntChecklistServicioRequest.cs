/*
 * Describes checklist items in DGTINMCHL for the Generic.ModeledBusiness layer. Each property
 * wraps a Field that holds a column expression, its DbType, the table it belongs to, a display
 * label and a set of flags, and the editable fields carry validation attributes. The constructor
 * registers three relations in RelationList: DGTINMCHL to DGTINMGSP, then DGTINMGSP to DGTINMSER
 * and to DGTPROCED. Servicio and Procedencia live in those other tables, so they can only be
 * reached from a checklist row through these relations.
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
    public class EntChecklistServicioRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field in this class whose first four flags are all true.
        /// </summary>
        Field _Codigo = new Field("CHLCODIGO", DbType.Int32, TipoTablaBD.DGTINMCHL, "Codigo", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Built with the overload that passes null and TipoBusqueda.GrupoServicioProcedencia where
        /// the other fields pass two more flags. Its fourth flag is true, as on every field in
        /// these requests that carries RequiredFieldValidator.
        /// </summary>
        Field _CodigoGrupoServicioProcedencia = new Field("CHLCODGSP", DbType.Int32, TipoTablaBD.DGTINMCHL, "Código Grupo Servicio Procedencia", false, false, false, true, null, TipoBusqueda.GrupoServicioProcedencia); 
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoGrupoServicioProcedencia { get { return _CodigoGrupoServicioProcedencia; } set { _CodigoGrupoServicioProcedencia = value; } }

        Field _Descripcion = new Field("CHLDESCRI", DbType.String, TipoTablaBD.DGTINMCHL, "Descripción", false, false, false, true); 
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(250)]
        [RequiredFieldValidator]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        Field _FechaBaja = new Field("CHLFECBAJ", DbType.DateTime, TipoTablaBD.DGTINMCHL, "Fecha Baja", false, false, false, false, false, false); 
        [System.Runtime.Serialization.DataMember]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// The column text is already table-qualified and aliased to PROCEDENCIA. DGTPROCED is
        /// linked only by the last relation added in the constructor.
        /// </summary>
        Field _Procedencia = new Field("DGTPROCED.PRONOMBRE AS PROCEDENCIA", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        /// <summary>
        /// SERDESCRI belongs to DGTINMSER, which is reached only through the second relation, from
        /// DGTINMGSP.
        /// </summary>
        Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false); 
        [System.Runtime.Serialization.DataMember]
        public Field Servicio { get { return _Servicio; } set { _Servicio = value; } }


        public EntChecklistServicioRequest() 
        {
            // Each Condition pairs two strings that string.Format builds from a table identifier,
            // a dot and a column name. Here CHLCODGSP in DGTINMCHL is matched to GSPCODIGO in
            // DGTINMGSP.
            List<Condition> c = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMCHL, "CHLCODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")) };
            Relation r = new Relation(TipoTablaBD.DGTINMCHL, TipoTablaBD.DGTINMGSP, RelationType.INNERJOIN, c);
            this.RelationList.Add(r);

            // This relation and the next one start from DGTINMGSP, which only the first relation
            // ties to DGTINMCHL. All three are marked INNERJOIN.
            List<Condition> c1 = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")) };
            Relation r1 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.INNERJOIN, c1);
            this.RelationList.Add(r1);

            List<Condition> c2 = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")) };
            Relation r2 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTPROCED, RelationType.INNERJOIN, c2);
            this.RelationList.Add(r2);
        }

    }
}
