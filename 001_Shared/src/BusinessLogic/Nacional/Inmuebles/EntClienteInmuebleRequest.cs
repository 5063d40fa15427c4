/*
 * Request model for a client row of table DGTINMCLI, built as a GenericModel whose properties are
 * Field descriptors that name a column, its DbType and its owning table. The constructor adds one
 * Left relation from DGTINMCLI to DGTPROCED that matches ICLCODPRO with PROCODIGO, and this is
 * what lets Procedencia read PRONOMBRE from DGTPROCED. Validator attributes state the rules for
 * the client name, the CIF and the procedencia code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable()]
    public class EntClienteInmuebleRequest : GenericModel
    {
        //--

        public EntClienteInmuebleRequest()
        {
            // One relation is enough because Procedencia is the only property whose Field belongs
            // to a table other than DGTINMCLI.
            List<Condition> conditions;
            Relation relation;

            conditions = new List<Condition>();
            conditions.Add(new Condition(TipoTablaBD.DGTINMCLI + ".ICLCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            relation = new Relation(TipoTablaBD.DGTINMCLI, TipoTablaBD.DGTPROCED, RelationType.Left, conditions);
            RelationList.Add(relation);
        }

        //--

        private Field _Codigo = new Field("ICLCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMCLI, "Código", true, true, true, true, false, false);
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        //--

        private Field _CodigoProcedencia = new Field("ICLCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTINMCLI, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// Required and numeric. This is the value the relation compares with PROCODIGO.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        //--

        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        /// <summary>
        /// The 100-character limit applies to the PRONOMBRE value taken from DGTPROCED.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        //--

        private Field _Cliente = new Field("ICLCLIENTE", System.Data.DbType.String, TipoTablaBD.DGTINMCLI, "Cliente", false, false, false, true);
        /// <summary>
        /// Required, with a limit of 120 characters.
        /// </summary>
        [StringLengthValidator(120)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                _Cliente = value;
            }
        }

        //--

        private Field _CIF = new Field("ICLNUMCIF", System.Data.DbType.String, TipoTablaBD.DGTINMCLI, "CIF", false, false, false, true);
        /// <summary>
        /// Four attributes apply together: the value must be present, must pass NIFCIFValidator,
        /// and must be at most 20 characters. It is the only property here checked by
        /// NIFCIFValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [NIFCIFValidator]
        [StringLengthValidator(20)]
        public Field CIF
        {
            get
            {
                return _CIF;
            }
            set
            {
                _CIF = value;
            }
        }

    }
}
