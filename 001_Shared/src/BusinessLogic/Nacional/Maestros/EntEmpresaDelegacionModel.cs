/*
 * Holds one company–delegation link record as plain typed values: its own code, the company,
 * delegation and territorial codes, a Canal value, a FechaBaja date, and audit dates and user.
 * Each property is tagged with an EMD-prefixed column name and is a data contract member, and the
 * class is also Serializable. The column strings match those that EntEmpresaDelegacionRequest
 * builds its Field objects with, so both types describe the same columns.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros {
    [DataContract, Serializable]
    public class EntEmpresaDelegacionModel {
        #region Atributos de la clase 
        /// <summary>
        /// Integers start at 0 and the user string starts at an empty string, so a fresh instance
        /// holds no null value until a setter is given one.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoEmpresa = 0;
        private int _CodigoDelegacion = 0;
        private int _CodigoTerritorial = 0;
        private int _Canal = 0;
        /// <summary>
        /// DateTime cannot be null, so FechaBaja, AltaBD and ModificacionBD read as
        /// DateTime.MinValue until set; test for that value, not for null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private String _UsuarioBD = "";
        #endregion
        #region Metodos de la clase 
        public EntEmpresaDelegacionModel() { }
        #endregion
        #region Metodos para los datos 
        
        [DataTableColumnAssignation("EMDCODIGO"), DataMember]
        public int Codigo {
            get {
                return _Codigo; ;
            }
            set {
                _Codigo = value; ;
            }
        }
        [DataTableColumnAssignation("EMDCODEMP"), DataMember]
        public int CodigoEmpresa {
            get {
                return _CodigoEmpresa; ;
            }
            set {
                _CodigoEmpresa = value; ;
            }
        }
        [DataTableColumnAssignation("EMDCODDEL"), DataMember]
        public int CodigoDelegacion {
            get {
                return _CodigoDelegacion; ;
            }
            set {
                _CodigoDelegacion = value; ;
            }
        }
        [DataTableColumnAssignation("EMDCODTER"), DataMember]
        public int CodigoTerritorial {
            get {
                return _CodigoTerritorial; ;
            }
            set {
                _CodigoTerritorial = value; ;
            }
        }
        [DataTableColumnAssignation("EMDCANACW"), DataMember]
        public int Canal {
            get {
                return _Canal; ;
            }
            set {
                _Canal = value; ;
            }
        }

        [DataTableColumnAssignation("EMDFEBAJA"), DataMember]
        public DateTime FechaBaja {
            get {
                return _FechaBaja; ;
            }
            set {
                _FechaBaja = value; ;
            }
        }
        [DataTableColumnAssignation("EMDALTABD"), DataMember]
        public DateTime AltaBD {
            get {
                return _AltaBD; ;
            }
            set {
                _AltaBD = value; ;
            }
        }
       
        [DataTableColumnAssignation("EMDMODBD"), DataMember]
        public DateTime ModificacionBD {
            get {
                return _ModificacionBD; ;
            }
            set {
                _ModificacionBD = value; ;
            }
        }
        
        /// <summary>
        /// The request's UsuarioBD carries RequiredFieldValidator, but this typed property has no
        /// validator and accepts null or an empty string.
        /// </summary>
        [DataTableColumnAssignation("EMDUSUARIO"), DataMember]
        public String UsuarioBD {
            get {
                return _UsuarioBD; ;
            }
            set {
                _UsuarioBD = value; ;
            }
        }
        #endregion
      }
}
