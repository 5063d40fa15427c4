/*
 * Defines a tax subtype record for legal consultations in two shapes. EntSubTipoImpuestoModel
 * holds one row as plain values mapped to STI-prefixed columns. EntSubTipoImpuestoRequest
 * describes the same six columns of DGTLEGSTI as Field objects with labels, flags and validators,
 * and it registers no relations. The subject request joins on the STICODIGO column defined here
 * and reads its subtype description from STIDESCRI.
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
    public class EntSubTipoImpuestoModel
    {
        /// <summary>
        /// Values default to 0, empty text and DateTime.MinValue until assigned.
        /// </summary>
        private int _Codigo = 0;
        private string _CodigoReferencia = "";
        private string _Descripcion = "";
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificacionBD = DateTime.MinValue;
        private string _Usuario = "";

        public EntSubTipoImpuestoModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("STICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// CodigoReferencia is text and separate from the integer Codigo key.
        /// </summary>
        [DataTableColumnAssignation("STICODREF")]
        [DataMember]
        public string CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("STIDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataTableColumnAssignation("STIALTABD")]
        [DataMember]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("STIMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }
        [DataTableColumnAssignation("STIUSUARIO")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }

    [DataContract]
    public class EntSubTipoImpuestoRequest : GenericModel
    {
        /// <summary>
        /// Codigo alone passes true for the first three flags.
        /// </summary>
        private Field _Codigo = new Field("STICODIGO", DbType.Int32, TipoTablaBD.DGTLEGSTI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// CodigoReferencia uses the shorter Field call without the last two arguments.
        /// </summary>
        private Field _CodigoReferencia = new Field("STICODREF", DbType.String, TipoTablaBD.DGTLEGSTI, "Código Referencia", false, false, false, false);
        /// <summary>
        /// Descripcion passes true as its fourth flag, where CodigoReferencia passes false.
        /// </summary>
        private Field _Descripcion = new Field("STIDESCRI", DbType.String, TipoTablaBD.DGTLEGSTI, "Descripción", false, false, false, true);
        private Field _AltaBD = new Field("STIALTABD", DbType.DateTime, TipoTablaBD.DGTLEGSTI, "Alta BD", false, false, false, true, false, false);
        private Field _ModificacionBD = new Field("STIMODBD", DbType.DateTime, TipoTablaBD.DGTLEGSTI, "Modificación BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("STIUSUARIO", DbType.String, TipoTablaBD.DGTLEGSTI, "Usuario", false, false, false, true, false, false);

        /// <summary>
        /// No joins are added, so every field reads from DGTLEGSTI.
        /// </summary>
        public EntSubTipoImpuestoRequest() : base() { }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// CodigoReferencia carries only a length limit of 25, with no required check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(25)]
        public Field CodigoReferencia
        {
            get { return _CodigoReferencia; }
            set { _CodigoReferencia = value; }
        }
        /// <summary>
        /// Descripcion is required, with a limit of 100, the same limit the subject request sets
        /// for DescripcionSubTipoImpuesto.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// The audit fields repeat the pattern of the other request types: required dates with a
        /// date-format check, and a required user name of up to 50.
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
