/*
 * Declares the columns and left joins for zone–tutor rows in DGTINMZOT for the GenericModel layer.
 * The stored codes are a key, a service-group code, a province code and a tutor employee code;
 * service, province, tutor-name and origin columns come from joined tables. Validation attributes
 * sit on the editable codes, and the four search fields carry FilterOrder 1 to 4, running from
 * origin through service group and province to tutor. Unlike the manager request, there is no
 * supplier, island or derived name; the tutor's name comes straight from the NOMBRECOMPLETO
 * expression.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Generic.Vigilante;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntZonaTutorRequest : GenericModel
    {
        /// <summary>
        /// Column ZOTCODIGO; it is the only field here whose four flag arguments are all true.
        /// </summary>
        private Field _Codigo = new Field("ZOTCODIGO", DbType.Int32, TipoTablaBD.DGTINMZOT, "Código", true, true, true, true);
        
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required service-group code with no IsNumericValidator, unlike CodigoTutor; the
        /// constructor reaches Servicio and both origin fields through it.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("ZOTCODGSP", DbType.Int32, TipoTablaBD.DGTINMZOT, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia) { FilterOrder = 2 };

        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        /// <summary>
        /// Province code stored in column ZOTCODPRV, required and checked by
        /// StringLengthValidator(2); the constructor joins this same column to INTPROVIN.PROCODIGO.
        /// </summary>
        private Field _CodigoProvincia = new Field("ZOTCODPRV", DbType.String, TipoTablaBD.DGTINMZOT, "Código Provincia", false, false, false, true, null, TipoBusqueda.Provincia) { FilterOrder = 3 };

        [RequiredFieldValidator]
        [StringLengthValidator(2)]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Tutor employee code, required and numeric, joined to INTEMPLEA.EMLCODUSU so that Tutor
        /// can carry the name.
        /// </summary>
        private Field _CodigoTutor = new Field("ZOTCODTUT", DbType.Int32, TipoTablaBD.DGTINMZOT, "Código Tutor", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 4 };

        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }

        /// <summary>
        /// Tied to DGTINMSER, the table the service join reaches through DGTINMGSP.
        /// </summary>
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio");
        
        [System.Runtime.Serialization.DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Table-qualified because DGTPROCED also has PRONOMBRE; the alias here is written
        /// Provincia, in different case from the manager request's PROVINCIA.
        /// </summary>
        private Field _Provincia = new Field("INTPROVIN.PRONOMBRE AS Provincia", DbType.String, TipoTablaBD.INTPROVIN, "Nombre Provincia");
        
        [System.Runtime.Serialization.DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Uses the same concatenated name expression as the manager request, aliased
        /// NOMBRECOMPLETO.
        /// </summary>
        private Field _Tutor = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS NOMBRECOMPLETO", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Usuario");

        [System.Runtime.Serialization.DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        private Field _Procedencia = new Field("DGTPROCED.PRONOMBRE AS Procedencia", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");

        [System.Runtime.Serialization.DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Qualified with DGTPROCED so it stays distinct from INTPROVIN.PROCODIGO; FilterOrder 1
        /// puts it first of the four filter fields.
        /// </summary>
        private Field _CodigoProcedencia = new Field("DGTPROCED.PROCODIGO AS CODIGOPROCEDENCIA", DbType.String, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };

        [System.Runtime.Serialization.DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Adds five left-join relations; a zone row with no matching tutor, service group or
        /// province still comes back, with those joined columns null.
        /// </summary>
        public EntZonaTutorRequest()
	    {
            //CONDICIONES RELACIONES

            List<Condition> conditionTutor = new List<Condition>();
            conditionTutor.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOT + "." + "ZOTCODTUT", Shared.Tipos.TipoTablaBD.INTEMPLEA + "." + "EMLCODUSU"));
            Relation relationTutor = new Relation(TipoTablaBD.DGTINMZOT, TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, conditionTutor);
            this.RelationList.Add(relationTutor);

            // Added before the service and origin relations, both of which start from DGTINMGSP.
            List<Condition> conditionGSP = new List<Condition>();
            conditionGSP.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOT + "." + "ZOTCODGSP", Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODIGO"));
            Relation relationGSP = new Relation(TipoTablaBD.DGTINMZOT, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, conditionGSP);
            this.RelationList.Add(relationGSP);

            List<Condition> conditionSer = new List<Condition>();
            conditionSer.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODSER", Shared.Tipos.TipoTablaBD.DGTINMSER + "." + "SERCODIGO"));
            Relation relationSer = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, conditionSer);
            this.RelationList.Add(relationSer);

            List<Condition> conditionProvincia = new List<Condition>();
            conditionProvincia.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMZOT + "." + "ZOTCODPRV", Shared.Tipos.TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            Relation relationProvincia = new Relation(TipoTablaBD.DGTINMZOT, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, conditionProvincia);
            this.RelationList.Add(relationProvincia);

            // The origin join runs from the service group, not from the zone, so a zone's origin
            // is whatever its service group's GSPCODPRO points at.
            List<Condition> conditionPro = new List<Condition>();
            conditionPro.Add(new Condition(Shared.Tipos.TipoTablaBD.DGTINMGSP + "." + "GSPCODPRO", Shared.Tipos.TipoTablaBD.DGTPROCED + "." + "PROCODIGO"));
            Relation relationPro = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, conditionPro);
            this.RelationList.Add(relationPro);
        }
    }
}
