/*
 * Declares the two DGTTIPFIC columns of a TipoFichero row as GenericModel Fields, with no
 * relations registered. Codigo passes true in all its flags. Descripcion is required and has a
 * length argument of 50.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntTipoFicheroRequest : GenericModel
    {
        private Field _Codigo = new Field("TFICODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTTIPFIC, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Descripcion passes true in its fourth flag, which lines up with the
        /// RequiredFieldValidator on its property.
        /// </summary>
        private Field _Descripcion = new Field("TFIDESCRI", DbType.String, Tipos.TipoTablaBD.DGTTIPFIC, "Descripción", false, false, false, true);

        public EntTipoFicheroRequest() { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
