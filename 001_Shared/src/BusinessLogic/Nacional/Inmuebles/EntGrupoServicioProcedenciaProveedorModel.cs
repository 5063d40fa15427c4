using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region EntGrupoServicioProcedenciaProveedorModel
    /// <summary>
    /// Flat row for one supplier or branch assignment of a service group by origin and province.
    /// The DataTableColumnAssignation names tie each property to a result column, so renaming a
    /// column in the query or in an attribute leaves that property at its default.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoServicioProcedenciaProveedorModel
    {
        #region Declarations

        /// <summary>
        /// Defaults are 0, "" and DateTime.MinValue, so a column the query does not return reads as
        /// zero or empty. Neither case can be told apart from a real zero or empty value.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        /// <summary>
        /// Standard rate, kept apart from TarifaUrgente and TarifaDC. Each of the three maps to its
        /// own column and none is derived from another here.
        /// </summary>
        private decimal _Tarifa = 0;
        private string _CodigoProvincia = "";
        private int _CodigoProveedor = 0;
        private int _TipoGestor = 0;
        private int _CodigoDelegacion = 0;
        /// <summary>
        /// Stored as an int flag rather than a bool because the column is mapped as a number. The
        /// request model declares it as Int16.
        /// </summary>
        private int _NoAvisarGestor = 0;
        private decimal _TarifaUrgente = 0;
        private string _Provincia = "";
        private string _Proveedor = "";
        private int _CodigoProcedencia = 0;
        private string _Servicio = "";
        /// <summary>
        /// DateTime.MinValue stands for no value, so callers that test for an end date must compare
        /// against MinValue, not null.
        /// </summary>
        private DateTime _FechaBajaGrupoServicioProcedencia = DateTime.MinValue;
        private int _CodigoServicio = 0;
        private string _Delegacion = "";
        private string _Grupo = "";
        private string _Referencia = "";
        /// <summary>
        /// Comes from the joined DGTINMGSP row, not from DGTINMSPP, so it is shared by every
        /// supplier row of the same group and origin.
        /// </summary>
        private decimal _TarifaDC = 0;
        /// <summary>
        /// Stores SPPGESTOR as read. Unlike the request model, this class does not fill it from
        /// Proveedor or Delegacion.
        /// </summary>
        private string _Gestor = "";
        private int _CodigoUsuario = 0;
        private string _Usuario = "";
        private int _PlazoServicio = 0;
        private int _PlazoServicioUrgente = 0;
        private string _Email = "";

        #endregion

        #region Contructors

        /// <summary>
        /// Explicit parameterless constructor, kept for serialization and for the row-to-object
        /// mapper.
        /// </summary>
        public EntGrupoServicioProcedenciaProveedorModel()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Mapeo del campo 'SPPCODIGO' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODGSP' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set
            {
                _CodigoGrupoServicioProcedencia = value;
            }
        }


        /// <summary>
        /// Mapeo del campo 'GSPINGRES' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPINGRES")]
        public decimal TarifaDC
        {
            get { return _TarifaDC; }
            set { _TarifaDC = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTARIFA' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPPTARIFA")]
        [DataMember]
        public decimal Tarifa
        {
            get { return _Tarifa; }
            set
            {
                _Tarifa = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODPRO' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPCODPRO")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set
            {
                _CodigoProvincia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODPRV' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set
            {
                _CodigoProveedor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'PRONOMBRE' de la tabla 'INTPROVIN'.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'PRVNOMBRE' de la tabla 'INTPROVEE'.
        /// </summary>
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set
            {
                _Proveedor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPCODPRO' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataTableColumnAssignation("GSPCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SERDESCRI' de la tabla 'DGTINMSER'.
        /// </summary>
        [DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set
            {
                _Servicio = value;
            }
        }


        /// <summary>
        /// Mapeo del campo 'GSPFECBAJ' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataTableColumnAssignation("GSPFECBAJ")]
        [DataMember]
        public DateTime FechaBajaGrupoServicioProcedencia
        {
            get { return _FechaBajaGrupoServicioProcedencia; }
            set
            {
                _FechaBajaGrupoServicioProcedencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSPCODSER' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPCODSER")]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set
            {
                _CodigoServicio = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTIPGES' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPTIPGES")]
        public int TipoGestor
        {
            get { return _TipoGestor; }
            set
            {
                _TipoGestor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPCODDEL' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPPCODDEL")]
        [DataMember]
        public int CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set
            {
                _CodigoDelegacion = value;
            }
        }
        /// <summary>
        /// Mapeo del campo 'SPPNOAVIS' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SPPNOAVIS")]
        public int NoAvisarGestor
        {
            get { return _NoAvisarGestor; }
            set
            {
                _NoAvisarGestor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'DELNOMBRE' de la tabla 'INTDELEGA'.
        /// </summary>
        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set
            {
                _Delegacion = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPGESTOR' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPPGESTOR")]
        [DataMember]
        public string Gestor
        {
            get { return _Gestor; }
            set
            {
                _Gestor = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'GSEDESCRI' de la tabla 'DGTINMGSE'.
        /// </summary>
        [DataTableColumnAssignation("GSEDESCRI")]
        [DataMember]
        public string Grupo
        {
            get { return _Grupo; }
            set
            {
                _Grupo = value;
            }
        }
        
        /// <summary>
        /// Mapeo del campo 'GSPNUMREF' de la tabla 'DGTINMGSP'.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPNUMREF")]
        public string Referencia
        {
            get { return _Referencia; }
            set
            {
                _Referencia = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'USUID' de la tabla 'GRLUSUARI'.
        /// </summary>
        [DataTableColumnAssignation("USUID")]
        [DataMember]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set
            {
                _CodigoUsuario = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'Usuario' de la tabla 'GRLUSUARI'.
        /// </summary>
        [DataTableColumnAssignation("Usuario")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                _Usuario = value;
            }
        }

        /// <summary>
        /// Mapeo del campo 'SPPTARURG' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPPTARURG")]
        [DataMember]
        public decimal TarifaUrgente
        {
            get { return _TarifaUrgente; }
            set { _TarifaUrgente = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPPPLSERV' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPPPLSERV")]
        [DataMember]
        public int PlazoServicio
        {
            get { return _PlazoServicio; }
            set { _PlazoServicio = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPPPLAURG' de la tabla 'DGTINMSPP'.
        /// </summary>

        [DataTableColumnAssignation("SPPPLAURG")]
        [DataMember]
        public int PlazoServicioUrgente
        {
            get { return _PlazoServicioUrgente; }
            set { _PlazoServicioUrgente = value; }
        }

        /// <summary>
        /// Mapeo del campo 'SPP_EMAIL' de la tabla 'DGTINMSPP'.
        /// </summary>
        [DataTableColumnAssignation("SPP_EMAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        #endregion
    }
    #endregion
}
