/*
 * Describes the INTEMPDEL table as Field objects built with column name, DbType, table, label and
 * flag arguments, and publishes each one as a data contract property on a GenericModel subclass.
 * The constructor is empty, so the field initializers are the whole setup. The integer code
 * properties other than Codigo carry IsNumericValidator. UsuarioBD is the only property with
 * RequiredFieldValidator.
 */
using System;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros {
    [DataContract, Serializable]
    public class EntEmpresaDelegacionRequest : GenericModel {
        //definicion de los datos del modelo de la clase y su correspondencia con la BBDD
        Field _Codigo = new Field("EMDCODIGO", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The integer Fields pass six flags, while FechaBaja and the audit Fields pass four, so
        /// two forms of the Field constructor are in use here.
        /// </summary>
        Field _CodigoEmpresa = new Field("EMDCODEMP", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Empresa", false, false, false, false, false, false);
        Field _CodigoDelegacion = new Field("EMDCODDEL", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Delegacion", false, false, false, false, false, false);
        Field _CodigoTerritorial = new Field("EMDCODTER", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Territorial", false, false, false, false, false, false);
        Field _Canal = new Field("EMDCANACW", DbType.Int32, TipoTablaBD.INTEMPDEL, "Canal", false, false, false, false, false, false);
        Field _FechaBaja = new Field("EMDFEBAJA", DbType.DateTime, TipoTablaBD.INTEMPDEL, "Fecha Baja", false, false, false, false);
        Field _AltaBD = new Field("EMDALTABD", DbType.DateTime, TipoTablaBD.INTEMPDEL, "Fecha de Alta en BBDD", false, false, false, false);
        Field _ModificacionBD = new Field("EMDMODBD", DbType.DateTime, TipoTablaBD.INTEMPDEL, "Fecha de Baja en BBDD", false, false, false, false);
        Field _UsuarioBD = new Field("EMDUSUARIO", DbType.String, TipoTablaBD.INTEMPDEL,  "Usuario", false, false, false, false);
       

        //método de construcción de la clase
        public EntEmpresaDelegacionRequest() { }
        #region arrays de la clase
        /// <summary>
        /// Codigo is the only Field built with its first four flags true, and unlike the other
        /// integer codes it has no validator attribute.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember, IsNumericValidator]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        [DataMember, IsNumericValidator]
        public Field CodigoDelegacion { get { return _CodigoDelegacion; } set { _CodigoDelegacion = value; } }

        [DataMember, IsNumericValidator]
        public Field CodigoTerritorial { get { return _CodigoTerritorial; } set { _CodigoTerritorial = value; } }

        [DataMember, IsNumericValidator]
        public Field Canal { get { return _Canal; } set { _Canal = value; } }

        [DataMember]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        [DataMember]
        public Field AltaBD { get { return _AltaBD; } set { _AltaBD = value; } }

        [DataMember]
        public Field ModificacionBD { get { return _ModificacionBD; } set { _ModificacionBD = value; } }

        /// <summary>
        /// Setters replace the whole Field and drop the column name and table it was built with, so
        /// assign only a Field built for EMDUSUARIO.
        /// </summary>
        [DataMember, StringLengthValidator(50), RequiredFieldValidator]
        public Field UsuarioBD { get { return _UsuarioBD; } set { _UsuarioBD = value; } }
        #endregion
      }
}
