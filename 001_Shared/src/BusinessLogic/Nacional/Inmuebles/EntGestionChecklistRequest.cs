/*
 * Field descriptors for DGTINMGCH rows, read together with the description of the checklist item
 * that each row points to. Codigo, CodigoGestion, CodigoChecklistServicio and Validado belong to
 * DGTINMGCH, while Descripcion is taken from DGTINMCHL. The constructor adds the single relation
 * that joins the two tables on GCHCODCHL and CHLCODIGO. The column names match those mapped by
 * EntGestionChecklistModel.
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
    public class EntGestionChecklistRequest : GenericModel
    {
        Field _Codigo = new Field("GCHCODIGO", DbType.Int32, TipoTablaBD.DGTINMGCH, "Codigo", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Both codes here set the fourth flag and carry RequiredFieldValidator, but they have no
        /// IsNumericValidator.
        /// </summary>
        Field _CodigoGestion = new Field("GCHCODING", DbType.Int32, TipoTablaBD.DGTINMGCH, "CodigoGestion", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoGestion { get { return _CodigoGestion; } set { _CodigoGestion = value; } }

        Field _CodigoChecklistServicio = new Field("GCHCODCHL", DbType.Int32, TipoTablaBD.DGTINMGCH, "CodigoChecklistServicio", false, false, false, true, false, false);
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoChecklistServicio { get { return _CodigoChecklistServicio; } set { _CodigoChecklistServicio = value; } }

        /// <summary>
        /// Belongs to DGTINMCHL, so it depends on the relation added in the constructor. It has no
        /// validator, and its fourth flag is false.
        /// </summary>
        Field _Descripcion = new Field("CHLDESCRI", DbType.String, TipoTablaBD.DGTINMCHL, "Descripción", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// Declared as DbType.Int16 and checked only with IsNumericValidator, with no
        /// RequiredFieldValidator.
        /// </summary>
        Field _Validado = new Field("GCHVALIDA", DbType.Int16, TipoTablaBD.DGTINMGCH, "Validado", false, false, false, false, false, false); 
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field Validado { get { return _Validado; } set { _Validado = value; } }

        public EntGestionChecklistRequest() 
        {
            // Joins each DGTINMGCH row to the checklist item whose CHLCODIGO equals its GCHCODCHL.
            // The relation is marked INNERJOIN.
            List<Condition> c = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGCH, "GCHCODCHL"), string.Format("{0}.{1}", TipoTablaBD.DGTINMCHL, "CHLCODIGO")) };
            Relation r = new Relation(TipoTablaBD.DGTINMGCH, TipoTablaBD.DGTINMCHL, RelationType.INNERJOIN, c);
            this.RelationList.Add(r);
        }

    }
}
