/*
 * Describes the DGTINGGDO document group table as three Field objects with no relation to any
 * other table, so the constructor is empty. Codigo has no validator attributes. Nombre and
 * Descripcion each carry a RequiredFieldValidator and a StringLengthValidator, of 100 and 500
 * respectively.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntGrupoDocumentosRequest : GenericModel
    {
        #region PROPIEDADES PRIVADAS

        /// <summary>
        /// Codigo uses the 10-argument Field constructor with its first three flags true. This is
        /// the same pattern as the Codigo Fields of the other request classes that pass a
        /// TipoTablaBD value.
        /// </summary>
        private Field _Codigo = new Field("GDOCODIGO", DbType.Int32, TipoTablaBD.DGTINGGDO, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Nombre and Descripcion use the 8-argument form with all four flags false.
        /// </summary>
        private Field _Nombre = new Field("GDONOMBRE", DbType.String, TipoTablaBD.DGTINGGDO, "Nombre", false, false, false, false);
        private Field _Descripcion = new Field("GDODESCRI", DbType.String, TipoTablaBD.DGTINGGDO, "Descripción", false, false, false, false);

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntGrupoDocumentosRequest()
        {
        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        [StringLengthValidator(500)]
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        #endregion GETTERS Y SETTERS
    }
}
