/*
 * Describes TipoSuplido rows in two forms. One is a plain model of Id, Nombre and FechaBaja mapped
 * from result columns. The other is a GenericModel request over the single TipoSuplido table, with
 * no relations. The request constructor switches on auditing for the request and for its Nombre
 * and FechaBaja fields.
 */
#pragma warning disable 1591

namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Data;
    using System.Drawing.Imaging;


    using Generic.ModeledBusiness;
    using Generic;
    using Generic.WebServices.Base;

    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class EntTipoSuplidoModel
    {
        // ATRIBUTOS
        private int _Id = 0;
        private string _Nombre = "";
        /// <summary>
        /// Stays at DateTime.MinValue until a value is assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        // PROPIEDADES
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }
    }

    [DataContract]
    [Serializable]
    public class EntTipoSuplidoRequest : GenericModel
    {
        // ATRIBUTOS
        private Field _Id = new Field("TipoSuplido.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.TipoSuplido, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("TipoSuplido.Nombre", DbType.String, Shared.Tipos.TipoTablaBD.TipoSuplido, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("TipoSuplido.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.TipoSuplido, "FechaBaja", false, false, false, false, false, false);

        // CONSTRUCTORA
        public EntTipoSuplidoRequest()
        {
            // Relies on field initializers having already created Nombre and FechaBaja. If either
            // is replaced through its setter, the new Field keeps only whatever audit flag it was
            // built with.
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 100 characters, twice the 50 allowed for
        /// TipoGravamen's Nombre.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// No validator requires FechaBaja, although the constructor marks it for auditing.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

    }
}
