/*
 * Declares the DGTCLAVES table for the GenericModel layer as four Fields, one per column. It
 * declares no related tables, so its constructor is empty. Tipo is the only property marked
 * RequiredFieldValidator, and its Field is the only one built with a type, TipoClave, among its
 * arguments.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntClavesRequest : GenericModel
    {
        Field _Codigo = new Field("CLAID", DbType.Int32, TipoTablaBD.DGTCLAVES, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Unlike the other Fields here, this one passes typeof(TipoClave) and null in its last two
        /// positions instead of booleans.
        /// </summary>
        Field _Tipo = new Field("CLATIPO", DbType.String, TipoTablaBD.DGTCLAVES, "Tipo", false, false, false, false, typeof(TipoClave), null);
        Field _Abreviatura = new Field("CLAABREVI", DbType.String, TipoTablaBD.DGTCLAVES, "Abreviatura", false, false, false, false);
        Field _Descripcion = new Field("CLADESCRI", DbType.String, TipoTablaBD.DGTCLAVES, "Descripción", false, false, false, false);

        public EntClavesRequest()
        { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The length bounds differ per column: 7 for Abreviatura, 50 for Tipo and 1024 for
        /// Descripcion. Codigo has no validator attribute.
        /// </summary>
        [StringLengthValidator(7)]
        [DataMember]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        [StringLengthValidator(1024)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }


}
