/*
 * Defines attachment data in two shapes. EntEncargosAnexosModel is a plain data contract with a
 * file name and the file's bytes. EntEncargosAnexosRequest is the GenericModel form, whose name is
 * a Field on column NOMBREFICHERO. Both expose their members only through [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{
    [DataContract]
    public class EntEncargosAnexosModel
    {
        #region Constructores

        public EntEncargosAnexosModel()
        {
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Nombre del Fichero
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NOMBREFICHERO")]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        /// <summary>
        /// Fichero
        /// </summary>
        [DataMember]
        public byte[] Fichero
        {
            get { return _Fichero; }
            set { _Fichero = value; }
        }
        #endregion

        #region Campos privados
        /// <summary>
        /// Nombre del Fichero
        /// </summary>
        private string _NombreFichero = string.Empty;

        /// <summary>
        /// Fichero
        /// </summary>
        private byte[] _Fichero = null;

        #endregion
    }

    [DataContract]
    public class EntEncargosAnexosRequest : GenericModel
    {
        #region Constructores
        public EntEncargosAnexosRequest() { }
        #endregion

        #region Propiedades
        /// <summary>
        /// Nombre Fichero
        /// </summary>
        [DataMember]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        /// <summary>
        /// Unlike NombreFichero, the content stays a raw byte[] rather than a Field. It has no
        /// column name, DbType or label attached, and it defaults to null.
        /// </summary>
        [DataMember]
        public byte[] Fichero
        {
            get { return _Fichero; }
            set { _Fichero = value; }
        }
        #endregion

        #region Campos privados


        /// <summary>
        /// Nombre Fichero
        /// </summary>
        private Field _NombreFichero = new Field("NOMBREFICHERO", System.Data.DbType.String, string.Empty, "Nombre Fichero");

        private byte[] _Fichero;
        #endregion
    }
}
