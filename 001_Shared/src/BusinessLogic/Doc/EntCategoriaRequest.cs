/*
 * Describes a category as a GenericModel whose properties are Field objects rather than plain
 * values. Each Field carries a table-qualified name, a DbType, the TipoTablaBD table, a label and
 * boolean flags whose meaning Field itself defines. Validation attributes state the rules per
 * property: Nombre is required and limited to 250 characters, and FechaBaja must pass the
 * date-format check. Subcategories travel as a nested list of EntSubcategoriaRequest, which
 * carries no validator here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.BusinessLogic.CUR;
using Generic.Constants;
using Generic.Business;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Interface;
using Generic.Constants.Notificaciones;
using Generic.ModeledBusiness.Data;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntCategoriaRequest : GenericModel
    {
        /// <summary>
        /// Id is the only Field whose first four flags are true. Nombre is built with four flags
        /// instead of six, so it uses a different Field constructor from the others.
        /// </summary>
        private Field _Id = new Field("Categoria.Id", DbType.Int32, TipoTablaBD.Categoria, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Categoria.Nombre", DbType.String, TipoTablaBD.Categoria, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("Categoria.FechaBaja", DbType.DateTime, TipoTablaBD.Categoria, "Fecha Baja", false, false, false, false, false, false);
        /// <summary>
        /// Starts empty; the setter takes any list, null included.
        /// </summary>
        private List<EntSubcategoriaRequest> _Subcategorias = new List<EntSubcategoriaRequest>();

        public EntCategoriaRequest()
        {
        }

        [DataMemberAttribute()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMemberAttribute()]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMemberAttribute()]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMemberAttribute()]
        public List<EntSubcategoriaRequest> Subcategorias
        {
            get { return _Subcategorias; }
            set { _Subcategorias = value; }
        }


    }
}
