/*
 * Carries one applicable tax row as plain values for the data contract. It holds the company id
 * and name, the two CuentaContable values, a name, a numeric Tipo, two NAV codes and a checksum.
 * Each exposed property is tied by DataTableColumnAssignation to the result column of the same
 * name, and strings start empty and numbers at zero.
 */
using Generic;
using Shared;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntImpuestoAplicableModel : Generic.Interfaces.IDocumentacion
    {


        private int _Id = 0;
        private int _IdEmpresa = 0;
        private string _CuentaContableVentas = "";
        private string _CuentaContableCompras = "";
        private string _Nombre = "";
        /// <summary>
        /// Tipo is a double, so fractional values keep their fraction when mapped.
        /// </summary>
        private double _Tipo = 0;
        private string _TipoGravamenNAV = "";
        private string _GrupoImpuestoNAV = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// ChecksumNAV is an int here, while EntGrupoImpuestoModel holds its checksum as a string,
        /// so comparing the two needs a conversion.
        /// </summary>
        private int _ChecksumNAV = 0;
        private string _Empresa = "";


        public EntImpuestoAplicableModel() { }
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa { get { return _IdEmpresa; } set { _IdEmpresa = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CuentaContableVentas")]
        [DataMember]
        public string CuentaContableVentas { get { return _CuentaContableVentas; } set { _CuentaContableVentas = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("CuentaContableCompras")]
        [DataMember]
        public string CuentaContableCompras { get { return _CuentaContableCompras; } set { _CuentaContableCompras = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("Tipo")]
        [DataMember]
        public double Tipo { get { return _Tipo; } set { _Tipo = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("TipoGravamenNAV")]
        public string TipoGravamenNAV { get { return _TipoGravamenNAV; } set { _TipoGravamenNAV = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("GrupoImpuestoNAV")]
        [DataMember]
        public string GrupoImpuestoNAV { get { return _GrupoImpuestoNAV; } set { _GrupoImpuestoNAV = value; } }
        [Generic.ModeledBusiness.DataTableColumnAssignation("ChecksumNAV")]
        [DataMember]
        public int ChecksumNAV { get { return _ChecksumNAV; } set { _ChecksumNAV = value; } }
        /// <summary>
        /// Empresa is a name column beside IdEmpresa; it only has a value if the result being
        /// mapped includes a column called Empresa.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }


    }
}
