/*
 * Editable SubtipoDocumentoIdentificativo record built on GenericModel. Each Field pairs a column
 * expression and table with a label, and validators state required, numeric and length rules. The
 * parent type's name comes from TipoDocumentoIdentificativo through a left join the constructor
 * registers. Auditing is switched on for the record and for three of its Fields.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntSubtipoDocumentoIdentificativoRequest : GenericModel
    {
        private Field _Id = new Field("SubtipoDocumentoIdentificativo.Id", System.Data.DbType.Int32, TipoTablaBD.SubtipoDocumentoIdentificativo, "Id", true, true, true, true);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Foreign key to the parent type, validated as both required and numeric, and tied to the
        /// SkyNetTipoDocumentoIdentificativo lookup. It is the left-hand side of the constructor's
        /// join condition.
        /// </summary>
        private Field _IdTipoDocumentoIdentificativo = new Field("IdTipoDocumentoIdentificativo", System.Data.DbType.Int32, TipoTablaBD.SubtipoDocumentoIdentificativo, "Tipo Documento Identificativo", false, false, false, true, null, TipoBusqueda.SkyNetTipoDocumentoIdentificativo);
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field IdTipoDocumentoIdentificativo
        {
            get { return _IdTipoDocumentoIdentificativo; }
            set { _IdTipoDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// Read from the joined table and aliased as TipoDocumentoIdentificativo, the same name the
        /// Model's column attribute expects. A subtipo without a matching type yields NULL here.
        /// </summary>
        private Field _TipoDocumentoIdentificativo = new Field("TipoDocumentoIdentificativo.Nombre AS TipoDocumentoIdentificativo", System.Data.DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "Nombre Tipo Documento Identificativo");
        [DataMember]
        public Field TipoDocumentoIdentificativo
        {
            get { return _TipoDocumentoIdentificativo; }
            set { _TipoDocumentoIdentificativo = value; }
        }

        private Field _Nombre = new Field("SubtipoDocumentoIdentificativo.Nombre", System.Data.DbType.String, TipoTablaBD.SubtipoDocumentoIdentificativo, "Nombre", false, false, false, true);
        /// <summary>
        /// Required, with a length validator of 200, which is double the limit Nombre has on the
        /// SubtipoPagoTercero request.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(200)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Its Field passes false as the last flag where Nombre passes true, and the validator
        /// allows a single character.
        /// </summary>
        private Field _CaracterInicial = new Field("SubtipoDocumentoIdentificativo.CaracterInicial", System.Data.DbType.String, TipoTablaBD.SubtipoDocumentoIdentificativo, "Caracter Inicial", false, false, false, false);
        [DataMember, StringLengthValidator(1)]
        public Field CaracterInicial
        {
            get { return _CaracterInicial; }
            set { _CaracterInicial = value; }
        }

        /// <summary>
        /// No required validator, only a length validator of 10.
        /// </summary>
        private Field _CaracterControl = new Field("SubtipoDocumentoIdentificativo.CaracterControl", System.Data.DbType.String, TipoTablaBD.SubtipoDocumentoIdentificativo, "Caracter Control");
        [DataMember, StringLengthValidator(10)]
        public Field CaracterControl
        {
            get { return _CaracterControl; }
            set { _CaracterControl = value; }
        }

        private Field _FechaBaja = new Field("SubtipoDocumentoIdentificativo.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.SubtipoDocumentoIdentificativo, "FechaBaja");
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        /// <summary>
        /// Flags the record plus Nombre, IdTipoDocumentoIdentificativo and FechaBaja for auditing.
        /// This covers one Field more than the SubtipoPagoTercero request flags.
        /// </summary>
        public EntSubtipoDocumentoIdentificativoRequest()
        {
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.IdTipoDocumentoIdentificativo.Auditar = true;
            this.FechaBaja.Auditar = true;

            List<Condition> conditions = new List<Condition>();
            // Matches SubtipoDocumentoIdentificativo.IdTipoDocumentoIdentificativo with
            // TipoDocumentoIdentificativo.Id, built as Table.Column strings.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubtipoDocumentoIdentificativo, "IdTipoDocumentoIdentificativo"),
                string.Format("{0}.{1}", TipoTablaBD.TipoDocumentoIdentificativo, "Id")));

            // LeftJoin keeps subtipos whose type is missing. Removing the relation leaves the
            // TipoDocumentoIdentificativo Field pointing at an unjoined table.
            Relation rel = new Relation(TipoTablaBD.SubtipoDocumentoIdentificativo, TipoTablaBD.TipoDocumentoIdentificativo, RelationType.LeftJoin, conditions);
            this.RelationList.Add(rel);

        }
    }
}
