/*
 * Links an address to an object through six Field descriptors: the address Id, the object Id, the
 * object type Id, the type and object as text, and a FechaBaja date.
 */
using System;
using System.Data;

using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.BusinessLogic;
using Generic.ModeledBusiness;
using Generic.Exceptions;
using Generic.BusinessLogic.Data.DatabaseOperations;
using Generic.Validation;
using Generic.Utils;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntDireccionObjetoRequest : GenericModel
    {
        /// <summary>
        /// Every column here uses a bare name with an empty table argument, and the class adds no
        /// relations. This differs from request models that qualify their columns and register
        /// joins in their constructor.
        /// </summary>
        private Field _IdDireccion = new Field("IdDireccion", DbType.Int32, "", "Id", false, false, false, true);
        [DataMember]
        public Field IdDireccion { get { return this._IdDireccion; } set { this._IdDireccion = value; } }

            private Field _IdObjeto = new Field("IdObjeto", DbType.Int32, "", "IdObjeto", false, false, false, true);
            [DataMember]
            public Field IdObjeto { get { return this._IdObjeto; } set { this._IdObjeto = value; } }

            /// <summary>
            /// IdTipoObjeto also carries the Skynet.Direccion.TipoObjeto enum type, while
            /// TipoObjeto below holds the type as a string.
            /// </summary>
            private Field _IdTipoObjeto = new Field("IdTipoObjeto", DbType.Int32, "", "IdTipoObjeto", false, false, false, true, typeof(Shared.Tipos.Skynet.Direccion.TipoObjeto), null);
            [DataMember]
            public Field IdTipoObjeto { get { return this._IdTipoObjeto; } set { this._IdTipoObjeto = value; } }

            private Field _TipoObjeto = new Field("TipoObjeto", DbType.String, "", "TipoObjeto", false, false, false, true);
            [DataMember]
            public Field TipoObjeto { get { return this._TipoObjeto; } set { this._TipoObjeto = value; } }

            private Field _Objeto = new Field("Objeto", DbType.String, "", "Objeto", false, false, false, true);
            [DataMember]
            public Field Objeto { get { return this._Objeto; } set { this._Objeto = value; } }

            /// <summary>
            /// Like every field in this class, FechaBaja has no validation attribute, not even a
            /// date format check.
            /// </summary>
            private Field _FechaBaja = new Field("FechaBaja", DbType.DateTime, "", "FechaBaja", false, false, false, true);
            [DataMember]
            public Field FechaBaja { get { return this._FechaBaja; } set { this._FechaBaja = value; } }
        }
}
