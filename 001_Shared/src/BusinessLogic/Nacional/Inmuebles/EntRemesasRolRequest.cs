/*
 * Describes how DGTINMRER rows are queried and checked. Its four Fields are the row code, the two
 * linked codes and GRUNOMBRE from ADMGRUPO. The constructor adds one left outer join from
 * RERCODROL to ADMGRUPO.GRUID, so the name column can be selected alongside the link. It also sets
 * the inherited HasFiles flag. Both linked codes carry RequiredFieldValidator.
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
    public class EntRemesasRolRequest : GenericModel
    {
        Field _Codigo = new Field("RERCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTINMRER, "Código", true, true, true, true, false, false);
        Field _CodigoRemesa = new Field("RERCODREM", DbType.Int32, Tipos.TipoTablaBD.DGTINMRER, "Código Remesa", false, false, false, true, false, false);
        Field _CodigoRol = new Field("RERCODROL", DbType.Int32, Tipos.TipoTablaBD.DGTINMRER, "Código Rol", false, false, false, true, false, false);
        /// <summary>
        /// Belongs to ADMGRUPO, not DGTINMRER, so it relies on the join added in the constructor.
        /// </summary>
        Field _NombreRol = new Field("GRUNOMBRE", DbType.String, Tipos.TipoTablaBD.ADMGRUPO, "Nombre Rol", false, false, false, false, false, false);

        public EntRemesasRolRequest() : base()
        {
            var RERCODROL = new List<Condition> { new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTINMRER, "RERCODROL"), string.Format("{0}.{1}", Tipos.TipoTablaBD.ADMGRUPO, "GRUID")) };
            Relation RelRERCODROL = new Relation(Tipos.TipoTablaBD.DGTINMRER, Tipos.TipoTablaBD.ADMGRUPO, RelationType.LeftOuterJoin, RERCODROL);
            RelationList.Add(RelRERCODROL);

            // Set after the relation is added; this is the only request here that turns on
            // HasFiles.
            HasFiles = true;
        }

        [DataMember]
        public Field Codigo { get => _Codigo; set => _Codigo = value; }
        /// <summary>
        /// Both linked codes are required, so a row cannot be saved with only one side of the link.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Field CodigoRemesa { get => _CodigoRemesa; set => _CodigoRemesa = value; }
        [RequiredFieldValidator()]
        [DataMember]
        public Field CodigoRol { get => _CodigoRol; set => _CodigoRol = value; }
        [DataMember]
        public Field NombreRol { get => _NombreRol; set => _NombreRol = value; }
    }
}
#pragma warning restore CS0067
