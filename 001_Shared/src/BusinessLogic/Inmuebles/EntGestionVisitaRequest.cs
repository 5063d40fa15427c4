using System;
using System.Runtime.Serialization;
using System.Data;
using System.Collections.Generic;

using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Inmuebles
{
    #region Clase EntGestionVisitaRequest
    /// <summary>
    /// Clase que contiene la estructura de entidad Gestión Visita
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionVisitaRequest : GenericModel
    {
        #region Variables

        // Variables Tabla Principal
        private Field _Codigo = new Field("VISCODIGO", DbType.Int32, TipoTablaBD.DGTINMGVI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The Field lists of the request classes and the column names of the read models have to
        /// agree, since both point at the same DGTINMGVI columns.
        /// </summary>
        private Field _CodigoGestion = new Field("VISCODGIN", DbType.Int32, TipoTablaBD.DGTINMGVI, "Código Gestión", false, false, false, false, false, false);
        /// <summary>
        /// As with the parameter type code, passing null and a search type ties this column to the
        /// TipoVisita lookup.
        /// </summary>
        private Field _CodigoServicioTipoVisita = new Field("VISCODSTV", DbType.Int32, TipoTablaBD.DGTINMGVI, "Código Servicio Tipo Visita", false, false, false, false, null, TipoBusqueda.TipoVisita);
        private Field _FechaCreacion = new Field("VISFECCRE", DbType.DateTime, TipoTablaBD.DGTINMGVI, "Fecha Creación", false, false, false, false);
        private Field _CodigoUsuario = new Field("VISCODUSU", DbType.Int32, TipoTablaBD.DGTINMGVI, "Código Usuario", false, false, false, false, false, false);
        private Field _FechaVisita = new Field("VISFECVIS", DbType.DateTime, TipoTablaBD.DGTINMGVI, "Fecha Visita", false, false, false, false);
        private Field _DesplazamientoKM = new Field("VISDESPKM", DbType.Decimal, TipoTablaBD.DGTINMGVI, "Desplazamiento KM", false, false, false, false);
        private Field _Observaciones = new Field("VISOBSERV", DbType.String, TipoTablaBD.DGTINMGVI, "Observaciones", false, false, false, false);
        private Field _Contacto = new Field("VISCONTAC", DbType.Int32, TipoTablaBD.DGTINMGVI, "Contacto", false, false, false, false, false, false);
        private Field _ContactadoCon = new Field("VISCONTCO", DbType.String, TipoTablaBD.DGTINMGVI, "Contactado con", false, false, false, false, false, false);
        private Field _ResultadoVisita = new Field("VISRESVIS", DbType.String, TipoTablaBD.DGTINMGVI, "Resultado Visita", false, false, false, false, false, false);
        private Field _DetalleResultado = new Field("VISDETRES", DbType.String, TipoTablaBD.DGTINMGVI, "Detalle Resultado", false, false, false, false, false, false);
        private Field _Resultados = new Field("VISRESULT", DbType.String, TipoTablaBD.DGTINMGVI, "Resultados", false, false, false, false, false, false);

        // Campos de tablas adicionales
        private Field _TipoVisita = new Field("TVINOMBRE", DbType.String, TipoTablaBD.DGTINMTVI, "Nombre Tipo Visita", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// The column text is a SQL expression with its own alias; ISNULL makes a missing first or
        /// last name count as an empty string, and the space is added only when a last name exists,
        /// e.g. "Ana" with no last name gives "Ana" with no trailing space.
        /// </summary>
        private Field _Usuario = new Field("ISNULL(EMLNOMBRE,'') + ISNULL(' ' + EMLAPELLI, '') AS NombreUsuario", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre usuario", false, false, false, false);

        // Listado de parámetros de la gestión
        private List<EntGestionParametroRequest> _Parametros = new List<EntGestionParametroRequest>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la entidad 
        /// </summary>
        public EntGestionVisitaRequest() : base()
        {
            // GESTIONVISITA - SERVICIOTIPOVISITA - TIPOVISITA/
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGVI, "VISCODSTV"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSTV, "STVCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTINMGVI, TipoTablaBD.DGTINMSTV, RelationType.Left, conditions);

            // Agregar Relación a la lista de relaciones
            RelationList.Add(relation);

             // This join starts from DGTINMSTV, which the relation above brings in, so it has to
             // be added after that relation.
             List<Condition> conditions2 = new List<Condition>();
             conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTV, "STVCODTVI"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTVI, "TVICODIGO")));
             Relation relation2 = new Relation(TipoTablaBD.DGTINMSTV, TipoTablaBD.DGTINMTVI, RelationType.Left, conditions2);
             
             // Agregar Relación a la lista de relaciones
             RelationList.Add(relation2);

             // GESTIONVISITA - INTEMPLEA
             List<Condition> conditions3 = new List<Condition>();
             // A visit's user is matched to an employee through EMLCODUSU; with a left join the
             // visit is kept even when no employee matches, and NombreUsuario then comes out as an
             // empty string.
             conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGVI, "VISCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
             Relation relation3 = new Relation(TipoTablaBD.DGTINMGVI, TipoTablaBD.INTEMPLEA, RelationType.Left, conditions3);

             // Agregar Relación a la lista de relaciones
             RelationList.Add(relation3);

        }

        #endregion

        #region Propiedades



        // Esta propiedad hace referencia al campo Código de la Tabla DGTINMGVI
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            // Codigo has no validators, unlike CodigoGestion below, because it is the key field.
            set { _Codigo = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Gestión de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Tipo Visita de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoServicioTipoVisita
        {
            get { return _CodigoServicioTipoVisita; }
            set { _CodigoServicioTipoVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Nombre Tipo Visita de la Tabla DGTINMTVI
        /// </summary>       
        [DataMember()]        
         public Field TipoVisita
        {
            get { return _TipoVisita; }
            set { _TipoVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Fecha Creación de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        public Field FechaCreacion
        {
            // Both dates are marked as required, but neither one is checked for format here; the
            // check depends on the DateTime column type of the field.
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Fecha Visita de la Tabla DGTINMGVI
        /// </summary>       
        [DataMember()]
        [RequiredFieldValidator()]
        public Field FechaVisita
        {
            get { return _FechaVisita; }
            set { _FechaVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Usuario de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Desplazamiento KM de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [IsNumericValidator()]
        public Field DesplazamientoKM
        {
            get { return _DesplazamientoKM; }
            set { _DesplazamientoKM = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Observaciones de la Tabla DGTINMGVI
        /// </summary>        
        [DataMember()]
        [StringLengthValidator(5000)]
        public Field Observaciones
        {
            // The length limits differ by field: 5000 for observations, 150 for the short result
            // fields and 600 for Resultados. Each one should match the size of its column.
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Usuario 
        /// </summary>       
        [DataMember()]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        
        /// <summary>
        /// Esta propiedad hace referencia al campo Parámetros de la gestión
        /// </summary>
        public List<EntGestionParametroRequest> Parametros
        {
            // This list carries no DataMember mark, so a WCF data contract does not send it; a
            // client only receives the parameters by some other route.
            get { return _Parametros; }
            set { _Parametros = value; }
        }

        // Esta propiedad hace referencia al campo Contacto de la Tabla DGTINMGVI
        [DataMember()]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        // Esta propiedad hace referencia al campo Contactado Con de la Tabla DGTINMGVI
        [DataMember()]
        [StringLengthValidator(150)]
        public Field ContactadoCon
        {
            get { return _ContactadoCon; }
            set { _ContactadoCon = value; }
        }

        // Esta propiedad hace referencia al campo Resultado Visita de la Tabla DGTINMGVI
        [DataMember()]
        [StringLengthValidator(150)]
        public Field ResultadoVisita
        {
            get { return _ResultadoVisita; }
            set { _ResultadoVisita = value; }
        }

        // Esta propiedad hace referencia al campo Detalle Resultado de la Tabla DGTINMGVI
        [DataMember()]
        [StringLengthValidator(150)]
        public Field DetalleResultado
        {
            get { return _DetalleResultado; }
            set { _DetalleResultado = value; }
        }

        // Esta propiedad hace referencia al campo Resultados de la Tabla DGTINMGVI
        [DataMember()]
        [StringLengthValidator(600)]
        public Field Resultados
        {
            get { return _Resultados; }
            set { _Resultados = value; }
        }

        #endregion
    }

    #endregion
}
