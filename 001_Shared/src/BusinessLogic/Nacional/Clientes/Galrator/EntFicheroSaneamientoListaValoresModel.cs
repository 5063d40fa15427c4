/*
 * Describes one value-list entry in two shapes: EntFicheroSaneamientoListaValoresModel holds plain
 * values, and EntFicheroSaneamientoListaValoresRequest holds a Field per column with its DbType,
 * table constant and label. The same four column names, TFSCODIGO, TFSCODBAN, TFSDESCRI and
 * TFSCODIFI, appear as the DataTableColumnAssignation values on the model and as the Field names
 * on the request. Neither class validates, converts or stores anything itself; values only pass
 * through getters and setters.
 */
using System.Runtime.Serialization;
using System;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    /// <summary>
    /// Clase encargada de todo lo relacionado con la persistencia, control y validaciones de la Lista de Valores
    /// </summary>
    public class EntFicheroSaneamientoListaValoresModel
    {
        /// <summary>
        /// Defaults of 0 and empty strings mean a new instance holds no null values until a caller
        /// sets one, but the setters accept null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoBanco = 0;
        private string _Descripcion = "";
        private string _CodigoCodificador = "";

        public EntFicheroSaneamientoListaValoresModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("TFSCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TFSCODBAN")]
        public int CodigoBanco
        {
            get { return _CodigoBanco; }
            set { _CodigoBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TFSDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TFSCODIFI")]
        public string CodigoCodificador
        {
            get { return _CodigoCodificador; }
            set { _CodigoCodificador = value; }
        }
    }


    /// <summary>
    /// Clase encargada de todo lo relacionado con la persistencia, control y validaciones de la Lista de Valores
    /// </summary>
    [Serializable, DataContract]
    public class EntFicheroSaneamientoListaValoresRequest : GenericModel
    {
        /// <summary>
        /// Only this field passes the longer run of booleans and sets the first three to true; the
        /// other three fields share the pattern false, false, false, true. A change to a column
        /// name here must match the DataTableColumnAssignation on the model.
        /// </summary>
        private Field _Codigo = new Field(/* nombre: TFSCODIGO                  */
                                            "TFSCODIGO", DbType.Int32, TipoTablaBD.DGTTIFISA, "Código", true, true, true, true, false, false );

        private Field _CodigoBanco = new Field(/* nombre: TFSCODBAN                  */
                                            "TFSCODBAN", DbType.Int32, TipoTablaBD.DGTTIFISA, "Código Banco", false, false, false, true);

        private Field _Descripcion = new Field(/* nombre: TFSDESCRI                  */
                                            "TFSDESCRI", DbType.String, TipoTablaBD.DGTTIFISA, "Descripción", false, false, false, true);

        private Field _CodigoCodificador = new Field(/* nombre: TFSCODIFI                  */
                                            "TFSCODIFI", DbType.String, TipoTablaBD.DGTTIFISA, "Código Codificador", false, false, false, true);

        public EntFicheroSaneamientoListaValoresRequest()
        {

        }

        /// <summary>
        /// Assigning through a setter swaps the whole Field object, so the column name, type and
        /// flags from the initializer are lost unless the new Field carries them.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        public Field CodigoBanco
        {
            get { return _CodigoBanco; }
            set { _CodigoBanco = value; }
        }

        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field CodigoCodificador
        {
            get { return _CodigoCodificador; }
            set { _CodigoCodificador = value; }
        }
    }
}
