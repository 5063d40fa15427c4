/*
 * Serializable data-contract model of a key record for a property. It combines the LLA-prefixed
 * key columns with columns of other prefixes (OLL, TLL, TAP, GBA, PRV, DEL, INM, PRO and others)
 * that supply names and property data. Each property is tagged with its column name and starts at
 * 0, an empty string, DateTime.MinValue or null. The only logic is in the Gestor getter, which
 * picks the provider name, the delegation name or a stored value depending on TipoGestor. That
 * getter is why Shared.Tipos.Inmuebles is imported.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Generic.Exceptions;
using Generic.Exceptions.DataBaseExceptions;
using Generic.ModeledBusiness;
using Generic.Logging;
using Generic.DataBase;
using Generic.Security;
using Generic.Validation;
using Generic;

using Shared.Tipos;
using Shared.Tipos.Inmuebles;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntInmuebleLlavesModel
    {
        private int _Codigo = 0;
        private int _CodigoInmueble = 0;
        /// <summary>
        /// DateTime.MinValue stands for "no date" in every date field here, because DateTime cannot
        /// be null. Code reading these fields should test against MinValue, not null.
        /// </summary>
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private int _CodigoOrigenLlaves = 0;
        private int _CodigoTipoLlave = 0;
        private int _CodigoTipoApertura = 0;
        private int _Cantidad = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private DateTime _FechaEnvioBanco = DateTime.MinValue;
        private DateTime _FechaRecepcionBanco = DateTime.MinValue;
        private int _CodigoGestorBanco = 0;
        private int _CodigoUsuario = 0;
        private DateTime _FechaEnvioProveedor = DateTime.MinValue;
        private int _CantidadProveedor = 0;
        /// <summary>
        /// A long, unlike the other integer codes, so it accepts provider codes beyond the int
        /// range.
        /// </summary>
        private long _CodigoProveedor = 0;
        private int _CodigoDelegacion = 0;
        /// <summary>
        /// default(int) is 0, the same starting value as the other codes.
        /// </summary>
        private int _TipoGestor = default(int);
        private string _IdentificadorLlave = "";
        private int _Cesion = default(int);
        private DateTime _FechaCesion = DateTime.MinValue;
        private string _Traspaso = "";
        private DateTime _FechaTraspaso = DateTime.MinValue;

        private string _OrigenLlaves = "";
        private string _TipoLlaves = "";
        private string _TipoApertura = "";
        private string _ReferenciaExterna = "";
        private string _GestorBanco = "";
        private string _Usuario = "";
        private string _NombreProveedor = "";
        private string _Delegacion = "";
        /// <summary>
        /// _Gestor serves as the backing value for IPEGESTOR and is also overwritten by the Gestor
        /// getter in two cases.
        /// </summary>
        private string _Gestor = "";
        private int _CodigoProcedencia = 0;
        private string _CodigoActivo = "";
        private string _Entidad = "";
        private int _CodigoProvincia = 0;
        private string _Procedencia = "";
        private string _Provincia = "";
        /// <summary>
        /// The only nullable field. An absent municipality stays null here instead of becoming 0
        /// like the other codes.
        /// </summary>
        private int? _CodigoMunicipio = null;

        /// <summary>
        /// The parameterless constructor leaves every field at its initializer value.
        /// </summary>
        public EntInmuebleLlavesModel()
        { }

        [DataTableColumnAssignation("LLACODIGO")]
        [DataMember]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataTableColumnAssignation("LLACODINM")]
        [DataMember]
        public int CodigoInmueble
        {
            get
            {
                return _CodigoInmueble;
            }
            set
            {
                _CodigoInmueble = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECREC")]
        public DateTime FechaRecepcion
        {
            get
            {
                return _FechaRecepcion;
            }
            set
            {
                _FechaRecepcion = value;
            }
        }

        [DataTableColumnAssignation("LLACODOLL")]
        [DataMember]
        public int CodigoOrigenLlaves
        {
            get
            {
                return _CodigoOrigenLlaves;
            }
            set
            {
                _CodigoOrigenLlaves = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLACODTLL")]
        public int CodigoTipoLlave
        {
            get
            {
                return _CodigoTipoLlave;
            }
            set
            {
                _CodigoTipoLlave = value;
            }
        }

        [DataTableColumnAssignation("LLACODTAP")]
        [DataMember]
        public int CodigoTipoApertura
        {
            get
            {
                return _CodigoTipoApertura;
            }
            set
            {
                _CodigoTipoApertura = value;
            }
        }

        /// <summary>
        /// Nothing in this model ties Cantidad to CantidadProveedor, and neither value is checked
        /// against the other.
        /// </summary>
        [DataTableColumnAssignation("LLACANTID")]
        [DataMember]
        public int Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECBAJ")]
        public DateTime FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECENV")]
        public DateTime FechaEnvioBanco
        {
            get
            {
                return _FechaEnvioBanco;
            }
            set
            {
                _FechaEnvioBanco = value;
            }
        }

        [DataTableColumnAssignation("LLAFECREB")]
        [DataMember]
        public DateTime FechaRecepcionBanco
        {
            get
            {
                return _FechaRecepcionBanco;
            }
            set
            {
                _FechaRecepcionBanco = value;
            }
        }

        [DataTableColumnAssignation("LLACODGBA")]
        [DataMember]
        public int CodigoGestorBanco
        {
            get
            {
                return _CodigoGestorBanco;
            }
            set
            {
                _CodigoGestorBanco = value;
            }
        }

        [DataTableColumnAssignation("LLACODUSU")]
        [DataMember]
        public int CodigoUsuario
        {
            get
            {
                return _CodigoUsuario;
            }
            set
            {
                _CodigoUsuario = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("OLLNOMBRE")]
        public string OrigenLlaves
        {
            get
            {
                return _OrigenLlaves;
            }
            set
            {
                _OrigenLlaves = value;
            }
        }

        [DataTableColumnAssignation("TLLNOMBRE")]
        [DataMember]
        public string TipoLlaves
        {
            get
            {
                return _TipoLlaves;
            }
            set
            {
                _TipoLlaves = value;
            }
        }

        [DataTableColumnAssignation("TAPNOMBRE")]
        [DataMember]
        public string TipoApertura
        {
            get
            {
                return _TipoApertura;
            }
            set
            {
                _TipoApertura = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TAPREFEXT")]
        public string ReferenciaExterna
        {
            get
            {
                return _ReferenciaExterna;
            }
            set
            {
                _ReferenciaExterna = value;
            }
        }

        [DataTableColumnAssignation("GBAGESTOR")]
        [DataMember]
        public string GestorBanco
        {
            get
            {
                return _GestorBanco;
            }
            set
            {
                _GestorBanco = value;
            }
        }

        [DataTableColumnAssignation("USUARIO")]
        [DataMember]
        public string Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                _Usuario = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECPRO")]
        public DateTime FechaEnvioProveedor
        {
            get
            {
                return _FechaEnvioProveedor;
            }
            set
            {
                _FechaEnvioProveedor = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLACANPRO")]
        public int CantidadProveedor
        {
            get
            {
                return _CantidadProveedor;
            }
            set
            {
                _CantidadProveedor = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLACODPRV")]
        public long CodigoProveedor
        {
            get
            {
                return _CodigoProveedor;
            }
            set
            {
                _CodigoProveedor = value;
            }
        }

        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string NombreProveedor
        {
            get
            {
                return _NombreProveedor;
            }
            set
            {
                _NombreProveedor = value;
            }
        }

        [DataTableColumnAssignation("LLACODDEL")]
        [DataMember]
        public int CodigoDelegacion
        {
            get
            {
                return _CodigoDelegacion;
            }
            set
            {
                _CodigoDelegacion = value;
            }
        }

        /// <summary>
        /// Selects which name the Gestor getter reports.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("LLATIPGES")]
        public int TipoGestor
        {
            get
            {
                return _TipoGestor;
            }
            set
            {
                _TipoGestor = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("IPEGESTOR")]
        public string Gestor
        {
            // The branch is chosen when the getter runs, from the current _TipoGestor,
            // _NombreProveedor and _Delegacion, so the order in which those properties are set
            // does not matter. For any TipoGestor that matches neither the provider nor the
            // delegation member, including 0 unless an enum member has that value, the stored
            // _Gestor is returned untouched.
            get
            {
                // TipoGestor is compared with the GetHashCode value of each enum member, not with
                // the enum itself, because the stored code is an int.
                if (_TipoGestor == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode())
                {
                    // Writes the provider name into _Gestor before returning it, so a value set
                    // through the setter or mapped from IPEGESTOR is overwritten. For example,
                    // with TipoGestor at the provider code and NombreProveedor "X", Gestor returns
                    // "X" even right after Gestor = "Y".
                    _Gestor = _NombreProveedor;
                    return _Gestor;
                }
                else if (_TipoGestor == Shared.Tipos.Inmuebles.TipoGestor.Delegacion.GetHashCode())
                {
                    // Same overwrite for delegations, using the DELNOMBRE value held in
                    // Delegacion.
                    _Gestor = _Delegacion;
                    return _Gestor;
                }
                else return _Gestor;
            }
            set
            {
                _Gestor = value;
            }
        }

        /// <summary>
        /// Free-text identifier for the key, kept apart from the numeric Codigo.
        /// </summary>
        [DataTableColumnAssignation("LLAIDLLAV")]
        [DataMember]
        public string IdentificadorLlave
        {
            get
            {
                return _IdentificadorLlave;
            }
            set
            {
                _IdentificadorLlave = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("INMCODPRC")]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        [DataTableColumnAssignation("INMNUMREF")]
        [DataMember]
        public string CodigoActivo
        {
            get
            {
                return _CodigoActivo;
            }
            set
            {
                _CodigoActivo = value;
            }
        }

        [DataTableColumnAssignation("INMENTIDA")]
        [DataMember]
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                _Entidad = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("INMCODPRO")]
        public int CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }

        /// <summary>
        /// Procedencia reads PRONOMBRE while Provincia reads PRONOMBRE1. The distinct column names
        /// are what keep the two values apart.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        [DataTableColumnAssignation("PRONOMBRE1")]
        [DataMember]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// Nullable to match its field, so a missing municipality reaches callers as null.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMCODMUN")]
        public int? CodigoMunicipio
        {
            get
            {
                return _CodigoMunicipio;
            }
            set
            {
                _CodigoMunicipio = value;
            }
        }


        /// <summary>
        /// Cesion is an int code, while Traspaso is a string. Each has its own date, which stays at
        /// MinValue when absent.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("LLACESION")]
        public int Cesion
        {
            get
            {
                return _Cesion;
            }
            set
            {
                _Cesion = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECCES")]
        public DateTime FechaCesion
        {
            get
            {
                return _FechaCesion;
            }
            set
            {
                _FechaCesion = value;
            }
        }

        [DataTableColumnAssignation("LLATRASPA")]
        [DataMember]
        public string Traspaso
        {
            get
            {
                return _Traspaso;
            }
            set
            {
                _Traspaso = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("LLAFECTRA")]
        public DateTime FechaTraspaso
        {
            get
            {
                return _FechaTraspaso;
            }
            set
            {
                _FechaTraspaso = value;
            }
        }

    }

}
