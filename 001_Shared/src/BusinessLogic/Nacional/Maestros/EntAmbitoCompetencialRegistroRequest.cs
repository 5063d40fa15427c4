/*
 * Describes a query over the DGTAMBCOR table, which holds one row per competence area of a
 * register, and adds the display names of the related municipality, province, population unit and
 * register. Each Field ties a property to a column, a table and a label, and the validation
 * attributes on the properties set the input rules. The constructor adds four joins to the
 * inherited RelationList, and the name fields are filled only through those joins.
 * AmbitoCompetencial then gives one display name, taken from the population unit or from the
 * municipality.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntAmbitoCompetencialRegistroRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field in this class whose four boolean flags are all true. The other
        /// DGTAMBCOR columns set only the last flag, or none.
        /// </summary>
        Field _Codigo = new Field("ACRCODIGO", DbType.Int32, TipoTablaBD.DGTAMBCOR, "Código", true, true, true, true);
        Field _CodigoRegistro = new Field("ACRCODREG", DbType.Int32, TipoTablaBD.DGTAMBCOR, "Código Registro", false, false, false, true);
        Field _INEMunicipio = new Field("ACRINEPOB", DbType.String, TipoTablaBD.DGTAMBCOR, "INE Municipio", false, false, false, true);
        Field _INEProvincia = new Field("ACRINEPRO", DbType.String, TipoTablaBD.DGTAMBCOR, "INE Provincia", false, false, false, false);
        Field _CodigoUnidadPoblacional = new Field("ACRCODUNI", DbType.Int32, TipoTablaBD.DGTAMBCOR, "Código Unidad Poblacional", false, false, false, false);

        /// <summary>
        /// These name fields belong to the joined tables, not to DGTAMBCOR. They get values only
        /// when the matching relation added in the constructor finds a row.
        /// </summary>
        Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false);
        Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        Field _UnidadPoblacional = new Field("UNINOMBRE", DbType.String, TipoTablaBD.DGTUNIPOB, "Unidad Poblacional", false, false, false, false);
        Field _Registro = new Field("REGNOMBRE", DbType.String, TipoTablaBD.DGTREGIST, "Nombre Registro", false, false, false, false);

        public EntAmbitoCompetencialRegistroRequest()
        {
            // The municipality join has two conditions, ACRINEPOB = MUNCODINE and ACRINEPRO =
            // MUNCODPRV. A municipality row joins only when both its own code and its province
            // code match the area row.
            List<Condition> _Condiciones = new List<Condition>();
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRINEPOB"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRINEPRO"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            // Inner joins drop any area row that has no matching municipality, province or
            // register. The population-unit join is the only left join.
            Relation _Relacion = new Relation(TipoTablaBD.DGTAMBCOR, TipoTablaBD.INTMUNICI, RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

            _Condiciones = new List<Condition>();
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRINEPRO"), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
            _Relacion = new Relation(TipoTablaBD.DGTAMBCOR, TipoTablaBD.INTPROVIN, RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

            _Condiciones = new List<Condition>();
            // This join is left, so an area row with no population unit is kept in the results.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRCODUNI"), String.Format("{0}.{1}", TipoTablaBD.DGTUNIPOB, "UNICODIGO")));
            _Relacion = new Relation(TipoTablaBD.DGTAMBCOR, TipoTablaBD.DGTUNIPOB, RelationType.Left, _Condiciones);
            RelationList.Add(_Relacion);

            _Condiciones = new List<Condition>();
            // The register is matched by ACRCODREG against REGNUMINT, not against a column named
            // like a plain code. It fills Registro through REGNOMBRE.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOR, "ACRCODREG"), String.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMINT")));
            _Relacion = new Relation(TipoTablaBD.DGTAMBCOR, TipoTablaBD.DGTREGIST, RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);
        }


        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        /// <summary>
        /// Both INE codes are required. The municipality code has a length validator of 4 and the
        /// province code one of 2.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator(), StringLengthValidator(4)]
        public Field INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        [DataMember]
        [RequiredFieldValidator(), StringLengthValidator(2)]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoUnidadPoblacional
        {
            get { return _CodigoUnidadPoblacional; }
            set { _CodigoUnidadPoblacional = value; }
        }

        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Field UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        public string AmbitoCompetencial
        {
            get
            {
                // The population unit name wins whenever its string form is not empty. For
                // example, if the left join found no unit, UNINOMBRE is empty and the municipality
                // name from MUNNOMBRE is returned instead.
                if (_UnidadPoblacional.Value.ToString().Length > 0)
                    return _UnidadPoblacional.Value.ToString();
                else
                    return _Municipio.Value.ToString();
            }
            
        }


    }
}
