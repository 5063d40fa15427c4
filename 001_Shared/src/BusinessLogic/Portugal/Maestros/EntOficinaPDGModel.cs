/*
 * Holds one record read from a data table. DataTableColumnAssignation ties each property to a
 * source column, and DataMember exposes each property to data contract serialization. The field
 * initializers set every string to "" and every number to 0, so an instance built through its
 * constructor never returns null. FechaBaja starts at DateTime.MinValue, so an unset date reads as
 * that value. The type has no logic of its own; mapping code fills it and reads it.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [Serializable()]
    [DataContract]
    public class EntOficinaPDGModel
    {
        /// <summary>
        /// These initializers run only when the constructor runs. DataContractSerializer creates
        /// instances without running constructors or field initializers, so a member missing from
        /// incoming data arrives as null or 0 rather than "".
        /// </summary>
        private string _Delegacion = "";
        private string _Codigo = "";
        /// <summary>
        /// The codes here are decimal, while the Solicitadoria models use int, so comparing or
        /// copying a code between them needs a cast.
        /// </summary>
        private decimal _CodigoProcedencia = 0;
        private string _Nombre = "";
        private string _AGP = "";
        private decimal _CodigoZona = 0;
        private string _Direccion = "";
        private string _Email = "";
        private string _Fax = "";
        private string _Observaciones = "";
        private string _PasswordWeb = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _Telefono = "";
        /// <summary>
        /// Procedencia and Zona map to PRONOMBRE and ZONDESCRI, which lack the OFI prefix of every
        /// other column here. They are filled only when the data being mapped carries those columns
        /// alongside the OFI ones, and they pair with CodigoProcedencia and CodigoZona.
        /// </summary>
        private string _Procedencia = "";
        private string _Zona = "";
        private DateTime _FechaBaja = DateTime.MinValue;

        [DataMember]
        [DataTableColumnAssignation("OFIDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFICODIGO")]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFICODPRO")]
        public decimal CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFINOMBRE")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIAGPOFI")]
        public string AGP { get { return _AGP; } set { _AGP = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFICODZONA")]
        public decimal CodigoZona { get { return _CodigoZona; } set { _CodigoZona = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIDIRECI")]
        public string Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIEMAIL")]
        public string Email { get { return _Email; } set { _Email = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFITELFAX")]
        public string Fax { get { return _Fax; } set { _Fax = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIOBSERV")]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIPWDWEB")]
        public string PasswordWeb { get { return _PasswordWeb; } set { _PasswordWeb = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIPOBLAC")]
        public string Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFIPROVIN")]
        public string Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [DataMember]
        [DataTableColumnAssignation("OFITELEFO")]
        public string Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("ZONDESCRI")]
        public string Zona { get { return _Zona; } set { _Zona = value; } }

        /// <summary>
        /// Maps OFIFECBAJ. A value of DateTime.MinValue is exactly what an instance shows when this
        /// column was never mapped into it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("OFIFECBAJ")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// An explicit parameterless constructor that does nothing; every default comes from the
        /// field initializers above.
        /// </summary>
        public EntOficinaPDGModel()
        {
        }

    }
}
