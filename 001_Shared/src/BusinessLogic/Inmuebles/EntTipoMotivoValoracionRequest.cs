/*
 * Describes the DGTINMTMV columns as Field objects on a GenericModel and registers no relations.
 * Valoracion and Tipo are both required, with Tipo carrying a length validator of 200. They set
 * FilterOrder 1 and 2, while Codigo sets none.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContractAttribute()]
    public class EntTipoMotivoValoracionRequest : GenericModel
    {

        private Field _Codigo = new Field("TMVCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMTMV, "Codigo", true, true, true, true, false, false);
        /// <summary>
        /// FilterOrder is assigned by an object initializer, which runs after the Field constructor
        /// returns. Valoracion pairs its Int32 column with the Tipos.Inmuebles.TipoValoracion type,
        /// while Tipo uses an eight-argument Field constructor.
        /// </summary>
        private Field _Valoracion = new Field("TMVTIPVAL", DbType.Int32, Tipos.TipoTablaBD.DGTINMTMV, "Valoración", false, false, false, true, typeof(Tipos.Inmuebles.TipoValoracion), null) { FilterOrder = 1 };
        private Field _Tipo = new Field("TMVDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMTMV, "Tipo", false, false, false, true) { FilterOrder = 2 };


        public EntTipoMotivoValoracionRequest()
            : base()
        {
        }

        [DataMember()]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Valoracion
        {
            get { return this._Valoracion; }
            set { this._Valoracion = value; }
        }

        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(200)]
        public Field Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

    }
}
