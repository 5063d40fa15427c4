/*
 * Describes one row of the UTIVOLCAD table, plus display columns taken from joined tables, as a
 * serializable data-contract model built on GenericModel. Each private Field holds a column name,
 * a DbType, the table the column belongs to and a caption; the public properties expose those
 * descriptors, and two of them carry numeric and required-field validators. Procedencia, Servicio
 * and Usuario read from DGTPROCED, DGTINMSER and INTEMPLEA, and they only resolve because the
 * constructor adds inner-join relations from UTIVOLCAD to those tables into RelationList.
 * Usuario's column text is "EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE", a concatenated full name
 * with an alias.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.Exceptions;
using Generic.Validation;

namespace Shared.BusinessLogic.Comun.Documentacion
{
    /// <summary>
    /// Marked both DataContract and Serializable, so the Field descriptors cross service boundaries
    /// as DataMembers and can also be serialized as a normal object graph.
    /// </summary>
    [DataContract, Serializable]
    public class EntVolcadoDocumentacionPosesionesRequest : Generic.ModeledBusiness.GenericModel
    {
        //[VOL_CODIGO]
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field
       (
           "VOLCODIGO",
           DbType.Int32,
           Shared.Tipos.TipoTablaBD.UTIVOLCAD,
           "Código",
           true,
           true,
           true,
           true,
           false,
           false
       );
        //[VOL_COD_PRO]
        private Generic.ModeledBusiness.Field _CodigoProcedencia = new Generic.ModeledBusiness.Field
        (
            "VOLCODPRO",
            DbType.Int32,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Código Procedencia",
            false,
            false,
            false,
            false,
            null,
            Shared.Tipos.TipoBusqueda.ProcedenciaInmueble
        );
        //[VOL_TIP_VOL]
        private Generic.ModeledBusiness.Field _TipoVolcado = new Generic.ModeledBusiness.Field
        (
            "VOLTIPVOL",
            DbType.Int16,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Tipo Volcado",
            false,
            false,
            false,
            false,
            typeof(Shared.Tipos.TipoVolcado),
            null
        );
        //[VOL_COD_GSP]
        private Generic.ModeledBusiness.Field _CodigoGrupoServicioProcedencia = new Generic.ModeledBusiness.Field
        (
            "VOLCODGSP",
            DbType.Int32,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Código Grupo Servicio Procedencia",
            false,
            false,
            false,
            false,
            null,
            Shared.Tipos.TipoBusqueda.GrupoServicioProcedencia
        );
        //[VOL_RUT_VOL]
        private Generic.ModeledBusiness.Field _RutaVolcado = new Generic.ModeledBusiness.Field
        (
            "VOLRUTVOL",
            DbType.String,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Ruta Volcado",
            false,
            false,
            false,
            false,
            false,
            false
        );
        //[VOL_COD_EST]
        private Generic.ModeledBusiness.Field _CodigoEstado = new Generic.ModeledBusiness.Field
        (
            "VOLCODEST",
            DbType.Int16,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Código Estado",
            false,
            false,
            false,
            false,
            typeof(Shared.Tipos.TipoEstadoVolcado),
            null
        );
        //[VOL_COD_USU]
        private Generic.ModeledBusiness.Field _CodigoUsuario = new Generic.ModeledBusiness.Field
        (
            "VOLCODUSU",
            DbType.Int32,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Código Usuario",
            false,
            false,
            false,
            false,
            null,
            Shared.Tipos.TipoBusqueda.EmpleadoUsuario
        );
        //[VOL_FEC_ALT]
        private Generic.ModeledBusiness.Field _FechaAlta = new Generic.ModeledBusiness.Field
        (
            "VOLFECALT",
            DbType.DateTime,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Fecha Alta",
            false,
            false,
            false,
            false
        );
        //[VOL_FEC_REA]
        private Generic.ModeledBusiness.Field _FechaRealizacion = new Generic.ModeledBusiness.Field
        (
            "VOLFECREA",
            DbType.DateTime,
            Shared.Tipos.TipoTablaBD.UTIVOLCAD,
            "Fecha Realización",
            false,
            false,
            false,
            false
        );

        // [PRO_NOMBRE]
        private Generic.ModeledBusiness.Field _Procedencia = new Generic.ModeledBusiness.Field
        (
            "DGTPROCED.PRONOMBRE AS PROCEDENCIA",
            DbType.String,
            Shared.Tipos.TipoTablaBD.DGTPROCED,
            "Procedencia",
            false,
            false,
            false,
            false,
            false,
            false
        );

        // [SER_DESCRI]
        private Generic.ModeledBusiness.Field _Servicio = new Generic.ModeledBusiness.Field
        (
            "SERDESCRI",
            DbType.String,
            Shared.Tipos.TipoTablaBD.DGTINMSER,
            "Servicio",
            false,
            false,
            false,
            false,
            false,
            false
        );

        // [EML_NOMBRE, EML_APELLI] 
        private Generic.ModeledBusiness.Field _Usuario = new Generic.ModeledBusiness.Field
        (
            string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"),
            DbType.String,
            Shared.Tipos.TipoTablaBD.INTEMPLEA,
            "Usuario",
            false,
            false,
            false,
            false,
            false,
            false
        );

        //[VOL_COD_PRO]
        [Generic.Validation.IsNumericValidator]
		[Generic.Validation.RequiredFieldValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoProcedencia
        {
            // Returns the descriptor for VOLCODPRO, the column the constructor joins to
            // DGTPROCED.PROCODIGO. This property and TipoVolcado are the only ones carrying
            // IsNumericValidator and RequiredFieldValidator.
            get { return _CodigoProcedencia; }
            // The setter swaps the whole Field object, including its column name and table, not
            // only the value it carries.
            set { _CodigoProcedencia = value; }
        }
        //[VOL_TIP_VOL]
        [Generic.Validation.IsNumericValidator]
		[Generic.Validation.RequiredFieldValidator()]
        [DataMember]
        public Generic.ModeledBusiness.Field TipoVolcado
        {
            // Gives the descriptor for VOLTIPVOL, declared as Int16, with the TipoVolcado type
            // passed into the Field at construction. It carries the same two validators as
            // CodigoProcedencia.
            get { return _TipoVolcado; }
            set { _TipoVolcado = value; }
        }
        //[VOL_CODIGO]
        [DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            // Returns the VOLCODIGO descriptor. It is the only Field here built with its first
            // four flags set to true.
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        //[VOL_COD_GSP]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoGrupoServicioProcedencia
        {
            // Returns the descriptor for VOLCODGSP, the key that joins to DGTINMGSP. The Servicio
            // description is reached from that table.
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        //[VOL_RUT_VOL]
        [DataMember]
        public Generic.ModeledBusiness.Field RutaVolcado
        {
            get { return _RutaVolcado; }
            set { _RutaVolcado = value; }
        }
        //[VOL_COD_EST]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoEstado
        {
            // Returns the VOLCODEST descriptor, an Int16 column tied to the TipoEstadoVolcado
            // type.
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }
        //[VOL_COD_USU]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoUsuario
        {
            // Returns the VOLCODUSU descriptor, the key joined to INTEMPLEA.EMLCODUSU, which is
            // where the Usuario name comes from.
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        //[VOL_FEC_ALT]
        [DataMember]
        public Generic.ModeledBusiness.Field FechaAlta
        {
            // The two date descriptors, FechaAlta and FechaRealizacion, use the shorter Field
            // constructor, which takes no type or search arguments.
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        //[VOL_FEC_REA]
        [DataMember]
        public Generic.ModeledBusiness.Field FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }
        // [PRO_NOMBRE - Procedencia]
        [DataMember]
        public Generic.ModeledBusiness.Field Procedencia
        {
            // Returns the descriptor that selects DGTPROCED.PRONOMBRE under the alias PROCEDENCIA.
            // The column name is table-qualified, unlike the others.
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        // [SER_DESCRI - Servicio]
        [DataMember]
        public Generic.ModeledBusiness.Field Servicio
        {
            // SERDESCRI belongs to DGTINMSER, which joins only through DGTINMGSP. Removing either
            // of the last two join relations in the constructor leaves this column without a
            // source.
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        // [EML_NOMBRE, EML_APELLI - Usuario]
        [DataMember]
        public Generic.ModeledBusiness.Field Usuario
        {
            // The getter returns the composite Usuario expression as one column. It resolves only
            // while the INTEMPLEA relation is present.
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// The constructor builds the join graph that the joined display fields depend on. Each
        /// block pairs a one-condition list with an INNER Relation and appends it to RelationList.
        /// </summary>
        public EntVolcadoDocumentacionPosesionesRequest()
        {
            // Sets two flags on the base model before any relations are registered.
            this.HasFiles = true;
            this.Auditar = true;
            // Each Condition pairs two operands formatted as table, dot, column. For example, the
            // pair built here joins UTIVOLCAD's VOLCODPRO to DGTPROCED's PROCODIGO.
            List<Generic.ModeledBusiness.Condition> entityConditions = new List<Generic.ModeledBusiness.Condition>();
            entityConditions.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UTIVOLCAD, "VOLCODPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // Because this is an INNER relation, a volcado row with no matching DGTPROCED row is
            // excluded. The same holds for every other join below.
            Generic.ModeledBusiness.Relation entityRelation = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.UTIVOLCAD, Shared.Tipos.TipoTablaBD.DGTPROCED, Generic.ModeledBusiness.RelationType.INNER, entityConditions);
            this.RelationList.Add(entityRelation);

            // This block joins VOLCODGSP to DGTINMGSP.GSPCODIGO. It is the first hop on the path
            // to the Servicio description.
            List<Generic.ModeledBusiness.Condition> entityConditionsGSP = new List<Generic.ModeledBusiness.Condition>();
            entityConditionsGSP.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UTIVOLCAD, "VOLCODGSP"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            Generic.ModeledBusiness.Relation entityRelationGSP = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.UTIVOLCAD, Shared.Tipos.TipoTablaBD.DGTINMGSP, Generic.ModeledBusiness.RelationType.INNER, entityConditionsGSP);
            this.RelationList.Add(entityRelationGSP);

            // This relation starts from DGTINMGSP, not UTIVOLCAD, and links GSPCODSER to
            // DGTINMSER.SERCODIGO. It relies on the previous relation to connect back to the
            // volcado row.
            List<Generic.ModeledBusiness.Condition> entityConditionsGSPSER = new List<Generic.ModeledBusiness.Condition>();
            entityConditionsGSPSER.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGSP, "GSPCODSER"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Generic.ModeledBusiness.Relation entityRelationGSPSER = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGSP, Shared.Tipos.TipoTablaBD.DGTINMSER, Generic.ModeledBusiness.RelationType.INNER, entityConditionsGSPSER);
            this.RelationList.Add(entityRelationGSPSER);

            // This block joins VOLCODUSU to INTEMPLEA.EMLCODUSU, which supplies the name and
            // surname that Usuario concatenates.
            List<Generic.ModeledBusiness.Condition> entityConditionsEmpleado = new List<Generic.ModeledBusiness.Condition>();
            entityConditionsEmpleado.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UTIVOLCAD, "VOLCODUSU"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            Generic.ModeledBusiness.Relation entityRelationEmpleado = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.UTIVOLCAD, Shared.Tipos.TipoTablaBD.INTEMPLEA, Generic.ModeledBusiness.RelationType.INNER, entityConditionsEmpleado);
            this.RelationList.Add(entityRelationEmpleado);

        }
    }
}
