/*
 * Describes the three COG columns of table DGTINMCOG as Field objects for the generic layer. Each
 * Field carries a column name, a database type, a table, a display label and six flags, and
 * validation attributes are attached to the properties that expose them.
 */
using System;
using System.Runtime.Serialization;

using Generic.Conversors;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntGestionContactoRequest: GenericModel
    {
        /// <summary>
        /// Codigo sets its first four flags true, while the other two Fields leave all six false;
        /// what each flag controls is decided inside Field.
        /// </summary>
        private Field _Codigo        = new Field("COGCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOG, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("COGCODGIN", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOG, "Código Gestión", false, false, false, false, false, false);
        private Field _CodigoDeudor  = new Field("COGCODDEU", System.Data.DbType.Int32, TipoTablaBD.DGTINMCOG, "Código Deudor", false, false, false, false, false, false);

        public EntGestionContactoRequest()
        {

        }
        [DataMember()]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        /// <summary>
        /// Only CodigoGestion and CodigoDeudor carry validators, which ask for a value that is
        /// present and numeric; Codigo has none.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoGestion { get { return this._CodigoGestion; } set { this._CodigoGestion = value; } }

        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoDeudor { get { return this._CodigoDeudor; } set { this._CodigoDeudor = value; } }

    }
}
