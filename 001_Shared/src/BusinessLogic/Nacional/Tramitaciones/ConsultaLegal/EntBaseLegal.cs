/*
 * Defines a legal-basis record in two shapes. EntBaseLegalModel holds one row as plain values
 * mapped to BSL-prefixed columns through DataTableColumnAssignation. EntBaseLegalRequest describes
 * the same five columns of table DGTBASLEG as Field objects with labels, flags and validator
 * attributes. The request adds no relations, so it covers that single table. Both are DataContract
 * types whose DataMember properties are serialized.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.ConsultaLegal
{
    [DataContract]
    public class EntBaseLegalModel
    {
        /// <summary>
        /// Dates default to DateTime.MinValue and text to an empty string, so an unassigned model
        /// shows those values rather than null.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _Usuario = "";

        public EntBaseLegalModel()
        {
        }

        [DataTableColumnAssignation("BSLCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("BSLDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataTableColumnAssignation("BSLALTABD")]
        [DataMember]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("BSLMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("BSLUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }

    [DataContract]
    public class EntBaseLegalRequest : GenericModel
    {
        /// <summary>
        /// Codigo alone passes true for the first three flags; Descripcion uses the shorter
        /// constructor call that omits the last two arguments.
        /// </summary>
        private Field _Codigo = new Field("BSLCODIGO", DbType.Int32, TipoTablaBD.DGTBASLEG, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("BSLDESCRI", DbType.String, TipoTablaBD.DGTBASLEG, "Descripción", false, false, false, false);
        private Field _AltaBD = new Field("BSLALTABD", DbType.DateTime, TipoTablaBD.DGTBASLEG, "Alta BD", false, false, false, true, false, false);
        private Field _ModificacionBD = new Field("BSLMODBD", DbType.DateTime, TipoTablaBD.DGTBASLEG, "Modificación BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("BSLUSUARIO", DbType.String, TipoTablaBD.DGTBASLEG, "Usuario", false, false, false, true, false, false);

        /// <summary>
        /// No relations are registered here, unlike the request types in this document that join
        /// other tables.
        /// </summary>
        public EntBaseLegalRequest() : base() { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Descripcion is required, with a limit of 150.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(150)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// AltaBD, ModificacionBD and Usuario each carry RequiredFieldValidator; the two dates add
        /// DateFormatValidator, and the user name has a limit of 50.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }
}
