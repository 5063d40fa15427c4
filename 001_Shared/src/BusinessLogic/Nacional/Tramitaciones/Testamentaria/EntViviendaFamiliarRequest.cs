/*
 * Describes one row of table TESVIVFAM for the GenericModel framework. Each private Field pairs a
 * column name with its DbType, its owning table, a label and a run of boolean flags, and each
 * public property exposes that Field with the validation attributes that apply to it. Two Fields,
 * CCAA and Provincia, belong to INTCOMAUT and INTPROVIN rather than TESVIVFAM. The constructor
 * registers the relations that tie those tables to the region and province codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Xml.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntViviendaFamiliarRequest: GenericModel
    {
        #region Atributos BBDD

        /// <summary>
        /// Key column. Its flag sequence (true, true, true, true, false, false) differs from every
        /// other Field here, so reusing this line as a template for a new column also copies those
        /// flags.
        /// </summary>
        private Field _Codigo = new Field ("VIFCODIGO", DbType.Int32, TipoTablaBD.TESVIVFAM, "Código",true,true,true,true,false,false);    
        /// <summary>
        /// CodigoCCAA and CodigoProvincia are the only two Fields that pass a TipoBusqueda value
        /// (ComunidadAutonoma, Provincia) in the last position, after a null.
        /// </summary>
        private Field _CodigoCCAA = new Field("VIFCODCCA", DbType.Int32, TipoTablaBD.TESVIVFAM, "Código Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);    
        private Field _CodigoProvincia = new Field("VIFCODPRV", DbType.Int32, TipoTablaBD.TESVIVFAM, "Código Província", false, false, false, false, null, TipoBusqueda.Provincia);    
        private Field _TramoDesde = new Field("VIFVALDES", DbType.Decimal, TipoTablaBD.TESVIVFAM, "Tramo Desde",false,false,false, true);    
        private Field _TramoHasta = new Field("VIFVALHAS", DbType.Decimal, TipoTablaBD.TESVIVFAM, "Tramo Hasta", false, false, false, false);    
        private Field _LimiteReduccion = new Field("VIFLIMRED", DbType.Decimal, TipoTablaBD.TESVIVFAM, "Límite Reducción",false,false,false, false);    
        private Field _LimiteHerencia = new Field("VIFLIMHER", DbType.Decimal, TipoTablaBD.TESVIVFAM, "Límite Herencia", false, false, false, false);    
        private Field _Porcentaje = new Field("VIFPORCEN", DbType.Decimal, TipoTablaBD.TESVIVFAM, "Porcentaje",false,false,false,false);
        /// <summary>
        /// CAUNOMBRE lives in INTCOMAUT and PRONOMBRE in INTPROVIN, not in TESVIVFAM. These two
        /// values therefore depend on the relations that the constructor adds.
        /// </summary>
        private Field _CCAA = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Província", false, false, false, false, false,false);
       
        #endregion

        #region Constructores
        public EntViviendaFamiliarRequest()
            : base()
        {
            // Pairs TESVIVFAM.VIFCODCCA with INTCOMAUT.CAUCODIGO, using string.Format to qualify
            // each column with its table. It then wraps the pair in a Left relation from TESVIVFAM
            // to INTCOMAUT, which lets the CCAA name sit alongside the codes.
            List<Condition> _lstCondicionCCAA = new List<Condition>();
            _lstCondicionCCAA.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESVIVFAM, "VIFCODCCA"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));
            Relation _RelationListCCAA = new Relation(TipoTablaBD.TESVIVFAM, TipoTablaBD.INTCOMAUT, RelationType.Left, _lstCondicionCCAA);            
            base.RelationList.Add(_RelationListCCAA);

            // Uses the same pattern for the province: VIFCODPRV is paired with INTPROVIN.PROCODIGO
            // in a second Left relation. Both relations are added to base.RelationList during
            // construction, so they are present before any other member runs.
            List<Condition> _lstCondicionProv = new List<Condition>();
            _lstCondicionProv.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TESVIVFAM, "VIFCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation _RelationListProv = new Relation(TipoTablaBD.TESVIVFAM, TipoTablaBD.INTPROVIN, RelationType.Left, _lstCondicionProv);
            base.RelationList.Add(_RelationListProv);
        }
        #endregion

        #region Propiedades GET SET

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The region code is the only lookup that is both required and numeric. The province code
        /// below has just a length attribute of 2.
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }
        
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Only the lower bound of the bracket is required. TramoHasta, both limits and Porcentaje
        /// carry IsNumericValidator but no RequiredFieldValidator.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field TramoDesde
        {
            get { return _TramoDesde; }
            set { _TramoDesde = value; }
        }

        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field TramoHasta
        {
            get { return _TramoHasta; }
            set { _TramoHasta = value; }
        }


        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field LimiteReduccion
        {
            get { return _LimiteReduccion; }
            set { _LimiteReduccion = value; }
        }

        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field LimiteHerencia
        {
            get { return _LimiteHerencia; }
            set { _LimiteHerencia = value; }
        }

        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        #endregion
    }
}
