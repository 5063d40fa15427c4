/*
 * Describes one row of the UTIEEXMAP table as a GenericModel, with Field members for its columns
 * and validator attributes for required and length rules. The constructor registers an inner join
 * to UTIEEXCFG, so the configuration name and model Fields, which belong to that table, can be
 * read together with the mapping columns. Conversor and Propiedad are neither Fields nor
 * DataMembers. Callers set them with an IConverter and a PropertyInfo for use with the mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using Shared.Utiles.Converters.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [Serializable]
    [DataContract]
    public class EntExcelExportMapeoRequest : GenericModel
    {
        Field _Codigo = new Field("EEXMAPCOD", DbType.Int32, Tipos.TipoTablaBD.UTIEEXMAP, "Código", true, true, true, true);
        Field _CodigoConfiguracion = new Field("EEXMAPCFG", DbType.Int32, Tipos.TipoTablaBD.UTIEEXMAP, "Código Configuración", false, false, false, true);
        Field _NombrePropiedad = new Field("EEXMAPPRO", DbType.String, Tipos.TipoTablaBD.UTIEEXMAP, "Propiedad", false, false, false, true);
        private Field _Encabezado = new Field("EEXMAPENC", DbType.String, Tipos.TipoTablaBD.UTIEEXMAP, "Tipo Request", false, false, false, false);
        private Field _TipoConversor = new Field("EEXMAPCON", DbType.String, Tipos.TipoTablaBD.UTIEEXMAP, "Tipo Model", false, false, false, false);
        private Field _Orden = new Field("EEXMAPORD", DbType.Int32, Tipos.TipoTablaBD.UTIEEXMAP, "Orden", false, false, false, false);
        private Field _ColumnWidth = new Field("EEXMAPWID", DbType.Decimal, Tipos.TipoTablaBD.UTIEEXMAP, "Width", false, false, false, false);
        /// <summary>
        /// These two Fields name UTIEEXCFG as their table, so their values come from the
        /// configuration row reached through the join built in the constructor.
        /// </summary>
        private Field _Configuracion = new Field("EEXCFNOM", DbType.String, Tipos.TipoTablaBD.UTIEEXCFG, "Configuración", false, false, false, false, false, false);
        private Field _Model = new Field("EEXCFMOD", DbType.String, Tipos.TipoTablaBD.UTIEEXCFG, "Modelo", false, false, false, false, false, false);
        /// <summary>
        /// Pairs the mapping table's EEXMAPCFG with the configuration table's EEXCFCOD, each
        /// written as table.column by string.Format. Because the relation is an inner join, a
        /// mapping row whose EEXMAPCFG matches no configuration code is left out. RelationList is
        /// inherited from GenericModel, and each new instance adds this relation once.
        /// </summary>
        public EntExcelExportMapeoRequest()
        {
            List<Condition> conds = new List<Condition>();
            conds.Add(new Condition(
                    string.Format("{0}.{1}", Tipos.TipoTablaBD.UTIEEXMAP, "EEXMAPCFG"),
                    string.Format("{0}.{1}", Tipos.TipoTablaBD.UTIEEXCFG, "EEXCFCOD")
                    ));
            Relation relation = new Relation(Tipos.TipoTablaBD.UTIEEXMAP, Tipos.TipoTablaBD.UTIEEXCFG, RelationType.InnerJoin, conds);
            RelationList.Add(relation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// A mapping must name its configuration. Orden and ColumnWidth, further down, carry no
        /// validator at all.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoConfiguracion
        {
            get { return _CodigoConfiguracion; }
            set { _CodigoConfiguracion = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field NombrePropiedad
        {
            get { return _NombrePropiedad; }
            set { _NombrePropiedad = value; }
        }

        /// <summary>
        /// Encabezado and TipoConversor are optional but capped at 255 characters, more than the
        /// 100 allowed for NombrePropiedad.
        /// </summary>
        [DataMember]
        [StringLengthValidator(255)]

        public Field Encabezado
        {
            get { return _Encabezado; }
            set { _Encabezado = value; }
        }

        [DataMember]
        [StringLengthValidator(255)]
        public Field TipoConversor
        {
            get { return _TipoConversor; }
            set { _TipoConversor = value; }
        }
        [DataMember]
        public Field Configuracion { get => _Configuracion; set => _Configuracion = value; }
        [DataMember]
        public Field Model { get => _Model; set => _Model = value; }
        [DataMember]
        public Field Orden { get => _Orden; set => _Orden = value; }
        [DataMember]
        public Field ColumnWidth { get => _ColumnWidth; set => _ColumnWidth = value; }

        /// <summary>
        /// Conversor and Propiedad have no DataMember attribute, so a DataContractSerializer leaves
        /// them out, and on a deserialized instance they stay null until a caller assigns them.
        /// </summary>
        IConverter _Conversor = null;
        public IConverter Conversor { get => _Conversor; set => _Conversor = value; }

        public PropertyInfo Propiedad { get => _Propiedad; set => _Propiedad = value; }
        PropertyInfo _Propiedad = null;
    }
}
