/*
 * Field descriptors for DGTINMGBA rows, with the procedencia name taken from DGTPROCED.
 * CodigoProcedencia and Gestor carry RequiredFieldValidator. The constructor adds one relation
 * joining GBACODPRO to PROCODIGO in DGTPROCED, which the Procedencia field needs in order to be
 * read.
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
    public class EntGestorBancoRequest : GenericModel
    {
        Field _Codigo = new Field("GBACODIGO", DbType.Int32, TipoTablaBD.DGTINMGBA, "Código", true, true, true, true, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Uses the overload that ends in null and TipoBusqueda.ProcedenciaInmueble, and combines
        /// IsNumericValidator with RequiredFieldValidator.
        /// </summary>
        Field _CodigoProcedencia = new Field("GBACODPRO", DbType.Int32, TipoTablaBD.DGTINMGBA, "Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        /// <summary>
        /// The format produces the DGTPROCED identifier, a dot and PRONOMBRE, aliased AS PRONOMBRE.
        /// That alias is the column name from which EntGestorBancoModel.Procedencia is filled.
        /// </summary>
        Field _Procedencia = new Field(string.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia", false, false, false, false, false, false);
        [System.Runtime.Serialization.DataMember]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        /// <summary>
        /// Uses the shorter four-flag constructor, like Descripcion in EntChecklistServicioRequest.
        /// StringLengthValidator is given the value 250.
        /// </summary>
        Field _Gestor = new Field("GBAGESTOR", DbType.String, TipoTablaBD.DGTINMGBA, "Gestor", false, false, false, true);
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(250)]
        [RequiredFieldValidator]
        public Field Gestor { get { return _Gestor; } set { _Gestor = value; } }

        public EntGestorBancoRequest()
        {
            // This is the only relation for this request, marked INNERJOIN.
            List<Condition> c = new List<Condition>() { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGBA, "GBACODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")) };
            Relation r = new Relation(TipoTablaBD.DGTINMGBA, TipoTablaBD.DGTPROCED, RelationType.INNERJOIN, c);
            this.RelationList.Add(r);
        } 
    }
}
