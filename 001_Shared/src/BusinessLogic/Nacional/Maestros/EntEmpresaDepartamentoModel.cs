/*
 * Holds one company–department link record as plain typed values, plus TipoServicio and
 * ValorServicio, which are tagged with SERNOMBRE and SER_VALOR rather than the EDP-prefixed names
 * of the rest. Every property is a data contract member tagged with a column name, and the class
 * is also Serializable. The column strings match those that EntEmpresaDepartamentoRequest builds
 * its Fields with. In that request the two SER columns belong to the DGTSERVIC table, which its
 * constructor relates to INTEMPDEP through EDPTIPSER and SERCODIGO.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros {
     [DataContract, Serializable]
    public class EntEmpresaDepartamentoModel {
        #region Atributos de la clase 
        /// <summary>
        /// Integers start at 0 and strings at an empty string, so reads before any set never return
        /// null, though a setter may still store null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoEmpresa = 0;
        private int _CodigoDepartamento = 0;
        private int _CodigoTipoServicio = 0;
        private String _Email = "";
        private String _Descripcion = "";
        /// <summary>
        /// DateTime cannot be null, so both dates start at DateTime.MinValue; code that checks for
        /// an unset date must compare with that value.
        /// </summary>
        private DateTime _FechaAltaElemento = DateTime.MinValue;
        private DateTime _FechaModificacionElemento = DateTime.MinValue;
        private String _UsuarioModificacion = "";
        private String _TipoServicio = "";
        private String _ValorServicio = "";
        #endregion
        #region Metodos de la clase 
        public EntEmpresaDepartamentoModel() { }
        #endregion
        #region Metodos para los datos 
       [DataTableColumnAssignation("EDPCODIGO"), DataMember]
        public int Codigo {
            get {
                return _Codigo; ;
            }
            set {
                _Codigo = value; ;
            }
        }
      [DataTableColumnAssignation("EDPCODEMP"), DataMember]
        public int CodigoEmpresa {
            get {
                return _CodigoEmpresa; ;
            }
            set {
                _CodigoEmpresa = value; ;
            }
        }
      [DataTableColumnAssignation("EDPCODDEP"), DataMember]
        public int CodigoDepartamento {
            get {
                return _CodigoDepartamento; ;
            }
            set {
                _CodigoDepartamento = value; ;
            }
        }
      /// <summary>
      /// EDPTIPSER is the column that EntEmpresaDepartamentoRequest pairs with DGTSERVIC's
      /// SERCODIGO in its relation condition.
      /// </summary>
      [DataTableColumnAssignation("EDPTIPSER"), DataMember]
        public int CodigoTipoServicio {
            get {
                return _CodigoTipoServicio; ;
            }
            set {
                _CodigoTipoServicio = value; ;
            }
        }
      [DataTableColumnAssignation("EDP_EMAIL"), DataMember]
        public String Email {
            get {
                return _Email; ;
            }
            set {
                _Email = value; ;
            }
        }
      [DataTableColumnAssignation("EDPDESCRI"), DataMember]
        public String Descripcion {
            get {
                return _Descripcion; ;
            }
            set {
                _Descripcion = value; ;
            }
        }

        [DataTableColumnAssignation("EDPALTABD"), DataMember]
        public DateTime FechaAltaElemento {
            get {
                return _FechaAltaElemento; ;
            }
            set {
                _FechaAltaElemento = value; ;
            }
        }
        [DataTableColumnAssignation("EDPMODBD"), DataMember]
        public DateTime FechaModificacionElemento {
            get {
                return _FechaModificacionElemento; ;
            }
            set {
                _FechaModificacionElemento = value; ;
            }
        }
      [DataTableColumnAssignation("EDPUSUARIO"), DataMember]
        public String UsuarioModificacion {
            get {
                return _UsuarioModificacion; ;
            }
            set {
                _UsuarioModificacion = value; ;
            }
        }

      /// <summary>
      /// In the request, SERNOMBRE is defined on DGTSERVIC, not on INTEMPDEP like the EDP columns.
      /// </summary>
      [DataTableColumnAssignation("SERNOMBRE"), DataMember]
      public String TipoServicio
      {
          get
          {
              return _TipoServicio; ;
          }
          set
          {
              _TipoServicio = value; ;
          }
      }
      [DataTableColumnAssignation("SER_VALOR"), DataMember]
      public String ValorServicio
      {
          get
          {
              return _ValorServicio; ;
          }
          set
          {
              _ValorServicio = value; ;
          }
      }

        #endregion
      }
}
