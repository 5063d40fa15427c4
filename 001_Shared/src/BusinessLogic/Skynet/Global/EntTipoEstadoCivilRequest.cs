/*
 * Describes the TipoEstadoCivil table to the GenericModel layer as four Field objects. Each has a
 * "Table.Column" expression, a database type, the source table and a caption. Unlike the
 * AdministracionPublica request, it declares no relations, so every field reads from this single
 * table. The constructor turns on entity auditing and file support and flags Nombre and FechaBaja
 * for auditing.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Field initializers run before this body, so the Field objects exist when Auditar is set.
        /// Replacing one through its setter drops that flag unless the new Field sets it.
        /// </summary>
        public EntTipoEstadoCivilRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }

        #region variables
        private Field _Id = new Field(String.Format("{0}.{1}", TipoTablaBD.TipoEstadoCivil, "Id"), DbType.Int32, TipoTablaBD.TipoEstadoCivil, "Id", true, true, true, true);
        private Field _Nombre = new Field(String.Format("{0}.{1}", TipoTablaBD.TipoEstadoCivil, "Nombre"), DbType.String, TipoTablaBD.TipoEstadoCivil, "Nombre", false, false, false, true);
        /// <summary>
        /// RegimenMatrimonial is bound to the TipoSiNo type and limited by its validator to one
        /// character. It is not required, whereas Nombre is required and capped at 100.
        /// </summary>
        private Field _RegimenMatrimonial = new Field(String.Format("{0}.{1}", TipoTablaBD.TipoEstadoCivil, "RegimenMatrimonial"), DbType.String, TipoTablaBD.TipoEstadoCivil, "Regimen Matrimonial", false, false, false, true, typeof(TipoSiNo), null);
        private Field _FechaBaja = new Field(String.Format("{0}.{1}", TipoTablaBD.TipoEstadoCivil, "FechaBaja"), DbType.DateTime, TipoTablaBD.TipoEstadoCivil, "FechaBaja");
        #endregion variables

        #region DataMembers
        [DataMember]
        public Field Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }
        [StringLengthValidator(1)]
        [DataMember]
        public Field RegimenMatrimonial
        {
            get
            {
                return this._RegimenMatrimonial;
            }
            set
            {
                this._RegimenMatrimonial = value;
            }
        }
        [DataMember]
        public Field FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }
        #endregion DataMembers
    }
}
