/*
 * Describes the BICSWIFTEntidadFinanciera table to the GenericModel layer. Every property is a
 * Field that carries a qualified column name, a DbType, its table and a display label, and the
 * attributes on each property declare the checks for its value. The constructor sets Auditar on
 * the request itself and on the FechaBaja field.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

using System.Data;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntBICSWIFTEntidadFinancieraRequest 
        : GenericModel
    {
        #region Fields

        /// <summary>
        /// The first argument is built as "{0}.{1}", the table followed by a dot and the column.
        /// Here the column part uses ConstanteBd.Id, while the label (fourth argument) uses
        /// ConstanteEntity.Id.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.BICSWIFTEntidadFinanciera, ConstanteBd.Id), DbType.Int32, TipoTablaBD.BICSWIFTEntidadFinanciera, ConstanteEntity.Id,
                            true, true, true, true, false, false);
        private Field _Entidad = new Field(string.Format("{0}.{1}", TipoTablaBD.BICSWIFTEntidadFinanciera, ConstanteEntity.Entidad), DbType.String, TipoTablaBD.BICSWIFTEntidadFinanciera, ConstanteEntity.Entidad,
                            false, false, false, true);
        private Field _BIC = new Field(string.Format("{0}.{1}", TipoTablaBD.BICSWIFTEntidadFinanciera, Columna.BIC), DbType.String, TipoTablaBD.BICSWIFTEntidadFinanciera, Columna.BIC,
                            false, false, false, true);
        private Field _FechaBaja = new Field(string.Format("{0}.{1}", TipoTablaBD.BICSWIFTEntidadFinanciera, Columna.FechaBaja), DbType.DateTime, TipoTablaBD.BICSWIFTEntidadFinanciera, "Fecha baja",
                            false, false, false, false, false, false);
        /// <summary>
        /// The column part is the literal "URLFirma" rather than a shared constant, so renaming the
        /// column means editing this string.
        /// </summary>
        private Field _URLFirma = new Field(string.Format("{0}.{1}", TipoTablaBD.BICSWIFTEntidadFinanciera, "URLFirma"), DbType.String, TipoTablaBD.BICSWIFTEntidadFinanciera, "URL Firma",
                            false, false, false, false, false, false);

        #endregion

        #region Constructors

        public EntBICSWIFTEntidadFinancieraRequest()
        {
            Auditar = true;
            // Only the Field object present at construction is flagged. A Field assigned later
            // through the FechaBaja setter keeps whatever Auditar value it was built with.
            FechaBaja.Auditar = true;
        }

        #endregion

        #region Properties
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Entidad and BIC are the only required properties here, with StringLengthValidator
        /// arguments of 4 and 15; URLFirma is only length-checked, with 200.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(15)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        [StringLengthValidator(200)]
        public Field URLFirma
        {
            get { return _URLFirma; }
            set { _URLFirma = value; }
        }

        #endregion
    }
}
