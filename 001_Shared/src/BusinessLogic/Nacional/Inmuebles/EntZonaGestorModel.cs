/*
 * Holds one zone–manager row as plain typed properties for data-contract serialization. Each
 * stored property is tagged through DataTableColumnAssignation with a column name, including
 * joined descriptive columns such as PRVNOMBRE, NOMBRECOMPLETO, PROVINCIA and ISLNOMBRE. Strings
 * start as "" and ints as 0, so an unset property reads as empty or zero rather than null. Gestor
 * is the one derived value: it carries no column tag, and when read it copies either Proveedor or
 * UsuarioGestor depending on TipoGestor.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntZonaGestorModel
    {
        /// <summary>
        /// Zone identifier, tagged with ZOGCODIGO, the same column name the request model's Codigo
        /// field uses.
        /// </summary>
        private int _Codigo = 0;

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ZOGCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Province code kept as text; the request model puts RequiredFieldValidator and
        /// StringLengthValidator(2) on it, while this class applies no check.
        /// </summary>
        private string _CodigoProvincia = "";

        [DataTableColumnAssignation("ZOGCODPRO")]
        [System.Runtime.Serialization.DataMember]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Manager type in numeric form; Gestor compares it against the Proveedor and Delegacion
        /// members of the TipoGestor enum cast to int.
        /// </summary>
        private int _TipoGestor = 0;

        [DataTableColumnAssignation("ZOGTIPGES")]
        [System.Runtime.Serialization.DataMember]
        public int TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }

        /// <summary>
        /// Manager employee code; the request model joins this column to INTEMPLEA.EMLCODUSU, whose
        /// name columns feed UsuarioGestor.
        /// </summary>
        private int _CodigoGestor = 0;

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("ZOGCODGES")]
        public int CodigoGestor
        {
            get { return _CodigoGestor; }
            set { _CodigoGestor = value; }
        }

        /// <summary>
        /// Supplier code; the request model joins it to INTPROVEE.PRVCODIGO, which supplies
        /// PRVNOMBRE for Proveedor.
        /// </summary>
        private int _CodigoProveedor = 0;

        [DataTableColumnAssignation("ZOGCODPRV")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        private int _CodigoGrupoServicioProcedencia = 0;

        [DataTableColumnAssignation("ZOGCODGSP")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        /// <summary>
        /// Full employee name from NOMBRECOMPLETO, which the request model builds as EMLNOMBRE, a
        /// space and EMLAPELLI; Gestor returns this when TipoGestor is Delegacion.
        /// </summary>
        private string _UsuarioGestor = "";

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NOMBRECOMPLETO")]
        public string UsuarioGestor
        {
            get { return _UsuarioGestor; }
            set { _UsuarioGestor = value; }
        }

        private int _CodigoIsla = 0;

        [DataTableColumnAssignation("ZOGCODISL")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoIsla
        {
            get { return _CodigoIsla; }
            set { _CodigoIsla = value; }
        }

        /// <summary>
        /// Backing value for Gestor; what the setter stored lasts only while TipoGestor matches
        /// neither member, because each read under a matching type overwrites it.
        /// </summary>
        private string _Gestor = "";

        /// <summary>
        /// si el tipo gestor es proveedor, sera el nombre del proveedor.
        /// si el tipo gestor es delegación, sera el nombre del usuario gestor.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Gestor
        {
            // Computed on every read, so the result follows the current TipoGestor, Proveedor and
            // UsuarioGestor whatever order they were set in. Example: with TipoGestor set to
            // (int)TipoGestor.Proveedor and Proveedor set to a supplier name, Gestor returns that
            // name even if it was assigned something else earlier; switching TipoGestor to
            // Delegacion then returns UsuarioGestor instead.
            get
            {
                if (this._TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Proveedor)
                {
                    this._Gestor = this._Proveedor;

                    return this._Gestor;
                }

                if (this._TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Delegacion)
                {
                    this._Gestor = this._UsuarioGestor;

                    return this._Gestor;
                }

                // Any other TipoGestor value falls through and returns what the setter last
                // stored, or "" if it was never set.
                return this._Gestor;
            }
            // A value set here survives only until the next read under a Proveedor or Delegacion
            // type.
            set { this._Gestor = value; }
        }

        /// <summary>
        /// Supplier name from PRVNOMBRE; Gestor returns this when TipoGestor is Proveedor.
        /// </summary>
        private string _Proveedor = "";

        [DataTableColumnAssignation("PRVNOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        private string _Provincia = "";

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("PROVINCIA")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private string _Servicio = "";

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        private string _Procedencia = "";

        [DataTableColumnAssignation("PROCEDENCIA")]
        [System.Runtime.Serialization.DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Kept as text, unlike the integer codes, matching the DbType.String the request model
        /// gives CODIGOPROCEDENCIA.
        /// </summary>
        private string _CodigoProcedencia = "";

        [DataTableColumnAssignation("CODIGOPROCEDENCIA")]
        [System.Runtime.Serialization.DataMember]
        public string CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _NombreIsla = "";

        [DataTableColumnAssignation("ISLNOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string NombreIsla
        {
            get { return _NombreIsla; }
            set { _NombreIsla = value; }
        }
    }
}
