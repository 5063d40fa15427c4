/*
 * Describes the DGTINMTSE table as two Field objects for GenericModel, a Codigo and a Descripcion
 * with required and length checks. Unlike the other request classes, its constructor adds no
 * relation, so no other table is joined and no PRONOMBRE column is available.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoServicioRequest : GenericModel
    {
        public EntTipoServicioRequest()
        {
 
        }
        private Field _Codigo = new Field("TSECODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMTSE, "Código", true, true, true, true, false, false);

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _Descripcion = new Field("TSEDESCRI", DbType.String, Tipos.TipoTablaBD.DGTINMTSE, "Descripción", false, false, false, true);

        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthValidator(500)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
 
    }
}
