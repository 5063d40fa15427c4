/*
 * Describes the DGTINMEST estado interno record for GenericModel, with one Field per column and no
 * relations, so every value comes from that single table.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntEstadoInternoRequest : GenericModel
    {
        #region Declaración de variables
        Field _Codigo = new Field("INECODIGO", DbType.Int32, TipoTablaBD.DGTINMEST, "Codigo", true, true, true, true, false, false);
        Field _Abreviatura = new Field("INEABREVI", DbType.String, TipoTablaBD.DGTINMEST, "Abreviatura", false, false, false, true);
        Field _Nombre = new Field("INENOMBRE", DbType.String, TipoTablaBD.DGTINMEST, "Nombre", false, false, false, true);
        Field _Descripcion = new Field("INEDESCRI", DbType.String, TipoTablaBD.DGTINMEST, "Descripción", false, false, false, true);
        #endregion

        #region Ctor
        public EntEstadoInternoRequest()
            : base()
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// The Field members above have no access modifier and are therefore private, leaving these
        /// properties as the only access. Nombre is the one required value, and the string limits
        /// are 10, 50 and 250 characters.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [StringLengthValidator(10)]
        public Field Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }

        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        #endregion
    }
}
