/*
 * Carries one note type as plain values. Each property is tagged with the same string that
 * EntTipoNotaRegistralRequest uses as the column of its matching Field. Five tags belong to
 * DGTTIPNOT in that request. PRVNOMBRE belongs to INTPROVEE, which the request's constructor links
 * through TINCODPRV.
 */
using System.Runtime.Serialization;
using Shared;
using Generic;
using Generic.ModeledBusiness;
using System.ComponentModel.DataAnnotations;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    [DataContract]
    public class EntTipoNotaRegistralModel
    {
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _CodigoProveedor = 0;
        private int _Urgente = 0;
        private int _ExtraerDatos = 0;
        private string _NombreProveedor = "";

        #region Propiedades
        [DataMember, DataTableColumnAssignation("TINCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember, DataTableColumnAssignation("TINNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, DataTableColumnAssignation("TINCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// Urgente and ExtraerDatos are int here, while the request declares them DbType.Int16 and
        /// attaches TipoSiNo. Both start at 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TINURGENT")]
        public int Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        [DataMember, DataTableColumnAssignation("TINEXTDAT")]
        public int ExtraerDatos
        {
            get { return _ExtraerDatos; }
            set { _ExtraerDatos = value; }
        }

        [DataMember, DataTableColumnAssignation("PRVNOMBRE")]
        public string NombreProveedor
        {
            get { return _NombreProveedor; }
            set { _NombreProveedor = value; }
        }

        #endregion
    }
}
