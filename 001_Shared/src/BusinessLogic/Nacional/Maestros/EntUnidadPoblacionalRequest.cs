/*
 * Describes how population units are queried and validated. Each private Field pairs a column with
 * its table, a display label and flags. The constructor registers three inner joins in the
 * inherited RelationList, so that municipality, province and registry names can be read alongside
 * the unit's own columns. The Field properties carry validator attributes with length limits and
 * required or numeric checks. The Municipio, Provincia and Registro fields name the joined tables,
 * so they rely on the relations added in the constructor.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntUnidadPoblacionalRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field here that passes true for its first three flags; the other
        /// DGTUNIPOB fields pass false there.
        /// </summary>
        private Field _Codigo = new Field("UNICODIGO", DbType.Int32, TipoTablaBD.DGTUNIPOB, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("UNINOMBRE", DbType.String, TipoTablaBD.DGTUNIPOB, "Nombre", false, false, false, true);

        /// <summary>
        /// The two INE code fields pass null and then a TipoBusqueda value as their last arguments,
        /// as CodigoRegistro does below.
        /// </summary>
        private Field _INEMunicipio = new Field("UNICODMUN", DbType.String, TipoTablaBD.DGTUNIPOB, "INE Municipio", false, false, false, true, null, TipoBusqueda.MunicipioINE);
        private Field _INEProvincia = new Field("UNICODPRO", DbType.String, TipoTablaBD.DGTUNIPOB, "INE Provincia", false, false, false, true, null, TipoBusqueda.ProvinciaINE); 

        private Field _CodigoRegistro = new Field("UNICODREG", DbType.Int32, TipoTablaBD.DGTUNIPOB, "Código Registro", false, false, false, true,null, TipoBusqueda.Registro);
        /// <summary>
        /// These three fields belong to the joined tables rather than DGTUNIPOB, and they pass
        /// false for every flag after the label.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _Registro = new Field("REGNOMBRE", DbType.String, TipoTablaBD.DGTREGIST, "Registro", false, false, false, false, false, false);

        public EntUnidadPoblacionalRequest() : base()
        {
            // The municipality join uses two conditions in one list: the unit's municipality code
            // against MUNCODINE, and its province code against MUNCODPRV. Each side is built as
            // the table name, a dot, then the column.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTUNIPOB, "UNICODMUN"),
                string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            conditions1.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.DGTUNIPOB,"UNICODPRO"),
                string.Format("{0}.{1}",TipoTablaBD.INTMUNICI,"MUNCODPRV")));
            Relation relation1 = new Relation(TipoTablaBD.DGTUNIPOB, TipoTablaBD.INTMUNICI, RelationType.InnerJoin, conditions1);
            RelationList.Add(relation1);


            // Province is joined on the province code alone, using the same UNICODPRO column that
            // the municipality join also uses.
            List<Condition> conditions2 = new List<Condition>();
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTUNIPOB, "UNICODPRO"),
               string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
            Relation relation2 = new Relation(TipoTablaBD.DGTUNIPOB, TipoTablaBD.INTPROVIN, RelationType.InnerJoin, conditions2);
            RelationList.Add(relation2);

            // Registry is matched on the unit's UNICODREG against REGNUMINT, and that table is the
            // source of the Registro field.
            List<Condition> conditions3 = new List<Condition>();
            conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTUNIPOB, "UNICODREG"),
                string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMINT")));
            Relation relation3 = new Relation(TipoTablaBD.DGTUNIPOB, TipoTablaBD.DGTREGIST, RelationType.InnerJoin, conditions3);
            RelationList.Add(relation3);      
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [RequiredFieldValidator(),  StringLengthValidator(75)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }        
        
        /// <summary>
        /// The INE municipality and province codes get StringLengthValidator limits of 4 and 2, and
        /// both are also required.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        [RequiredFieldValidator()]
        public Field INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }        
        [StringLengthValidator(2)]
        [DataMember]
        [RequiredFieldValidator()]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }
        [DataMember]
        [RequiredFieldValidator(), IsNumericValidator()]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        /// <summary>
        /// The joined-name fields carry only length limits and no required check, unlike Nombre,
        /// which is required and capped at 75.
        /// </summary>
        [StringLengthValidator(75)]
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
    }
}
