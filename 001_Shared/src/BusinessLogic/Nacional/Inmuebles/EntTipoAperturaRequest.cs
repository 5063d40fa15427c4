/*
 * Describes how DGTINMTAP rows are queried and checked. It declares the row's own columns and one
 * column read from DGTPROCED. The constructor adds a left outer join from TAPCODPRO to
 * DGTPROCED.PROCODIGO, so rows without a matching procedencia still appear. Validators make the
 * procedencia code required and numeric. They also make Nombre required with at most 100
 * characters and cap ReferenciaExterna at 15 characters.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.ModeledBusiness;
    using Generic.ModeledService;
    using Generic.Validation;

    [Serializable]
    [DataContract]
    public class EntTipoAperturaRequest : GenericModel
    {

        Field _Codigo = new Field("TAPCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMTAP, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Carries the ProcedenciaInmueble lookup kind with a null type argument, the same pattern
        /// the penalty request uses for its procedencia code.
        /// </summary>
        Field _CodigoProcedencia = new Field("TAPCODPRO", DbType.Int32,  Tipos.TipoTablaBD.DGTINMTAP, "Procedencia", false, false, false, true, null, Tipos.TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// Built with the shorter Field constructor, as is _ReferenciaExterna; the other fields
        /// pass two further arguments.
        /// </summary>
        Field _Nombre = new Field("TAPNOMBRE" , DbType.String, Tipos.TipoTablaBD.DGTINMTAP, "Nombre", false, false, false, true);
        Field _ReferenciaExterna = new Field("TAPREFEXT", DbType.String, Tipos.TipoTablaBD.DGTINMTAP, "Referencia Externa", false, false, false, true);
        /// <summary>
        /// The name is qualified with the table and aliased back to PRONOMBRE. For example, it
        /// formats to the DGTPROCED table followed by ".PRONOMBRE AS PRONOMBRE", which gives the
        /// model's PRONOMBRE column mapping a column to match.
        /// </summary>
        Field _Procedencia = new Field(string.Format("{0}.{1} AS PRONOMBRE", Tipos.TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Nombre Procedencia", false, false, false, false, false, false);

        public EntTipoAperturaRequest():base()
        {
            // Joins DGTINMTAP.TAPCODPRO to DGTPROCED.PROCODIGO, the only relation this request
            // adds.
            var TAPCODPRO = new List<Condition> { new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMTAP, "TAPCODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")) };
            var RelTAPCODPRO = new Relation(Tipos.TipoTablaBD.DGTINMTAP, Tipos.TipoTablaBD.DGTPROCED, RelationType.LeftOuterJoin, TAPCODPRO);
            RelationList.Add(RelTAPCODPRO);
        }

        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }
        /// <summary>
        /// The procedencia code must be present and numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }
        [DataMember]
        public Field Procedencia { get => _Procedencia; set => _Procedencia = value; }
        /// <summary>
        /// Nombre is required and may hold at most 100 characters.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre { get => _Nombre; set => _Nombre = value; }
        [DataMember]
        [StringLengthValidator(15)]
        public Field ReferenciaExterna { get => _ReferenciaExterna; set => _ReferenciaExterna = value; }
    }
}
#pragma warning restore CS0067
